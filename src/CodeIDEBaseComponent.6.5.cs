/*
 * Static step functions for CodeIDEBaseComponent that each do one small piece of the component's
 * work and then report what should follow. Each step takes the component as self, with its working
 * values passed by ref so they keep their contents from one step to the next, plus three ref
 * integers: __methodId, __state and __pc. The work covers several areas: finding sibling
 * components in a Grasshopper document, reading and writing script files, creating folders,
 * copying metadata onto input and output parameters, and expiring the solution. A step that
 * branches computes __methodId as a base number plus a 0-or-1 flag times a factor; a step that
 * ends or hands over sets __state, and sometimes __pc, instead. Enumerators are List<T>.Enumerator
 * structs held by ref, so stepping and disposing act on the caller's copy.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Fills the ref components with every CodeIDEBaseComponent in doc that passes
        /// self.AccountComputersSidCommandLine, then branches on whether self is among them. The
        /// returned list is always default (null); the result travels out through components.
        /// </summary>
        private static List<CodeIDEBaseComponent> EnumInstallerDeploymentMetadataGuidArrayTypeInfo(

ref int __methodId

,ref int __state
,ref int __pc
,ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent> components
,ref Grasshopper.Kernel.GH_Document doc
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            // OfType skips document objects of any other runtime type. ToList copies the matches,
            // so later steps walk a fixed snapshot rather than the live doc.Objects sequence.
            components = doc.Objects.OfType<CodeIDEBaseComponent>().Where(self.AccountComputersSidCommandLine).ToList();
            bool isMistakenInstance = components.Contains(self);
            // Self found in the list gives 1 * 1 + 152 = 153; self missing gives 152.
            __methodId = (isMistakenInstance ? 1 : 0) * 1 + 152;
            List<CodeIDEBaseComponent> __union__var_ = default;
            return __union__var_;
        }
        /// <summary>
        /// One loop body step over the component list: takes the current item into x, then branches
        /// on whether that item is self.
        /// </summary>
        private static void VTVECTORMonthDatesep(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator enumerator
,ref global::GhostWriter.CodeIDEBaseComponent x
,global::GhostWriter.CodeIDEBaseComponent self
, Grasshopper.Kernel.GH_Document doc            )
        {
            // Current is only meaningful after a MoveNext that returned true, so this step relies
            // on such a check having run first.
            x = enumerator.Current;
            // The casts to object force a reference comparison, so any == operator defined on the
            // component type is not used.
            bool isMistakenInstance = (object)x == (object)self;
            // The same instance as self gives 319; any other component gives 318.
            __methodId = (isMistakenInstance ? 1 : 0) * 1 + 318;
        }
        /// <summary>
        /// Cleanup step for the component loop. It disposes the enumerator and ends with __state 3;
        /// the other ref values are left untouched.
        /// </summary>
        private static void QueryChangeIDBinaryMethodCallMessage(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent> componentsWithSameDoc
,ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator enumerator
,ref global::GhostWriter.CodeIDEBaseComponent x
,ref string input
,global::GhostWriter.CodeIDEBaseComponent self
          )
        {
            // The enumerator is a struct passed by ref, so Dispose runs on the caller's own copy
            // rather than on a throwaway duplicate.
            enumerator.Dispose();
            __state = 3;
        }
        /// <summary>
        /// Branches on whether csFilePath holds usable text. The bool returned is always false
        /// (default), so callers learn the outcome only from __methodId.
        /// </summary>
        private static bool CountedUtfJsonGetFieldFromHandle(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref bool code
,ref string scriptName
,ref string csFilePath
          )
        {
            int c_1;
            // IsNullOrWhiteSpace treats null, "" and a string of only spaces or tabs alike, so all
            // of them take the 211 branch; any other text gives 212.
            if (string.IsNullOrWhiteSpace(csFilePath))
                c_1 = 0;
            else
            {
                c_1 = 1;
            }
            __methodId = c_1 * 1 + 211;
            bool __union__var_ = default;
            return __union__var_;
        }
        /// <summary>
        /// Cleanup step for the loop over inputsOutputsInfoList. It disposes that list's enumerator
        /// and sets __state to 3; paramEnumerator is not touched here.
        /// </summary>
        private static void TodaygetAsBstr(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> inputs
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> outputs
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> ghParamInfoList
,ref global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator enumerator
,ref global::GhostWriter.CodeIDEBaseComponent.TimeZoneInformationReflectionOnlyLoad x
,ref Grasshopper.Kernel.IGH_Param ghParamInfo
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator
,ref Grasshopper.Kernel.IGH_Param input
,ref Grasshopper.Kernel.IGH_Param output
,ref object item
,bool isInput
,GhostWriter.CodeIDEBaseComponent self
,global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> inputsOutputsInfoList
          )
        {
            enumerator.Dispose();
            __state = 3;
        }
        /// <summary>
        /// Ends with __state 0 and changes none of its many ref arguments, so each keeps whatever
        /// value the caller last stored in it.
        /// </summary>
        private static void LegalBlockSizesRegistry(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref string scriptName
,ref object reference
,ref string[] aliases
,ref int start
,ref global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated x
,ref string[] ghParamInfoTypes
,ref int i
,ref string dataAccess
,ref string line
,ref string typeStr
,ref string name
,ref string name_1
,ref byte[] fullBytes
,ref global::System.Exception converterEx
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            __state = 0;
        }
        /// <summary>
        /// Branches on whether self.ReadDecimalILease is set: null gives 294 and any other value
        /// gives 295.
        /// </summary>
        private static void ManualResetEventInternalOptionsMask(

ref int __methodId

,ref int __state
,ref int __pc
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            int c_1;
            if (self.ReadDecimalILease == null)
                c_1 = 0;
            else
            {
                c_1 = 1;
            }
            __methodId = c_1 * 1 + 294;
        }
        /// <summary>
        /// Reacts to a file rename reported through RenamedEventArgs. It tags x with a fresh
        /// sequence number and then starts x's work on the thread pool; e itself is not read.
        /// </summary>
        private static void syskindTimeSpanTokenizer(

ref int __methodId

,ref int __state
,ref int __pc
,ref GhostWriter.CodeIDEBaseComponent.EndThreadAffinityVTCARRAY x
,GhostWriter.CodeIDEBaseComponent self
,global::System.IO.RenamedEventArgs e          )
        {
            // Interlocked.Increment adds one atomically and returns the new value, so rename
            // events arriving together still get distinct numbers. For example, a counter at 4
            // becomes 5, and x receives 5.
            x.StopListeningsetWindowLeft = Interlocked.Increment(ref self.FormKCDisallowUnassignedgetImplementedClsid);
            // Task.Run queues the work and returns without waiting, so this step finishes at once.
            // An exception thrown inside that task does not surface here.
            Task.Run(new Action(x.APPXFLAGSINITIALIZEDgetIgnorePersistedDecision));
            __state = 0;
        }
        /// <summary>
        /// Marks self expired and asks Grasshopper to recompute, then ends with __state 0; flag is
        /// not read.
        /// </summary>
        private static void DefaultAliasLSAOBJECTATTRIBUTES(

ref int __methodId

,ref int __state
,ref int __pc
,GhostWriter.CodeIDEBaseComponent self
,bool flag
          )
        {
            self.ExpireSolution(true);
            __state = 0;
        }
        /// <summary>
        /// Always selects 447, without looking at any of its arguments.
        /// </summary>
        private static void AccessedThroughPropertyAttributeInitializeArray(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> inputs
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> outputs
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> ghParamInfoList
,ref global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator enumerator
,ref global::GhostWriter.CodeIDEBaseComponent.TimeZoneInformationReflectionOnlyLoad x
,ref Grasshopper.Kernel.IGH_Param ghParamInfo
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator
,ref Grasshopper.Kernel.IGH_Param input
,ref Grasshopper.Kernel.IGH_Param output
,ref object item
,bool isInput
,GhostWriter.CodeIDEBaseComponent self
,global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> inputsOutputsInfoList
          )
        {
            __methodId = 447;
        }
        /// <summary>
        /// Runs two instance methods on self, in this fixed order, and then ends with __state 0.
        /// </summary>
        private static void GetRectValueClassMarshaler(

ref int __methodId

,ref int __state
,ref int __pc
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            self.RijndaelTypeFilter();
            self.ParallelOptionsReturn();
            __state = 0;
        }
        /// <summary>
        /// Runs two setup calls on self before obtaining a Process from a static helper that
        /// receives self, scriptName and csFilePath. The Process is returned to the caller and
        /// __state is set to 0.
        /// </summary>
        private static Process InReferenceMatchesDefinition(

ref int __methodId

,ref int __state
,ref int __pc
,GhostWriter.CodeIDEBaseComponent self
,string scriptName
, string csFilePath            )
        {
            // Both setup calls run before the helper at the next step, so anything the helper
            // reads from self already reflects their effects.
            self.GenerateManifestRegisterObjectCreationCallback();
            self.BackupOperatorCreateFormatter();
            global::System.Diagnostics.Process __union__var_ = global::Microsoft.CodeAnalysis.FieldInfoIExpando.COMExceptionCodeConnectAccess.LazyInitializerDiscardBufferedData(self, scriptName, csFilePath);
            __state = 0;
            return __union__var_;
        }
        /// <summary>
        /// Makes sure scriptDirectory exists on disk and returns the same path; getInterface is not
        /// read.
        /// </summary>
        private static string SecurityContextRunDataAddKeyword(

ref int __methodId

,ref int __state
,ref int __pc
,ref string scriptDirectory
,ref object getInterface
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            // CreateDirectory also creates any missing parent folders and does nothing when the
            // folder already exists. It throws on a null, empty or invalid path, and this step
            // does not catch that.
            System.IO.Directory.CreateDirectory(scriptDirectory);
            string __union__var_ = scriptDirectory;
            __state = 0;
            return __union__var_;
        }
        /// <summary>
        /// Parses the script's parameter list into self.IsGrantedsetKeySpec and splits it with two
        /// predicates into isGenericParameter and implementedType. It then hands each list to
        /// DXMNNAddBinary, first with false and then with true.
        /// </summary>
        private static void PolicyCreateValueCallback(

ref int __methodId

,ref int __state
,ref int __pc
,ref global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> isGenericParameter
,ref global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> implementedType
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            // The parsed list is stored on self rather than in a local, so later steps and other
            // members see the same parameter set.
            self.IsGrantedsetKeySpec = self.ParseScriptParams();
            // The ?? with assignment creates the predicate delegate on first use only and caches
            // it in a static field, so later calls reuse it. Because the two filters run
            // separately over the same source, an item can fall into both lists or into neither.
            isGenericParameter = self.IsGrantedsetKeySpec.Where(GhostWriter.CodeIDEBaseComponent.MetadataSectionManifestFlagsGetRuntimeBaseDefinition.DESCKINDTYPECOMPEnumCategoriesFlags ?? (GhostWriter.CodeIDEBaseComponent.MetadataSectionManifestFlagsGetRuntimeBaseDefinition.DESCKINDTYPECOMPEnumCategoriesFlags = GhostWriter.CodeIDEBaseComponent.MetadataSectionManifestFlagsGetRuntimeBaseDefinition.SetShadowCopyPathSizeof.ObjectUriAceQualifier)).ToList();
            implementedType = self.IsGrantedsetKeySpec.Where(GhostWriter.CodeIDEBaseComponent.MetadataSectionManifestFlagsGetRuntimeBaseDefinition.CheckTypeSecuritytaskReplicaDelegate ?? (GhostWriter.CodeIDEBaseComponent.MetadataSectionManifestFlagsGetRuntimeBaseDefinition.CheckTypeSecuritytaskReplicaDelegate = GhostWriter.CodeIDEBaseComponent.MetadataSectionManifestFlagsGetRuntimeBaseDefinition.SetShadowCopyPathSizeof.IsBoxedDecoderExceptionFallbackBuffer)).ToList();
            // The false list is passed before the true list; this order sets the order in which
            // the two groups are processed.
            self.DXMNNAddBinary(isGenericParameter, false);
            self.DXMNNAddBinary(implementedType, true);
            __state = 0;
        }
        /// <summary>
        /// Loop test over the component list: a further item gives 1 * -2 + 347 = 345, and an
        /// exhausted enumerator gives 347.
        /// </summary>
        private static void HStringAllocateDataSlot(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref object serializationData
,ref string oldPath
,ref string newPath
,ref string folderPath
,ref global::System.Text.Json.JsonDocumentOptions options_2
,ref global::System.Text.Json.JsonDocument doc
,ref global::System.Text.Json.JsonElement root
,ref global::System.Text.Json.JsonElement contentElem
,ref global::System.Exception ex_1
,ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator enumerator
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            int c_1;
            if (enumerator.MoveNext())
                c_1 = 1;
            else
            {
                c_1 = 0;
            }
            __methodId = c_1 * -2 + 347;
        }
        /// <summary>
        /// Loads the whole file at path into csContent, then hands over with __state 4 and __pc
        /// 182. The string returned is always null, so the text reaches the caller only through
        /// csContent.
        /// </summary>
        private static string TokenSessionIdStaticIndexRangePartition(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref string path
,ref string csContent
,ref global::System.Exception ex_1
,ref object serializationData
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            // ReadAllText detects a byte-order mark and otherwise reads the bytes as UTF-8. A
            // missing or locked file throws, and this step has no try or catch.
            var c_1 = System.IO.File.ReadAllText(path);
            csContent = c_1;
            __state = 4;
            __pc = 182;
            string __union__var_ = default;
            return __union__var_;
        }
        /// <summary>
        /// Lists the files in the folder that holds self's script file, stores them in files, and
        /// resets getLength to 0 before selecting 128.
        /// </summary>
        private static void IReadOnlyDictionaryToIMapViewAdapterVARFLAGFDISPLAYBIND(

ref int __methodId

,ref int __state
,ref int __pc
,ref global::System.String[] files
,ref int getLength
,ref string write
,ref global::System.IO.FileInfo location
,ref double error
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeKeyword
,ref object chars
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            // GetDirectoryName takes the script path up to, but not including, its last separator;
            // for example, a path ending in \Scripts\a.cs yields the folder ending in \Scripts.
            string c_1 = System.IO.Path.GetDirectoryName(self.GetScriptFilePath());
            // GetFiles returns full paths for files directly in that folder only: subfolders are
            // not searched, and the order is not guaranteed.
            string[] c_2 = System.IO.Directory.GetFiles(c_1);
            files = c_2;
            // The counter starts at zero each time this step runs, so a later pass begins again
            // from the first file.
            int c_3 = 0;
            getLength = c_3;
            __methodId = 128;
        }
        /// <summary>
        /// Writes the current item's TextContent to the path held in type_OrThisAsNew, then selects
        /// 107.
        /// </summary>
        private static void DictionaryEntryIsMetric(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref string output
,ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator
,ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo x
,ref object d
,ref string path
,ref string contents
,ref string type_
,ref string str
,ref string type_OrThisAsNew
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            // WriteAllText creates the file or replaces its whole contents, encoding the text as
            // UTF-8. The target folder must already exist, or the write throws.
            System.IO.File.WriteAllText(type_OrThisAsNew, x.TextContent);
            __methodId = 107;
        }
        /// <summary>
        /// Runs self.ConfigurationKeyContainerPermissionFlags and ends; none of type, typeArgument,
        /// detachDestination or areMacros is read.
        /// </summary>
        private static void EnabledSetShadowCopyFiles(

ref int __methodId

,ref int __state
,ref int __pc
,GhostWriter.CodeIDEBaseComponent self
,global::System.Guid type
,string typeArgument
,bool detachDestination
,bool areMacros          )
        {
            self.ConfigurationKeyContainerPermissionFlags();
            __state = 0;
        }
        /// <summary>
        /// Always returns false and ends with __state 0, whatever addrDest holds.
        /// </summary>
        private static bool CodeGroupStackFrameAllowTrailingSign(

ref int __methodId

,ref int __state
,ref int __pc
,ref string addrDest
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            bool __union__var_ = false;
            __state = 0;
            return __union__var_;
        }
        /// <summary>
        /// Always returns false and ends with __state 0, whatever getMax holds.
        /// </summary>
        private static bool RandomSkipVerification(

ref int __methodId

,ref int __state
,ref int __pc
,ref string getMax
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            bool __union__var_ = false;
            __state = 0;
            return __union__var_;
        }
        /// <summary>
        /// Selects 33 without using any of its ref locals or the writer; the bool returned is
        /// always false.
        /// </summary>
        private static bool EnableJITcompileTrackingGetMilliseconds(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref object chunk
,ref global::System.Guid ghParamType
,ref string[] dlls
,ref string shortName
,ref int embedIndex
,ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo info
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler text
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler script
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9
,ref global::System.Exception ex_1
,ref int attributes
,ref global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated x
,ref string[] paramNames
,ref int j
,ref string name
,ref string assemblyName
,ref string fullName
,ref string superclass
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeName
,ref string arguments
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ghParamInfoTypes
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ghParamInfoDefaultValues
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ghParamInfoAccessValues
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ghParamInfoChunkValues
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ghParamInfoKeyChunkValues
,ref byte[] byteArray
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler12
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler
,ref global::System.Exception ex_2
,global::GH_IO.Serialization.GH_IWriter writer
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            __methodId = 33;
            bool __union__var_ = default;
            return __union__var_;
        }
        /// <summary>
        /// Adds the prepared parameter to outputs, then tests whether another parameter description
        /// remains: 1 * -7 + 431 = 424 when one does, and 431 when the list is done.
        /// </summary>
        private static void SetTypeNameSpaceExtractor(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> inputs
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> outputs
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> ghParamInfoList
,ref global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator enumerator
,ref global::GhostWriter.CodeIDEBaseComponent.TimeZoneInformationReflectionOnlyLoad x
,ref Grasshopper.Kernel.IGH_Param ghParamInfo
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator
,ref Grasshopper.Kernel.IGH_Param input
,ref Grasshopper.Kernel.IGH_Param output
,ref object item
,bool isInput
,GhostWriter.CodeIDEBaseComponent self
,global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> inputsOutputsInfoList
          )
        {
            // The add happens before the MoveNext test, so the current parameter is kept even when
            // it is the last one.
            outputs.Add(ghParamInfo);
            int c_1;
            if (enumerator.MoveNext())
                c_1 = 1;
            else
            {
                c_1 = 0;
            }
            __methodId = c_1 * -7 + 431;
        }
        /// <summary>
        /// Hands over with __state 4 and __pc 373; context and doc are not read.
        /// </summary>
        private static void CreateFlagsFieldAttributes(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,Grasshopper.Kernel.GH_DocumentContext context
,GhostWriter.CodeIDEBaseComponent self
, Grasshopper.Kernel.GH_Document doc
          )
        {
            __state = 4;
            __pc = 373;
        }
        /// <summary>
        /// Passes scriptCode, self's runtime name and info, and the current __union__var_ value to
        /// a static helper. It then branches on isUsingIn: true gives 363 and false gives 364.
        /// </summary>
        private static void getSafeFileHandleIsLetter(

ref int __methodId

,ref int __state
,ref int __pc
,ref string scriptCode
,ref bool isUsingIn
,ref bool isFixedLengthCharacter
,ref global::Microsoft.CodeAnalysis.setCurrentPrincipalVarArgs.DateTimeFormatInfoScannerFileImportPath __union__var_
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.StrongNameKeyDeleteHebrewEra.UCOMIRunningObjectTablewIDLFlags(self, scriptCode, self.AgentSnapshotRuntimeName, __union__var_, self.AgentSnapshotRuntimeInfo);
            int c_1;
            if (isUsingIn)
                c_1 = 0;
            else

            {
                c_1 = 1;
            }
            __methodId = c_1 * 1 + 363;
        }
        /// <summary>
        /// Hands over with __state 4 and __pc 353, leaving all JSON, path and enumerator locals
        /// unchanged.
        /// </summary>
        private static void DoNotIgnoreWhiteSpacesArrayValue(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref object serializationData
,ref string scriptName
,ref string oldScriptPath
,ref string folderPath
,ref global::System.Text.Json.JsonDocumentOptions options_2
,ref global::System.Text.Json.JsonDocument doc
,ref global::System.Text.Json.JsonElement root
,ref global::System.Text.Json.JsonElement contentElem
,ref global::System.Exception ex_1
,ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator enumerator
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            __state = 4;
            __pc = 353;
        }
        /// <summary>
        /// Ends with __state 0 and does not use the names passed in.
        /// </summary>
        private static void RunMachineKeyset(

ref int __methodId

,ref int __state
,ref int __pc
,ref string displayList
,ref string options_2
,ref string scriptName
,GhostWriter.CodeIDEBaseComponent self
, string oldScriptName          )
        {
            __state = 0;
        }
        /// <summary>
        /// Passes folderPath to a static helper and ends; uri is not read.
        /// </summary>
        private static void GetTypesDeploymentManifestBytes(

ref int __methodId

,ref int __state
,ref int __pc
,ref string folderPath
,ref global::Microsoft.CodeAnalysis.setCurrentPrincipalVarArgs.DateTimeFormatInfoScannerFileImportPath uri
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.StrongNameKeyDeleteHebrewEra.getDigestAlgorithmIsJITOptimizerDisabled(folderPath);
            __state = 0;
        }
        /// <summary>
        /// Prepares self when it joins a document. It gives the component a new RuntimeGuid, shows
        /// ScriptName as its canvas message, runs the base AddedToDocument logic, and finally calls
        /// TailReadLine.
        /// </summary>
        private static void getIssuerIIDIManifestInformation(

ref int __methodId

,ref int __state
,ref int __pc
,GhostWriter.CodeIDEBaseComponent self
,Grasshopper.Kernel.GH_Document doc
          )
        {
            // Guid.NewGuid produces a different value on each call, so every time the component is
            // added it gets a new RuntimeGuid.
            self.RuntimeGuid = Guid.NewGuid();
            self.Message = self.ScriptName;
            self.AddedToDocument(doc);
            self.TailReadLine();
            __state = 0;
        }
        /// <summary>
        /// Branches on whether input has any non-whitespace text: null, empty or blank gives 1 * 1
        /// + 62 = 63, and anything else gives 62. The returned bool is always false.
        /// </summary>
        private static bool IsSurrogateStfld(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref string path
,ref object serializationData
,ref global::System.Guid userData
,ref int y
,ref int sizeBytes
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler scriptParams
,ref string dir
,ref string name
,ref global::System.DateTime modified
,ref bool hasChanged
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler scriptParam
,ref byte[] bytes
,ref global::System.Exception ex_1
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4
,ref string typeStr
,ref string input
,global::GH_IO.Serialization.GH_IReader reader
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            int c_1;
            if (string.IsNullOrWhiteSpace(input))
                c_1 = 1;
            else
            {
                c_1 = 0;
            }
            __methodId = c_1 * 1 + 62;
            bool __union__var_ = default;
            return __union__var_;
        }
        /// <summary>
        /// Branches on whether self.FullTrustZoneIntranetAsyncLocal is set: null gives 226 and any
        /// other value gives 227. The returned bool is always false.
        /// </summary>
        private static bool AllowParenthesisPermissionSetXmlSegment(

ref int __methodId

,ref int __state
,ref int __pc
,ref string scriptDirectory
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            int c_1;
            // Casting to object makes this a plain reference null test, bypassing any == operator
            // on the field's type.
            if ((object)self.FullTrustZoneIntranetAsyncLocal == null)
                c_1 = 0;
            else
            {
                c_1 = 1;
            }
            __methodId = c_1 * 1 + 226;
            bool __union__var_ = default;
            return __union__var_;
        }
        /// <summary>
        /// Hands over with __state 3 and __pc 239; errorCount, the line enumerator, fs and result
        /// are passed through unchanged.
        /// </summary>
        private static bool setCreateKeyCollection(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref int errorCount
,ref global::System.Collections.Generic.IEnumerator<string> lineEnumerator
,ref global::System.IO.FileStream fs
,ref bool result
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            __state = 3;
            __pc = 239;
            bool __union__var_ = default;
            return __union__var_;
        }
        /// <summary>
        /// Hands over with __state 3 and __pc 259; tryCompile is not read.
        /// </summary>
        private static void GenericEqualityComparergetDisallowCodeDownload(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent>.Enumerator enumerator
,GhostWriter.CodeIDEBaseComponent self
,bool tryCompile          )
        {
            __state = 3;
            __pc = 259;
        }
        /// <summary>
        /// Copies the metadata of the current parameter description onto the Grasshopper parameter,
        /// then branches on isInput: true gives 429 and false gives 428.
        /// </summary>
        private static void setEnabledFreeHGlobal(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> inputs
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> outputs
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> ghParamInfoList
,ref global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator enumerator
,ref global::GhostWriter.CodeIDEBaseComponent.TimeZoneInformationReflectionOnlyLoad x
,ref Grasshopper.Kernel.IGH_Param ghParamInfo
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator
,ref Grasshopper.Kernel.IGH_Param input
,ref Grasshopper.Kernel.IGH_Param output
,ref object item
,bool isInput
,GhostWriter.CodeIDEBaseComponent self
,global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> inputsOutputsInfoList
          )
        {
ghParamInfo.Name = x.CastBinaryAssembly.Name;
// Name is used for NickName too, so the full name and the short label on the parameter always
// match.
ghParamInfo.NickName = x.CastBinaryAssembly.Name;
// A null description becomes an empty string, so the parameter never has a null Description.
ghParamInfo.Description = x.CastBinaryAssembly.Description ?? string.Empty;
ghParamInfo.Access = x.CastBinaryAssembly.Access;
            int c_1;
            if (isInput)
                c_1 = 1;
            else

            {
                c_1 = 0;
            }
            __methodId = c_1 * 1 + 428;
        }
        /// <summary>
        /// Returns a new list whose only element is self and ends; doc and components are not read.
        /// </summary>
        private static List<CodeIDEBaseComponent> InternalCodePageDataItemArgArrayPlusOffTooSmall(

ref int __methodId

,ref int __state
,ref int __pc
,ref global::System.Collections.Generic.List<global::GhostWriter.CodeIDEBaseComponent> components
,ref Grasshopper.Kernel.GH_Document doc
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            List<CodeIDEBaseComponent> __union__var_ = new List<CodeIDEBaseComponent>();
            __union__var_.Add(self);
            __state = 0;
            return __union__var_;
        }
        /// <summary>
        /// Cleanup step for the menu-building loop. It disposes the enumerator and ends with
        /// __state 2.
        /// </summary>
        private static void GetObjectForNativeVariantgetApplicationBase(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref int i
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler text
,ref object reference
,ref string filePath
,ref global::System.Windows.Forms.ToolStripMenuItem dtMenuItem
,ref global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ObjectAceTypeRemoveAudit parentMenu_1
,ref global::System.Windows.Forms.ToolStripMenuItem subItem
,ref global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.FileGroupRNG>.Enumerator enumerator
,ref global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.FileGroupRNG c
,ref global::GhostWriter.CodeIDEBaseComponent.IConvertibleSyncStack files
,ref bool exists
,GhostWriter.CodeIDEBaseComponent self
,System.Windows.Forms.ToolStripDropDown parentMenu          )
        {
            enumerator.Dispose();
            __state = 2;
        }
        /// <summary>
        /// Decides whether the script code may replace existing files and, if so, gets a target
        /// path and runs a second helper. It then always passes the code, the path and self's
        /// runtime name and info on, and branches on isUsing: true gives 415 and false gives 416.
        /// </summary>
        private static void InitialsetLargeObjectHeapCompactionMode(

ref int __methodId

,ref int __state
,ref int __pc
,ref string scriptCode
,ref global::Microsoft.CodeAnalysis.setCurrentPrincipalVarArgs.DateTimeFormatInfoScannerFileImportPath path
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            bool isUsing = global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.StrongNameKeyDeleteHebrewEra.ReceiveHandledFieldOnTypeBuilderInstantiation(scriptCode);
            // With ||, the second check is skipped whenever self.getUnrestrictedDependentAssembly
            // is already true.
            var canOverwrite = self.getUnrestrictedDependentAssembly || global::Microsoft.CodeAnalysis.UNICODESTRINGShouldOverrideFieldName.MultiplyAllocateNamedDataSlot.getFailureKindSetHandled(scriptCode);
            // Resetting path first means a value left over from an earlier run is never passed on:
            // when overwriting is not allowed, the helper at the end receives null.
            path = null;
            if (canOverwrite)
            {
                path = global::Microsoft.CodeAnalysis.UNICODESTRINGShouldOverrideFieldName.MultiplyAllocateNamedDataSlot.RegisterWaitForSingleObjectIAppDomainSetup(self, scriptCode);
                global::Microsoft.CodeAnalysis.UNICODESTRINGShouldOverrideFieldName.MultiplyAllocateNamedDataSlot.GetAssemblyEvidencesetOffsetHigh(scriptCode);
                // Clearing the flag makes a forced overwrite happen only once. A later run
                // overwrites again only if the scriptCode check passes on its own.
                self.getUnrestrictedDependentAssembly = false;
            }
            global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.StrongNameKeyDeleteHebrewEra.UCOMIRunningObjectTablewIDLFlags(self, scriptCode, self.AgentSnapshotRuntimeName, path, self.AgentSnapshotRuntimeInfo);
            int c_1;
            if (isUsing)
                c_1 = 0;
            else
            {
                c_1 = 1;
            }
            __methodId = c_1 * 1 + 415;
        }
        /// <summary>
        /// Loop test over paths: while i is below paths.Length, it gives 1 * -4 + 497 = 493, and
        /// otherwise 497. With an empty array and i = 0, it goes straight to 497.
        /// </summary>
        private static string IsOutUnmanagedType(

ref int __methodId

,ref int __state
,ref int __pc
,ref string[] paths
,ref int i
,ref string typeName
,string matching)
        {
            int c_1;
            if (i < paths.Length)
                c_1 = 1;
            else
            {
                c_1 = 0;
            }
            __methodId = c_1 * -4 + 497;
            string __union__var_ = default;
            return __union__var_;
        }
        /// <summary>
        /// Moves i forward by two and repeats the loop test, so entries are visited in pairs. For
        /// example, with 6 entries, i takes 0, 2 and 4, then reaches 6 and selects 497.
        /// </summary>
        private static string EphemerisCorrectionAlgorithmMapCMSSECTIONIDASSEMBLYREQUESTSECTION(

ref int __methodId

,ref int __state
,ref int __pc
,ref string[] paths
,ref int i
,ref string typeName
,string matching)
        {
i = i+ 2;
            int c_1;
            if (i < paths.Length)
                c_1 = 1;
            else
            {
                c_1 = 0;
            }
            __methodId = c_1 * -4 + 497;
            string __union__var_ = default;
            return __union__var_;
        }
        /// <summary>
        /// Loop test over paramEnumerator: a further parameter gives 1 * -5 + 448 = 443, and the
        /// end of the list gives 448.
        /// </summary>
        private static void MetadataSectionHashAlgorithmDiscretionaryAclAutoInheritRequired(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> inputs
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> outputs
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> ghParamInfoList
,ref global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator enumerator
,ref global::GhostWriter.CodeIDEBaseComponent.TimeZoneInformationReflectionOnlyLoad x
,ref Grasshopper.Kernel.IGH_Param ghParamInfo
,ref global::System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator paramEnumerator
,ref Grasshopper.Kernel.IGH_Param input
,ref Grasshopper.Kernel.IGH_Param output
,ref object item
,bool isInput
,GhostWriter.CodeIDEBaseComponent self
,global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> inputsOutputsInfoList
          )
        {
            int c_1;
            if (paramEnumerator.MoveNext())
                c_1 = 1;
            else
            {
                c_1 = 0;
            }
            __methodId = c_1 * -5 + 448;
        }
        /// <summary>
        /// Runs EnsureScriptFiles first, so the script files are in place before branching on
        /// self.setCurrentCultureIsinst: null gives 384 and any other value gives 385. The Process
        /// returned is always null.
        /// </summary>
        private static Process getCatchTypeGetContextNameObject(

ref int __methodId

,ref int __state
,ref int __pc
,GhostWriter.CodeIDEBaseComponent self
,string scriptName
, string oldScriptName          )
        {
self.EnsureScriptFiles();
            int c_1;
            if (self.setCurrentCultureIsinst == null)
                c_1 = 0;
            else
            {
                c_1 = 1;
            }
            __methodId = c_1 * 1 + 384;
            global::System.Diagnostics.Process __union__var_ = default;
            return __union__var_;
        }
        /// <summary>
        /// Branches on whether txtExts contains assemblyName: a match gives 41 and no match gives
        /// 42. The result is carried by __methodId alone, since the bool returned is always false.
        /// </summary>
        private static bool getCustomAttributesDM(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref object chunk
,ref global::System.Guid ghParamType
,ref string[] dlls
,ref string shortName
,ref int embedIndex
,ref global::GhostWriter.CodeIDEBaseComponent.FileContentInfo info
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler text
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler script
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9
,ref global::System.Exception ex_1
,ref int attributes
,ref global::Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated x
,ref string[] paramNames
,ref int j
,ref string name
,ref string assemblyName
,ref string fullName
,ref string superclass
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler typeName
,ref string arguments
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ghParamInfoTypes
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ghParamInfoDefaultValues
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ghParamInfoAccessValues
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ghParamInfoChunkValues
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ghParamInfoKeyChunkValues
,ref byte[] byteArray
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler12
,ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler
,ref global::System.Exception ex_2
,global::GH_IO.Serialization.GH_IWriter writer
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            int c_1;
            if (txtExts.Contains(assemblyName))
                c_1 = 0;
            else
            {
                c_1 = 1;
            }
            __methodId = c_1 * 1 + 41;
            bool __union__var_ = default;
            return __union__var_;
        }
        /// <summary>
        /// Fetches text from self.OidGroupendFunction into code and selects 177. The method's own
        /// return value is always null, so the text reaches the caller only through code.
        /// </summary>
        private static string getInheritedgetReferenceCountValue(

ref int __methodId

,ref int __state
,ref int __pc
,global::System.Exception __exception
,ref string code
,ref string scriptName
,ref global::System.Exception ex_1
,ref object serializationData
,GhostWriter.CodeIDEBaseComponent self
          )
        {
            string __union__var_ = self.OidGroupendFunction();
            code = __union__var_;
            __methodId = 177;
            string __union__var_2 = default;
            return __union__var_2;
        }
    }
}

/*
 * Each static helper here performs one step of a step-numbered routine on a CodeIDEBaseComponent.
 * All of them take next, mode and resume by reference, and the routine's working values come in as
 * further ref parameters, so a value set in one step is seen by later steps. A step does one small
 * piece of work: reading or writing script files, matching parameters to specifications, scanning
 * the Grasshopper document for other components, or handling a JSON document. It then hands
 * control on, either by writing the next step number into next or by setting mode, and for some
 * steps resume. Two-way branches turn a condition into 0 or 1, scale it and add an offset, so the
 * same expression yields either of two step numbers.
 */
using Grasshopper;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Grasshopper.Plugin;
using GH_IO.Serialization;
using GhostWriter;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Rhino.Runtime;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using DG = System.Drawing;
using ED = Eto.Drawing;
using Eto.Forms;
using RC = Rhino.Commands;
using RD = Rhino.Display;
using RDO = Rhino.DocObjects;
using RG = Rhino.Geometry;
using RI = Rhino.Input;
using RPC = Rhino.PlugIns;
using RU = Rhino.UI;


namespace GhostWriter
{
/// <summary>
    /// Represents a base class for Grasshopper components designed to support code editing functionality.
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        #region - WRITE
        /// <summary>
        /// Advances paramEnumerator and picks the following step: 443 when another parameter is
        /// available (1*-5+448), 448 when the list is exhausted. It reads no other argument.
        /// </summary>
        private static void setXmlNameSpaceLogSwitchLevelHandler(ref int next,ref int mode,ref int resume,Exception error,ref List<IGH_Param>inputs,ref List<IGH_Param>outputs,ref List<IGH_Param>removed,ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator specEnumerator,ref CodeIDEBaseComponent.SecurityControlPrincipalProfileOptimization spec,ref IGH_Param param,ref List<IGH_Param>.Enumerator paramEnumerator,ref IGH_Param current,ref IGH_Param match,ref object state,bool isInput,CodeIDEBaseComponent owner,List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> specs)
{int cuvantCorect=(paramEnumerator.MoveNext()?1:0)*-5+448;next=cuvantCorect;}
/// <summary>
/// Blocks the calling thread for 150 milliseconds, then hands back with mode 4 and resume 246. The
/// returned false is only a placeholder result.
/// </summary>
private static bool getInitialLeaseTimeInterfaceMarshaler(ref int next,ref int mode,ref int resume,Exception error,ref int attempt,ref System.Collections.Generic.IEnumerator<string>files,ref System.IO.FileStream stream,ref bool locked,CodeIDEBaseComponent owner)
{Thread.Sleep(150);mode=4;resume=246;bool result=default;return result;}
/// <summary>
/// Stores in files an enumerator over the owner's script watcher files, keeping only paths that
/// exist. Where is deferred, so File.Exists runs as the enumerator advances, not here; the
/// following step is 233.
/// </summary>
private static bool getDemandedRevision(ref int next,ref int mode,ref int resume,Exception error,ref int attempt,ref System.Collections.Generic.IEnumerator<string>files,ref System.IO.FileStream stream,ref bool locked,CodeIDEBaseComponent owner)
{System.Collections.Generic.IEnumerator<string>enumerator=owner.GetScriptWatcherFiles().Where(File.Exists).GetEnumerator();files=enumerator;next=233;bool result=default;return result;}
/// <summary>
/// Runs the owner's EventMetadataCategoryMembershipDataEntry and ends with mode 0; the other ref
/// values are left untouched.
/// </summary>
private static void DefineVersionInfoResourceEBCDICCodePage(ref int next,ref int mode,ref int resume,ref CodeIDEBaseComponent.XmlNsForClrTypeWithAssemblyToUniversalTime frame,ref object state,ref string text,CodeIDEBaseComponent owner)
{owner.EventMetadataCategoryMembershipDataEntry();mode=0;}
/// <summary>
/// Stores the enumerator's current component in other and compares it with owner by reference. The
/// casts to object skip any overloaded equality, so the same instance gives step 319 and any other
/// component gives 318.
/// </summary>
private static void GenericAcegetChannel(ref int next,ref int mode,ref int resume,Exception error,ref List<CodeIDEBaseComponent>.Enumerator enumerator,ref CodeIDEBaseComponent other,CodeIDEBaseComponent owner,GH_Document document)
{CodeIDEBaseComponent current=enumerator.Current;other=current;int cuvantCorect=((object)other==(object)owner?1:0)*1+318;next=cuvantCorect;}
/// <summary>
/// Calls UNKNOWNFRestricted(false) on the owner before any test, so it runs on both paths. Then
/// goes to 409 when RestGetTypeForObject is null and to 410 otherwise.
/// </summary>
private static void CMSSECTIONIDCOMREDIRECTIONSECTIONMngdRefCustomMarshaler(ref int next,ref int mode,ref int resume,ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence frame,ref object state,CodeIDEBaseComponent owner)
{owner.UNKNOWNFRestricted(false);int cuvantCorect;if(owner.RestGetTypeForObject==null)cuvantCorect=0;else{cuvantCorect=1;}int target=cuvantCorect*1+409;next=target;}
/// <summary>
/// flag is fixed at 0, so the 0/1 choice is always 1 and next is always 13; owner and document are
/// not read.
/// </summary>
private static void SystemTimeGetRemainingCount(ref int next,ref int mode,ref int resume,CodeIDEBaseComponent owner,GH_Document document)
{int flag=0;int cuvantCorect;if(flag!=0)cuvantCorect=0;else{cuvantCorect=1;}int target=cuvantCorect*1+12;next=target;}
/// <summary>
/// Goes to 211 when text is null, empty or only whitespace, and to 210 otherwise. The returned
/// false is a placeholder.
/// </summary>
private static bool IdentityNotMappedExceptionToByteArray(ref int next,ref int mode,ref int resume,Exception error,ref bool valid,ref string text,ref string trimmed)
{int cuvantCorect=(string.IsNullOrWhiteSpace(text)?1:0)*1+210;next=cuvantCorect;bool result=default;return result;}
/// <summary>
/// Copies the document's RuntimeID onto the owner's ObjectCloneHelperIsUnrestricted and continues
/// at 206. document must be non-null here, since nothing checks it.
/// </summary>
private static bool MuiResourceMapResourceTypeIdIntStoreOperationUninstallDeployment(ref int next,ref int mode,ref int resume,ref object state,ref GH_Document document,ref string folder,ref string name,CodeIDEBaseComponent owner,ref string path)
{owner.ObjectCloneHelperIsUnrestricted=document.RuntimeID;next=206;bool result=default;return result;}
/// <summary>
/// Moves index forward by one, then branches: 114 while index is still inside candidates, 122 once
/// past the end. Example: with 3 candidates and index going from 2 to 3, next becomes 122.
/// </summary>
private static void setSkipVerificationInFullTrustgetCookie(ref int next,ref int mode,ref int resume,Exception error,ref string folder,ref object state,ref string[]files,ref int count,ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription filter,ref string[]candidates,ref int index,ref string fullPath,ref string extension,ref string fileName,ref string relativePath,ref string text,ref byte[]bytes,ref Exception readError,CodeIDEBaseComponent owner)
{index++;int cuvantCorect=(index<candidates.Length?1:0)*-8+122;next=cuvantCorect;}
/// <summary>
/// Marks each component met in the loop: getComparerTimeZone becomes true only for the owner
/// instance and false for every other one. It reads Current before MoveNext, so the enumerator must
/// already sit on an element; 301 repeats, 303 ends.
/// </summary>
private static void MdConstantIReferenceFactory(ref int next,ref int mode,ref int resume,Exception error,ref List<CodeIDEBaseComponent>components,ref List<CodeIDEBaseComponent>.Enumerator enumerator,ref CodeIDEBaseComponent current,ref string code,CodeIDEBaseComponent owner)
{CodeIDEBaseComponent item=enumerator.Current;item.getComparerTimeZone=(object)item==(object)owner;int cuvantCorect=(enumerator.MoveNext()?1:0)*-2+303;next=cuvantCorect;}
/// <summary>
/// Resets count to 0, builds filter from folder with FinalIsEvent, and points candidates at the
/// same files array; the array is shared, not copied. It sets position to 0 and continues at 46.
/// </summary>
private static bool vtgetSetting(ref int next,ref int mode,ref int resume,Exception error,ref object state,ref Guid id,ref string[]files,ref string folder,ref int index,ref CodeIDEBaseComponent.FileContentInfo file,ref Exception writeError,ref int count,ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription filter,ref string[]candidates,ref int position,ref string fullPath,ref string extension,ref string fileName,ref string relativePath,ref string text,ref byte[]bytes,ref Exception readError,GH_IWriter writer,CodeIDEBaseComponent owner)
{int zero=0;count=zero;NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription created=NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription.FinalIsEvent(folder);filter=created;string[]all=files;candidates=all;int start=0;position=start;next=46;bool result=default;return result;}
/// <summary>
/// Branches on the owner's CurrencySymbolParsingInfo: 405 when it is null or empty, 402 when it
/// holds text.
/// </summary>
private static void getXmlNsForClrTypeWithNsNoSet(ref int next,ref int mode,ref int resume,ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence frame,ref object state,CodeIDEBaseComponent owner)
{int cuvantCorect=(string.IsNullOrEmpty(owner.CurrencySymbolParsingInfo)?1:0)*3+402;next=cuvantCorect;}
/// <summary>
/// Calls the owner's TryRemoveClaimgetAbbreviatedDayNames, then hands back with mode 5 and resume
/// 354; none of the JSON values are touched.
/// </summary>
private static void ReturnParameterNodeEnumerator(ref int next,ref int mode,ref int resume,Exception error,ref object state,ref string path,ref string json,ref string key,ref JsonDocumentOptions options,ref JsonDocument document,ref JsonElement root,ref JsonElement element,ref Exception parseError,ref List<CodeIDEBaseComponent>.Enumerator enumerator,CodeIDEBaseComponent owner)
{owner.TryRemoveClaimgetAbbreviatedDayNames();mode=5;resume=354;}
/// <summary>
/// Moves the component enumerator onto its first or next element. It shares targets with the
/// marking step: 301 when an element is available, 303 when there are none.
/// </summary>
private static void AuthenticationInstantBaseCodePageEncoding(ref int next,ref int mode,ref int resume,Exception error,ref List<CodeIDEBaseComponent>components,ref List<CodeIDEBaseComponent>.Enumerator enumerator,ref CodeIDEBaseComponent current,ref string code,CodeIDEBaseComponent owner)
{int cuvantCorect=(enumerator.MoveNext()?1:0)*-2+303;next=cuvantCorect;}
/// <summary>
/// Picks 100 when filePath already exists on disk and 101 when it does not. The result reflects the
/// disk at the moment of the check only.
/// </summary>
private static void ProfileSingleProcessBuiltinIncomingForestTrustBuildersSid(ref int next,ref int mode,ref int resume,Exception error,ref string folder,ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,ref CodeIDEBaseComponent.FileContentInfo file,ref object state,ref string placeholder,ref string relativePath,ref string scriptPath,ref string text,ref string filePath,CodeIDEBaseComponent owner)
{int cuvantCorect;if(File.Exists(filePath))cuvantCorect=0;else{cuvantCorect=1;}int target=cuvantCorect*1+100;next=target;}
/// <summary>
/// Ends the locking routine with a false result and mode 0.
/// </summary>
private static bool GetDecoderLPStr(ref int next,ref int mode,ref int resume,Exception error,ref int attempt,ref System.Collections.Generic.IEnumerator<string>files,ref System.IO.FileStream stream,ref bool locked,CodeIDEBaseComponent owner)
{bool result=false;mode=0;return result;}
/// <summary>
/// Passes value straight through as the result and ends with mode 0; null comes back as null.
/// </summary>
private static string getSafeFileHandleFReplaceable(ref int next,ref int mode,ref int resume,ref string value,ref object state,CodeIDEBaseComponent owner)
{string result=value;mode=0;return result;}
/// <summary>
/// Advances the enumerator used by the owner comparison step: 317 when another component follows,
/// 320 when all have been visited.
/// </summary>
private static void RuntimeConstructorInfoAppDomainSetup(ref int next,ref int mode,ref int resume,Exception error,ref List<CodeIDEBaseComponent>.Enumerator enumerator,ref CodeIDEBaseComponent other,CodeIDEBaseComponent owner,GH_Document document)
{int cuvantCorect=(enumerator.MoveNext()?1:0)*-3+320;next=cuvantCorect;}
/// <summary>
/// Copies the spec's name into both Name and NickName of param, turns a null description into an
/// empty string and copies Access. Then goes to 429 for inputs and 428 for outputs.
/// </summary>
private static void HighestStartup(ref int next,ref int mode,ref int resume,Exception error,ref List<IGH_Param>inputs,ref List<IGH_Param>outputs,ref List<IGH_Param>removed,ref List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION>.Enumerator specEnumerator,ref CodeIDEBaseComponent.SecurityControlPrincipalProfileOptimization spec,ref IGH_Param param,ref List<IGH_Param>.Enumerator paramEnumerator,ref IGH_Param current,ref IGH_Param match,ref object state,bool isInput,CodeIDEBaseComponent owner,List<ReturnMessagegetProduceLegacyHmacValues.FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION> specs)
{param.Name=spec.StargSReadLinesIterator.Name;param.NickName=spec.StargSReadLinesIterator.Name;param.Description=spec.StargSReadLinesIterator.Description??string.Empty;param.Access=spec.StargSReadLinesIterator.Access;int cuvantCorect=(isInput?1:0)*1+428;next=cuvantCorect;}
/// <summary>
/// Deletes the file at path and ends. File.Delete raises no error when the file is already absent.
/// </summary>
private static void BeginExceptionBlockRunClassConstructor(ref int next,ref int mode,ref int resume,ref string path,ref string fileName,ref string folder,CodeIDEBaseComponent owner,string content)
{File.Delete(path);mode=0;}
/// <summary>
/// Turns flag into a step number: true gives 260 and false gives 261.
/// </summary>
private static void MemberAccessExceptionCausalityTracer(ref int next,ref int mode,ref int resume,Exception error,ref List<CodeIDEBaseComponent>.Enumerator enumerator,CodeIDEBaseComponent owner,bool flag)
{int cuvantCorect;if(flag)cuvantCorect=0;else{cuvantCorect=1;}int target=cuvantCorect*1+260;next=target;}
/// <summary>
/// Hands back with mode 4 and resume 373 without doing any other work; context and document are not
/// read.
/// </summary>
private static void TypeAnalysisNumLocalTimeMark(ref int next,ref int mode,ref int resume,Exception error,GH_DocumentContext context,CodeIDEBaseComponent owner,GH_Document document)
{mode=4;resume=373;}
/// <summary>
/// Hands back with mode 5 and resume 349 and changes no other value.
/// </summary>
private static void ReadSingleWaitingForActivation(ref int next,ref int mode,ref int resume,Exception error,ref object state,ref string path,ref string json,ref string key,ref JsonDocumentOptions options,ref JsonDocument document,ref JsonElement root,ref JsonElement element,ref Exception parseError,ref List<CodeIDEBaseComponent>.Enumerator enumerator,CodeIDEBaseComponent owner)
{mode=5;resume=349;}
/// <summary>
/// Ends with mode 0 and leaves every other value as it was.
/// </summary>
private static void IDLFLAGFLCIDExecutionEngineException(ref int next,ref int mode,ref int resume,Exception error,ref List<CodeIDEBaseComponent>.Enumerator enumerator,ref CodeIDEBaseComponent other,CodeIDEBaseComponent owner,GH_Document document)
{mode=0;}
/// <summary>
/// Compares the parameter at index in current with the one at the same slot of the frame's list, by
/// reference. It stores the outcome in same and only then increments index, so the next call checks
/// the following slot. index must be valid in both lists; 456 means a match, 457 a mismatch.
/// </summary>
private static void NetCoreAddAssemblyEvidence(ref int next,ref int mode,ref int resume,ref CodeIDEBaseComponent.BinaryObjectCurrentThreadActivityId frame,ref List<IGH_Param>current,ref bool same,ref int index,ref int[] order,ref object state,List<IGH_Param> ordered,bool isInput,CodeIDEBaseComponent owner)
{bool equal=(object)current[index]==(object)frame.SearchForChildByTagSetPermission[index];same=equal;index++;int cuvantCorect;if(same)cuvantCorect=0;else{cuvantCorect=1;}int target=cuvantCorect*1+456;next=target;}
/// <summary>
/// Ends with mode 0; flag and owner are not read.
/// </summary>
private static void TargetFrameworkNameEventDescriptor(ref int next,ref int mode,ref int resume,CodeIDEBaseComponent owner,bool flag)
{mode=0;}
/// <summary>
/// Calls the owner's EventMetadataCategoryMembershipDataEntry first, then goes to 285 when
/// getHasElementTypeDescriptor is set and 286 when it is null.
/// </summary>
private static void pwcsNameCustomAttributeNamedParameter(ref int next,ref int mode,ref int resume,CodeIDEBaseComponent owner)
{owner.EventMetadataCategoryMembershipDataEntry();int cuvantCorect;if(owner.getHasElementTypeDescriptor!=null)cuvantCorect=0;else{cuvantCorect=1;}int target=cuvantCorect*1+285;next=target;}
/// <summary>
/// Branches on whether the command can be used: 16 when IsAvailable is true, 17 when it is false.
/// </summary>
private static void ApartmentStatecPropertiesToTest(ref int next,ref int mode,ref int resume,ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence frame,ref NotSupportedKeyCollectionSetMethodReturn.WarningLevelCommand command,ref string label,CodeIDEBaseComponent owner)
{int cuvantCorect;if(command.IsAvailable)cuvantCorect=0;else{cuvantCorect=1;}int target=cuvantCorect*1+16;next=target;}
/// <summary>
/// Moves straight on to step 78 and touches none of the menu values.
/// </summary>
private static void QuickCacheEntryTypeFAggregatable(ref int next,ref int mode,ref int resume,Exception error,ref int index,ref object state,ref string label,ref System.Windows.Forms.ToolStripMenuItem menu,ref NotSupportedKeyCollectionSetMethodReturn.INVOCATIONFLAGSSPECIALFIELDgetApplicationEvidence frame,ref System.Windows.Forms.ToolStripMenuItem item,ref List<NotSupportedKeyCollectionSetMethodReturn.WarningLevelCommand>.Enumerator enumerator,ref NotSupportedKeyCollectionSetMethodReturn.WarningLevelCommand command,ref CodeIDEBaseComponent.VTLPSTRPlatformHelper helper,ref bool added,CodeIDEBaseComponent owner,System.Windows.Forms.ToolStripDropDown dropDown)
{next=78;}
/// <summary>
/// Ends with mode 0 and changes none of the path, exists, changed or context values.
/// </summary>
private static void HasCustomAttributeOpenWrite(ref int next,ref int mode,ref int resume,ref string path,ref bool exists,ref bool changed,ref ReadBytesIsJITOptimizerDisabled.CreateDefinitionContextProperty context,CodeIDEBaseComponent owner)
{mode=0;}
/// <summary>
/// Reports whether the two components hold different ScriptCode. string inequality compares
/// content, so two nulls count as equal while null and an empty string differ.
/// </summary>
private static bool AssemblyAttributesGoHereSAttachedToParent(ref int next,ref int mode,ref int resume,CodeIDEBaseComponent owner,CodeIDEBaseComponent other)
{bool cuvantCorect=owner.ScriptCode!=other.ScriptCode;mode=0;return cuvantCorect;}
/// <summary>
/// Goes to 63 when value is null, empty or only whitespace, and to 62 when it has content. The
/// returned false is a placeholder.
/// </summary>
private static bool ValueOpenStandardError(ref int next,ref int mode,ref int resume,Exception error,ref string folder,ref object state,ref Guid id,ref int count,ref int index,ref string fileName,ref string relativePath,ref DateTime modified,ref bool isBinary,ref byte[]bytes,ref Exception readError,ref string text,ref string value,GH_IReader reader,CodeIDEBaseComponent owner)
{int cuvantCorect=(string.IsNullOrWhiteSpace(value)?1:0)*1+62;next=cuvantCorect;bool result=default;return result;}
/// <summary>
/// Reads the whole file at fullPath as text and appends a non-binary FileContentInfo to the owner's
/// list. The entry carries the file name, relative path and UTC last-write time; count then grows
/// by one. A read failure throws out of this step, since nothing here catches it; otherwise it
/// continues at 120.
/// </summary>
private static void CTSISecurityEncodable(ref int next,ref int mode,ref int resume,Exception error,ref string folder,ref object state,ref string[]files,ref int count,ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription filter,ref string[]candidates,ref int index,ref string fullPath,ref string extension,ref string fileName,ref string relativePath,ref string text,ref byte[]bytes,ref Exception readError,CodeIDEBaseComponent owner)
{string cuvantCorect=System.IO.File.ReadAllText(fullPath);text=cuvantCorect;owner.DTSubStringPercentDecimalDigits.Add(new CodeIDEBaseComponent.FileContentInfo{FileName=fileName,IsBinary=false,TextContent=text,BinaryContent=null,RelativePath=relativePath,LastModified=System.IO.File.GetLastWriteTimeUtc(fullPath)});count++;next=120;}
/// <summary>
/// Gathers the document's components through the owner, clears the owner's getComparerTimeZone and
/// runs EventMetadataCategoryMembershipDataEntry. It then starts an enumerator at 316. The new
/// enumerator sits before the first element, so MoveNext must run before Current is read.
/// </summary>
private static void IsDSgetInfrastructure(ref int next,ref int mode,ref int resume,Exception error,ref List<CodeIDEBaseComponent>.Enumerator enumerator,ref CodeIDEBaseComponent other,CodeIDEBaseComponent owner,GH_Document document)
{List<CodeIDEBaseComponent>components=owner.HashMembershipConditionTargetFrameworkAttribute(document);owner.getComparerTimeZone=false;owner.EventMetadataCategoryMembershipDataEntry();List<CodeIDEBaseComponent>.Enumerator created=components.GetEnumerator();enumerator=created;next=316;}
/// <summary>
/// Applies order to the component's input parameter list via SortInput and ends.
/// </summary>
private static void AddTaskLongPathHelper(ref int next,ref int mode,ref int resume,ref CodeIDEBaseComponent.BinaryObjectCurrentThreadActivityId frame,ref List<IGH_Param>current,ref bool same,ref int index,ref int[] order,ref object state,List<IGH_Param> ordered,bool isInput,CodeIDEBaseComponent owner)
{owner.Params.SortInput(order);mode=0;}
/// <summary>
/// Releases the file-list enumerator and hands back with mode 3.
/// </summary>
private static void FormatterTypeStyleCovariant(ref int next,ref int mode,ref int resume,Exception error,ref string folder,ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,ref CodeIDEBaseComponent.FileContentInfo file,ref object state,ref string placeholder,ref string relativePath,ref string scriptPath,ref string text,ref string filePath,CodeIDEBaseComponent owner)
{enumerator.Dispose();mode=3;}
/// <summary>
/// Goes to 149 when document is non-null and 150 when it is null. The returned list is only a
/// placeholder null.
/// </summary>
private static List<CodeIDEBaseComponent> GetManifestResourceStreamgetNewEnum(ref int next,ref int mode,ref int resume,ref List<CodeIDEBaseComponent>components,ref GH_Document document,CodeIDEBaseComponent owner)
{int cuvantCorect;if(document!=null)cuvantCorect=0;else{cuvantCorect=1;}int target=cuvantCorect*1+149;next=target;List<CodeIDEBaseComponent>result=default;return result; }
/// <summary>
/// Releases the open stream and hands back with mode 3. stream must be non-null, since it is not
/// checked here.
/// </summary>
private static bool CompatibleComparerOptional(ref int next,ref int mode,ref int resume,Exception error,ref int attempt,ref System.Collections.Generic.IEnumerator<string>files,ref System.IO.FileStream stream,ref bool locked,CodeIDEBaseComponent owner)
{stream.Dispose();mode=3;bool result=default;return result;}
/// <summary>
/// Goes to 133 when other is a valid box and 132 when it is not. The default box returned is only a
/// placeholder.
/// </summary>
private static Rhino.Geometry.BoundingBox OpcodesStandardName(ref int next,ref int mode,ref int resume,ref Rhino.Geometry.BoundingBox box,ref Rhino.Geometry.BoundingBox other,CodeIDEBaseComponent owner)
{int cuvantCorect=(other.IsValid?1:0)*1+132;next=cuvantCorect;Rhino.Geometry.BoundingBox result=default;return result;}
/// <summary>
/// Substitutes the owner's GetComponentIdentifier for every occurrence of placeholder in the file
/// text and writes the result to scriptPath, then continues at 107. String.Replace throws when
/// placeholder is null or empty.
/// </summary>
private static void getEscapedCodeBaseAuthenticode(ref int next,ref int mode,ref int resume,Exception error,ref string folder,ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,ref CodeIDEBaseComponent.FileContentInfo file,ref object state,ref string placeholder,ref string relativePath,ref string scriptPath,ref string text,ref string filePath,CodeIDEBaseComponent owner)
{string cuvantCorect=file.TextContent.Replace(placeholder,owner.GetComponentIdentifier);text=cuvantCorect;System.IO.File.WriteAllText(scriptPath,text);next=107;}
/// <summary>
/// Hands back with mode 3 and resume 259 and changes no other value.
/// </summary>
private static void getDirectoryNamePadRight(ref int next,ref int mode,ref int resume,Exception error,ref List<CodeIDEBaseComponent>.Enumerator enumerator,CodeIDEBaseComponent owner,bool flag)
{mode=3;resume=259;}
/// <summary>
/// Loads the owner's file entry at index into file. Text entries lead to 31 and binary entries to
/// 32; the extension is computed, but its value is not kept.
/// </summary>
private static bool DataCollectionStopEventPayload(ref int next,ref int mode,ref int resume,Exception error,ref object state,ref Guid id,ref string[]files,ref string folder,ref int index,ref CodeIDEBaseComponent.FileContentInfo file,ref Exception writeError,ref int count,ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription filter,ref string[]candidates,ref int position,ref string fullPath,ref string extension,ref string fileName,ref string relativePath,ref string text,ref byte[]bytes,ref Exception readError,GH_IWriter writer,CodeIDEBaseComponent owner)
{CodeIDEBaseComponent.FileContentInfo item=owner.DTSubStringPercentDecimalDigits[index];file=item;Path.GetExtension(file.FileName);int target=(owner.DTSubStringPercentDecimalDigits[index].IsBinary?1:0)*1+31;next=target;bool result=default;return result;}
/// <summary>
/// Records that the lock was obtained by setting locked to true, then hands back with mode 4 and
/// resume 249.
/// </summary>
private static bool CMSSECTIONIDEVENTSECTIONDeploymentData(ref int next,ref int mode,ref int resume,Exception error,ref int attempt,ref System.Collections.Generic.IEnumerator<string>files,ref System.IO.FileStream stream,ref bool locked,CodeIDEBaseComponent owner)
{bool value=true;locked=value;mode=4;resume=249;bool result=default;return result;}
/// <summary>
/// Moves straight on to step 43 and touches no other value.
/// </summary>
private static bool RemoveNamedPermissionSetgetKeyChar(ref int next,ref int mode,ref int resume,Exception error,ref object state,ref Guid id,ref string[]files,ref string folder,ref int index,ref CodeIDEBaseComponent.FileContentInfo file,ref Exception writeError,ref int count,ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription filter,ref string[]candidates,ref int position,ref string fullPath,ref string extension,ref string fileName,ref string relativePath,ref string text,ref byte[]bytes,ref Exception readError,GH_IWriter writer,CodeIDEBaseComponent owner)
{next=43;bool result=default;return result;}
/// <summary>
/// Makes sure folder exists, which CreateDirectory allows when it is already there. Then writes
/// content to path, replacing any existing file and writing an empty file when content is null.
/// </summary>
private static void SpecialNameAttributeParameterModifier(ref int next,ref int mode,ref int resume,ref string path,ref string fileName,ref string folder,CodeIDEBaseComponent owner,string content)
{Directory.CreateDirectory(folder);System.IO.File.WriteAllText(path,content??string.Empty);mode=0;}
/// <summary>
/// Advances the enumerator: 255 when another component follows, 257 when the list is done (1*-2+257
/// against 0*-2+257).
/// </summary>
private static void IllogicalCallContextVTCY(ref int next,ref int mode,ref int resume,Exception error,ref List<CodeIDEBaseComponent>.Enumerator enumerator,CodeIDEBaseComponent owner,bool flag)
{int cuvantCorect=(enumerator.MoveNext()?1:0)*-2+257;next=cuvantCorect;}
/// <summary>
/// Ends with mode 0 and changes no other value.
/// </summary>
private static void ALIASaddUnobservedTaskException(ref int next,ref int mode,ref int resume,Exception error,ref List<CodeIDEBaseComponent>.Enumerator enumerator,CodeIDEBaseComponent owner,bool flag)
{mode=0;}
/// <summary>
/// Goes to 237 when a stream is open and 238 when stream is null.
/// </summary>
private static bool ClearBackgroundColor(ref int next,ref int mode,ref int resume,Exception error,ref int attempt,ref System.Collections.Generic.IEnumerator<string>files,ref System.IO.FileStream stream,ref bool locked,CodeIDEBaseComponent owner)
{int cuvantCorect;if(stream!=null)cuvantCorect=0;else{cuvantCorect=1;}int target=cuvantCorect*1+237;next=target;bool result=default;return result;}
/// <summary>
/// Writes the entry's text unchanged to filePath. It joins the placeholder branch at 107, so both
/// text paths continue at the same step.
/// </summary>
private static void AbbreviatedMonthGenitiveNamesEVENTACTIVITYCTRLCREATESETID(ref int next,ref int mode,ref int resume,Exception error,ref string folder,ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,ref CodeIDEBaseComponent.FileContentInfo file,ref object state,ref string placeholder,ref string relativePath,ref string scriptPath,ref string text,ref string filePath,CodeIDEBaseComponent owner)
{System.IO.File.WriteAllText(filePath,file.TextContent);next=107;}
/// <summary>
/// Takes the path at index, records its file name and wraps it in a FileInfo. The 0/1 choice is
/// scaled by 2, so an existing file leads to 125 and a missing one to 127.
/// </summary>
private static void IDENTITYATTRIBUTETypeDelegator(ref int next,ref int mode,ref int resume,ref string[]paths,ref int index,ref string fileName,ref FileInfo info,ref double size,ref object state,CodeIDEBaseComponent owner)
{string path=paths[index];Path.GetExtension(path);string name=Path.GetFileName(path);fileName=name;FileInfo created=new FileInfo(path);info=created;int cuvantCorect;if(info.Exists)cuvantCorect=0;else{cuvantCorect=1;}int target=cuvantCorect*2+125;next=target;}
/// <summary>
/// Releases the parsed JsonDocument and hands back with mode 4.
/// </summary>
private static void getTotalFreeSpacegetLocalizationResources(ref int next,ref int mode,ref int resume,Exception error,ref object state,ref string path,ref string json,ref string key,ref JsonDocumentOptions options,ref JsonDocument document,ref JsonElement root,ref JsonElement element,ref Exception parseError,ref List<CodeIDEBaseComponent>.Enumerator enumerator,CodeIDEBaseComponent owner)
{document.Dispose();mode=4;}
/// <summary>
/// Returns the flag that the marking loop sets, true only on the owner instance.
/// </summary>
private static bool infoAddToken(ref int next,ref int mode,ref int resume,CodeIDEBaseComponent owner)
{bool cuvantCorect=owner.getComparerTimeZone;mode=0;return cuvantCorect;}
/// <summary>
/// Looks up the document the owner belongs to and stores it in document. A component not placed in
/// a document yields null and leads to 150, while a found document leads to 149.
/// </summary>
private static List<CodeIDEBaseComponent> getInputBlockSizeFonts(ref int next,ref int mode,ref int resume,ref List<CodeIDEBaseComponent>components,ref GH_Document document,CodeIDEBaseComponent owner)
{GH_Document found=owner.OnPingDocument();document=found;int cuvantCorect;if(document!=null)cuvantCorect=0;else{cuvantCorect=1;}int target=cuvantCorect*1+149;next=target;List<CodeIDEBaseComponent>result=default;return result; }
/// <summary>
/// Goes to 491 when text is null, empty or only whitespace, and to 492 when it has content. The
/// returned string is a placeholder null.
/// </summary>
private static string setNumberGroupSizesgetName(ref int next,ref int mode,ref int resume,ref string[]parts,ref int index,ref string result,string text)
{int cuvantCorect;if(string.IsNullOrWhiteSpace(text))cuvantCorect=0;else{cuvantCorect=1;}int target=cuvantCorect*1+491;next=target;string value=default;return value; }
/// <summary>
/// Calls the owner's FullTrustZoneUntrustedNaN and ends with mode 0.
/// </summary>
private static void DynDataFileSystemEnumerableFactory(ref int next,ref int mode,ref int resume,CodeIDEBaseComponent owner)
{owner.FullTrustZoneUntrustedNaN();mode=0;}
/// <summary>
/// Runs EventMetadataCategoryMembershipDataEntry on the current component, then advances: 307 when
/// another follows, 310 at the end.
/// </summary>
private static void ParametersLocalDateTime(ref int next,ref int mode,ref int resume,Exception error,ref List<CodeIDEBaseComponent>components,ref List<CodeIDEBaseComponent>.Enumerator enumerator,ref CodeIDEBaseComponent current,ref string code,CodeIDEBaseComponent owner)
{current.EventMetadataCategoryMembershipDataEntry();int cuvantCorect=(enumerator.MoveNext()?1:0)*-3+310;next=cuvantCorect;}
/// <summary>
/// Draws the component's viewport wires through the base DrawViewportWires with the given preview
/// arguments, then ends.
/// </summary>
private static void WriteTimeoutRuntimeFieldInfoStub(ref int next,ref int mode,ref int resume,CodeIDEBaseComponent owner,IGH_PreviewArgs args)
{owner.DrawViewportWires(args);mode=0;}
/// <summary>
/// Writes the entry's bytes to filePath, replacing any existing file. It then advances: 86 when
/// another entry follows (1*-22+108), 108 when the list is done.
/// </summary>
private static void FusionSerializationNullKey(ref int next,ref int mode,ref int resume,Exception error,ref string folder,ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,ref CodeIDEBaseComponent.FileContentInfo file,ref object state,ref string placeholder,ref string relativePath,ref string scriptPath,ref string text,ref string filePath,CodeIDEBaseComponent owner)
{System.IO.File.WriteAllBytes(filePath,file.BinaryContent);int cuvantCorect=(enumerator.MoveNext()?1:0)*-22+108;next=cuvantCorect;}
/// <summary>
/// Hands back with mode 4 and resume 110 and changes no other value.
/// </summary>
private static void XKeyStorageFlagsTokenOrigin(ref int next,ref int mode,ref int resume,Exception error,ref string folder,ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator,ref CodeIDEBaseComponent.FileContentInfo file,ref object state,ref string placeholder,ref string relativePath,ref string scriptPath,ref string text,ref string filePath,CodeIDEBaseComponent owner)
{mode=4;resume=110;}
/// <summary>
/// Ensures the script files exist before anything else, then branches on
/// LastCalledMethodClassPoprefpopipop: 384 when null, 385 when set. fileName and arguments are not
/// read in this step.
/// </summary>
private static System.Diagnostics.Process GenericParStartListening(ref int next,ref int mode,ref int resume,CodeIDEBaseComponent owner,string fileName,string arguments)
{owner.EnsureScriptFiles();int cuvantCorect;if(owner.LastCalledMethodClassPoprefpopipop==null)cuvantCorect=0;else{cuvantCorect=1;}int target=cuvantCorect*1+384;next=target;System.Diagnostics.Process result=default;return result; }
/// <summary>
/// Ends with mode 0 and changes no other value.
/// </summary>
private static void UnrestrictedIsolatedStoragegetAssemblyFullName(ref int next,ref int mode,ref int resume,Exception error,ref List<CodeIDEBaseComponent>.Enumerator enumerator,ref CodeIDEBaseComponent other,CodeIDEBaseComponent owner,GH_Document document)
{mode=0;}
/// <summary>
/// Ends with mode 0 and leaves the file list, counters and paths unchanged.
/// </summary>
private static void setXmlElementNameMetadataSectionUsagePatterns(ref int next,ref int mode,ref int resume,Exception error,ref string folder,ref object state,ref string[]files,ref int count,ref NotSupportedKeyCollectionSetMethodReturn.BackupOperatorCommonObjectSecurity.IgnoreReturnOSDescription filter,ref string[]candidates,ref int index,ref string fullPath,ref string extension,ref string fileName,ref string relativePath,ref string text,ref byte[]bytes,ref Exception readError,CodeIDEBaseComponent owner)
{mode=0;}
/// <summary>
/// Returns box as it stands and ends with mode 0; other is not read.
/// </summary>
private static Rhino.Geometry.BoundingBox getDomainManagerSDQ(ref int next,ref int mode,ref int resume,ref Rhino.Geometry.BoundingBox box,ref Rhino.Geometry.BoundingBox other,CodeIDEBaseComponent owner)
{Rhino.Geometry.BoundingBox result=box;mode=0;return result;}
/// <summary>
/// Goes to 12 when any CodeIDEBaseComponent in the document satisfies the owner's FalseNumLockOn
/// test, and to 13 when none does. Any stops at the first match, so later components are not
/// tested.
/// </summary>
private static void MscorlibDictionaryKeyCollectionDebugViewCustomAttributeData(ref int next,ref int mode,ref int resume,CodeIDEBaseComponent owner,GH_Document document)
{int cuvantCorect;if(document.Objects.OfType<CodeIDEBaseComponent>().Any(owner.FalseNumLockOn))cuvantCorect=0;else{cuvantCorect=1;}int target=cuvantCorect*1+12;next=target;}
        #endregion
    }
}

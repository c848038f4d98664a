/*
 * Holds single-step helpers for several routines on a Grasshopper component that are run as state
 * machines. Each routine's locals are passed in by ref, so every step reads and writes the
 * caller's own variables. A step writes the next step's number into state, often choosing between
 * two numbers with a (condition ? 1 : 0) * k + base formula. It writes exitCode to stop the loop,
 * and for exitCode 3 it also sets resumeState. The steps cover syncing input and output parameters
 * with parsed definitions, reading a JSON settings file, writing text files, tearing down a
 * watcher field, and walking file and component lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Timers;
using System.Windows.Forms;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO.Types;
using GH_IO.Serialization;


using Rhino;
using Rhino.Geometry;

using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using System.IO.Compression;
using Rhino.Commands;
using Rhino.Runtime;
using System.Text;

using GhostWriter.Properties;

namespace GhostWriter
{
  #region Component
  public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
  {
    /// <summary>
    /// One step of the parameter-sync routine for a parameter that already has a matching
    /// definition. The parameter is taken out of staleParams, so it is not treated as left over.
    /// Its Name and NickName are both set to the definition's Name, and its Description and Access
    /// are copied from the same definition.
    /// </summary>
    private static void SecureStringToCoTaskMemAnsiEnumSByteTypeInfo(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<IGH_Param> staleParams, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitionEnumerator, ref getOSXgetActivationType match, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param newParam, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitions)
    {
      staleParams.Remove(param);
      param.Name = match.StackBuilderSinkPartialTrustVisibilityLevel.Name;
      param.NickName = match.StackBuilderSinkPartialTrustVisibilityLevel.Name;
      // A null description is stored as an empty string, so the parameter's Description is never
      // set to null here.
      param.Description = match.StackBuilderSinkPartialTrustVisibilityLevel.Description ?? string.Empty;
      param.Access = match.StackBuilderSinkPartialTrustVisibilityLevel.Access;
      // Picks the next state by direction. An output parameter (isOutput true) gives 1 * 1 + 385 =
      // 386, and an input parameter gives 0 + 385 = 385.
      state = (isOutput ? 1 : 0) * 1 + 385;
    }
    private static void getContainerIDInvalidCultureId(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref Guid instanceId, ref string scriptPath, ref SaveCompletedCLRSurrogateClassName saveState, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
    {
      // Jumps straight to step 162. No locals are touched.
      state = 162;
    }
    private static void CDSCollectionETWBCLProviderThisCall(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<IGH_Param> staleParams, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitionEnumerator, ref getOSXgetActivationType match, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param newParam, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitions)
    {
      // definitionEnumerator is a List<T>.Enumerator struct passed by ref, so MoveNext advances
      // the caller's own copy. If another definition is left, the step goes to -7 + 388 = 381.
      // Once the list is used up, it goes to 388.
      state = (definitionEnumerator.MoveNext() ? 1 : 0) * -7 + 388;
    }
    private static void RevokeGender(ref int state, ref int exitCode, ref int resumeState, ref string filePath, ref string fullPath, ref string fileName, CodeIDEBaseComponent component, string content)
    {
      // File.WriteAllText creates or overwrites the file. A null content is written as an empty
      // string, so the file ends up empty instead of the call failing on null.
      File.WriteAllText(filePath, content ?? string.Empty);
      // exitCode 0 ends the routine once the write has succeeded.
      exitCode = 0;
    }
    /// <summary>
    /// Rebuilds the parameter layout from freshly parsed script definitions, first for inputs and
    /// then for outputs.
    /// </summary>
    private static void getDefaultIconThrowOnUnmappableCharMask(ref int state, ref int exitCode, ref int resumeState, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputDefinitions, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputDefinitions, CodeIDEBaseComponent component)
    {
      // The parsed list is stored on the component before it is split, so both filters below read
      // the same snapshot.
      component.InitOnlyWriteAllText = component.ParseScriptParams();
      // The input and output lists come from two separate predicates applied to the same cached
      // list, and each Where/ToList pass makes a new list.
      List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> inputs = component.InitOnlyWriteAllText.Where(TokenPrimaryOffendingNumber.ConsoleColorPermitOnly.setCreationTimeUtcRemoveAccessRule).ToList();
      inputDefinitions = inputs;
      List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> outputs = component.InitOnlyWriteAllText.Where(TokenPrimaryOffendingNumber.ConsoleColorPermitOnly.getIsOutputRedirectedLongList).ToList();
      outputDefinitions = outputs;
      // Inputs are applied with isOutput false before outputs with true. Both lists are also
      // handed back through the ref arguments.
      component.getTryLengthBinaryCrossAppDomainAssembly(inputDefinitions, false);
      component.getTryLengthBinaryCrossAppDomainAssembly(outputDefinitions, true);
      exitCode = 0;
    }
    private static void getActualValueLogAlways(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
    {
      // Makes the call and then leaves with exitCode 3, storing 308 in resumeState for the caller
      // to continue from.
      component.getIsNeutralCultureApplicationSecurityManager();
      exitCode = 3;
      resumeState = 308;
    }
    private static bool getTargetSchedulerRecursive(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref int index, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
    {
      // exitCode 4 leaves the routine. The bool returned here is default, that is false.
      exitCode = 4;
      return default;
    }
    private static bool IEnumSTOREASSEMBLYINSTALLATIONREFERENCEResolveNamespace(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref string text, ref object lockObject, ref Guid instanceId, ref int version, ref int count, ref DefaultInterpolatedStringHandler handler1, ref string fallbackImagePath, ref string errorMessage, ref DateTime now, ref bool displayImagePath, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref byte[] bytes, ref Exception error, ref DefaultInterpolatedStringHandler handler6, ref string path, ref string content, GH_IReader reader, CodeIDEBaseComponent component)
    {
      // A null, empty or whitespace StrongNameTokenFromAssemblyExCompatibilityFlag sends control
      // to 64. Any other text sends it to 1 + 64 = 65.
      state = (string.IsNullOrWhiteSpace(component.StrongNameTokenFromAssemblyExCompatibilityFlag) ? 0 : 1) * 1 + 64;
      return default;
    }
    private static void GetFieldTypeAndNameFromXmlElementAllFiles(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool files)
    {
      // Calls VolumeUpMathSymbol(false) on the component at the enumerator's current position,
      // then advances. This step therefore expects MoveNext to have returned true already.
      componentEnumerator.Current.VolumeUpMathSymbol(false);
      // With another component left, the next state is -2 + 252 = 250, which handles the next
      // element. When the list is used up, it is 252.
      state = (componentEnumerator.MoveNext() ? 1 : 0) * -2 + 252;
    }
    private static string GetMembersWrapper(ref int state, ref int exitCode, ref int resumeState, ref string path, ref object lockObject, CodeIDEBaseComponent component)
    {
      // ChannelPriorityMinute writes path straight into the caller's local through out. A true
      // result leads to 188 and false leads to 187.
      state = (component.ChannelPriorityMinute(out path) ? 1 : 0) * 1 + 187;
      return default;
    }
    private static string IEquatableIIDICMS(ref int state, ref int exitCode, ref int resumeState, ref string[] lines, ref int lineIndex, ref string result, string format)
    {
      // Splits the current line on ';', maps each piece with a selector, and keeps the first piece
      // that passes the predicate. If no piece passes, FirstOrDefault gives null. lineIndex must
      // be within lines, or the indexer throws.
      string firstValue = lines[lineIndex].Split(';').Select(TokenPrimaryOffendingNumber.ConsoleColorPermitOnly.ApplicationsIActivator).FirstOrDefault(TokenPrimaryOffendingNumber.ConsoleColorPermitOnly.GetHashFromFileFileDialogPermissionAccess);
      result = firstValue;
      // A null or blank result goes to 1 + 451 = 452, and a usable value goes to 451.
      state = (string.IsNullOrWhiteSpace(result) ? 1 : 0) * 1 + 451;
      return default;
    }
    private static string VTVARIANTShiftPressed(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<string> lines, ref string result, ref object lockObject, CodeIDEBaseComponent component)
    {
      // Returns whatever the earlier steps left in result. exitCode 0 tells the caller to use this
      // return value.
      string str2 = result;
      exitCode = 0;
      return str2;
    }
    private static void EventTokenAwayFromZero(ref int state, ref int exitCode, ref int resumeState, ref AccountDomainUsersSidOrderablePartitioner closure, CodeIDEBaseComponent component, FileSystemEventArgs args)
    {
      // Ends the routine at once with exitCode 0 and leaves every other local as it is.
      exitCode = 0;
    }
    private static void getExceptionTypeConfiguredGuid(ref int state, ref int exitCode, ref int resumeState, ref DateStartTan closure, ref List<IGH_Param> inputs, ref bool matches, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> parameters, bool force, CodeIDEBaseComponent component)
    {
      // When inputs still match, control goes to 415. On the first mismatch it goes to 416.
      state = (matches ? 0 : 1) * 1 + 415;
    }
    private static void getInnerExceptionsUnsolicitedInput(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
    {
      // Replaces the component's attributes (the m_attributes field inherited through
      // GH_Component) with a new GHVScodeCSComponentAttribute bound to this component.
      component.m_attributes = new GHVScodeCSComponentAttribute(component);
      exitCode = 0;
    }
    private static void StaticArrayInitTypeSizeKeySizes(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref string path, ref object lockObject, ref string[] lines, ref int lineIndex, ref getTryOffsetLdsflda.HebrewValueIClientFormatterSink engine, ref string[] files, ref int fileIndex, ref string file, ref string name, ref string extension, ref string source, ref string target, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent component)
    {
      // Ends the file-processing routine with exitCode 0.
      exitCode = 0;
    }
    private static void getProcessorArchitectureAssemblyAttributesGoHereS(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<IGH_Param> staleParams, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitionEnumerator, ref getOSXgetActivationType match, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param newParam, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitions)
    {
      // Disposes the parameter enumerator before leaving with exitCode 1. The struct is disposed
      // through the caller's ref copy.
      paramEnumerator.Dispose();
      exitCode = 1;
    }
    private static void BltUnInterface(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component, IGH_PreviewArgs args)
    {
      // A true result from TryDrawScriptViewportMeshes(args) selects 138, and false selects 137.
      state = (component.TryDrawScriptViewportMeshes(args) ? 1 : 0) * 1 + 137;
    }
    private static bool GCSettingsDefineProperty(ref int state, ref int exitCode, ref int resumeState, ref object lockObject, ref GH_Document document, ref string documentPath, ref DefaultInterpolatedStringHandler handler, ref string message, CodeIDEBaseComponent component, ref string directory)
    {
      // Takes the parent directory of the path held in TopLevelAssemblyTypeResolversetAsInt and
      // returns it through directory. The method then reports true.
      directory = Directory.GetParent(component.TopLevelAssemblyTypeResolversetAsInt).FullName;
      bool found = true;
      exitCode = 0;
      return found;
    }
    private static void SurrogateEncodergetMilliseconds(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
    {
      // A live ObjectMapInfoBrfalseS goes to 320, where it is torn down. A null field skips to
      // 321.
      state = (component.ObjectMapInfoBrfalseS != null ? 0 : 1) * 1 + 320;
    }
    private static void EventSourcegetIsSignature(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref string path, ref object lockObject, ref string[] lines, ref int lineIndex, ref getTryOffsetLdsflda.HebrewValueIClientFormatterSink engine, ref string[] files, ref int fileIndex, ref string file, ref string name, ref string extension, ref string source, ref string target, ref byte[] bytes, ref Exception error, CodeIDEBaseComponent component)
    {
      // Advances to the next file before testing the bound. For example, with 3 files and
      // fileIndex at 1, the index becomes 2. Since 2 < 3, the next state is -8 + 122 = 114. When
      // fileIndex reaches 3, the next state is 122.
      fileIndex = fileIndex + 1;
      state = (fileIndex < files.Length ? 1 : 0) * -8 + 122;
    }
    private static void TaiwanCalendarGetTerrestrialBranch(ref int state, ref int exitCode, ref int resumeState, ref DateStartTan closure, ref List<IGH_Param> inputs, ref bool matches, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> parameters, bool force, CodeIDEBaseComponent component)
    {
      // Reads the component's current input list so it can be compared with the list held in the
      // closure.
      List<IGH_Param> currentInputs = component.Params.Input;
      inputs = currentInputs;
      bool sameCount = inputs.Count == closure.COREPATHTOOLONGCultureAwareRandomizedComparer.Count;
      // matches starts as the count comparison. If the counts differ, it is false before any
      // element is checked, so the element loop cannot index past the shorter list.
      matches = sameCount;
      int start = 0;
      // Resets the element index to 0 before state 412 runs the comparison.
      index = start;
      state = 412;
    }
    private static void SetKeyToIntPtr(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool files)
    {
      // Jumps to step 251 without advancing componentEnumerator.
      state = 251;
    }
    private static void REQUIREDstream(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<IGH_Param> staleParams, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitionEnumerator, ref getOSXgetActivationType match, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param newParam, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitions)
    {
      // A successful RegisterOutputParam goes to 404, and a refused registration goes to 403.
      state = (component.Params.RegisterOutputParam(newParam) ? 1 : 0) * 1 + 403;
    }
    private static void setAllInternalsVisibleEnumCustomAttributes(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref int index, ref DefaultInterpolatedStringHandler handler, ref object lockObject, ref string text, ref ToolStripMenuItem menuItem, ref MathSymbolgetRevision.setUsageAllowedManaged closure, ref ToolStripMenuItem subItem, ref List<getTryOffsetLdsflda.MuiResourceTypeIdIntStringIdsSizeFromDefaultContext>.Enumerator entryEnumerator, ref getTryOffsetLdsflda.MuiResourceTypeIdIntStringIdsSizeFromDefaultContext entry, ref PartialTrustVisibilityLevelGetObject menuState, ref bool isChecked, CodeIDEBaseComponent component, ToolStripDropDown menu)
    {
      // Disposes the menu-entry enumerator and leaves with exitCode 3.
      entryEnumerator.Dispose();
      exitCode = 3;
    }
    private static Rhino.Geometry.BoundingBox NumParameterToken(ref int state, ref int exitCode, ref int resumeState, ref BoundingBox result, ref BoundingBox box, CodeIDEBaseComponent component)
    {
      // Returns the box passed in unchanged, and exitCode 0 ends the routine with this value.
      BoundingBox clippingBox = box;
      exitCode = 0;
      return clippingBox;
    }
    private static void getMillisecondParseConfigFile(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
    {
      // JsonElement.GetString returns the text for a String element and null for a Null element.
      // It throws for any other kind.
      string propertyValue = property.GetString();
      value = propertyValue;
      exitCode = 3;
      // Leaves with exitCode 3 and resumeState 292, so the value just read has to stay in value
      // for later steps.
      resumeState = 292;
    }
    private static void getIsSystemAclCanonicalCallConvWinapi(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
    {
      // Event raising is switched off before Dispose, so no further notifications arrive while the
      // object is being torn down.
      component.ObjectMapInfoBrfalseS.EnableRaisingEvents = false;
      component.ObjectMapInfoBrfalseS.Dispose();
      // Clearing the field makes the null test in SurrogateEncodergetMilliseconds take the 321
      // branch on a later pass.
      component.ObjectMapInfoBrfalseS = null;
      // Then checks the next field. If ParagraphSeparatorObjectWithMapTypedAssemId is set, the
      // next state is 322. If it is null, the next state is 323.
      state = (component.ParagraphSeparatorObjectWithMapTypedAssemId != null ? 0 : 1) * 1 + 322;
    }
    private static void NativeCalendarNameManifestRunner(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<IGH_Param> staleParams, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitionEnumerator, ref getOSXgetActivationType match, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param newParam, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitions)
    {
      // Jumps straight to step 395.
      state = 395;
    }
    private static void ChangeWrapperHandleStrengthSymbolType(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
    {
      // Reads the whole settings file into json in one call, so the file must exist and be
      // readable at this point.
      string fileText = File.ReadAllText(settingsPath);
      json = fileText;
      // Blank or whitespace-only text goes to 1 * 8 + 284 = 292 and skips parsing. Any other text
      // goes to 284.
      state = (string.IsNullOrWhiteSpace(json) ? 1 : 0) * 8 + 284;
    }
    private static void BooleanArrayPathHelper(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
    {
      // A String property gives ((1 - 1) * -1) + 287 = 287. Any other kind gives ((0 - 1) * -1) +
      // 287 = 288, so only string values reach the 287 path.
      state = (((property.ValueKind == JsonValueKind.String ? 1 : 0) + -1) * -1 * 1 + 287);
    }
    private static bool MaxTraceSetInfoClassGroup(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref Guid instanceId, ref string[] files, ref string path, ref int fileIndex, ref FileContentInfo fileContent, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception writeError, ref int count, ref getTryOffsetLdsflda.HebrewValueIClientFormatterSink engine, ref string[] items, ref int itemIndex, ref string file, ref string name, ref string extension, ref string source, ref DefaultInterpolatedStringHandler handler11, ref string target, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref DefaultInterpolatedStringHandler handler21, ref Exception error, GH_IWriter writer, CodeIDEBaseComponent component)
    {
      // Starts the file loop at index 0 before handing control to 36.
      int start = 0;
      fileIndex = start;
      state = 36;
      return default;
    }
    private static void NonVersionableAttributeIBindableVectorView(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref string directory, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileContentInfo, ref object lockObject, ref string settingsPath, ref string value, ref string fullPath, ref string json, ref string filePath, CodeIDEBaseComponent component)
    {
      // Overwrites the target file with the entry's TextContent, then continues at 107.
      File.WriteAllText(filePath, fileContentInfo.TextContent);
      state = 107;
    }
    private static bool AddDiscretionaryAclLockRecursionException(ref int state, ref int exitCode, ref int resumeState, ref object lockObject, ref GH_Document document, ref string documentPath, ref DefaultInterpolatedStringHandler handler, ref string message, CodeIDEBaseComponent component, ref string directory)
    {
      // This branch reports that no directory was found: directory is cleared to null and the
      // method returns false.
      directory = null;
      bool found = false;
      exitCode = 0;
      return found;
    }
    private static void IdentityHolderOemComma(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref string directory, ref List<FileContentInfo>.Enumerator fileEnumerator, ref FileContentInfo fileContentInfo, ref object lockObject, ref string settingsPath, ref string value, ref string fullPath, ref string json, ref string filePath, CodeIDEBaseComponent component)
    {
      // Disposes the file-entry enumerator and leaves with exitCode 5.
      fileEnumerator.Dispose();
      exitCode = 5;
    }
    private static void IsBackgroundModeCNS(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool files)
    {
      // Uses the same formula as GetFieldTypeAndNameFromXmlElementAllFiles: 250 while components
      // remain and 252 when the list is used up. It makes no call on the current element.
      state = (componentEnumerator.MoveNext() ? 1 : 0) * -2 + 252;
    }
    private static void AllocateNamedDataSlotSerializedStreamHeader(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component, bool files)
    {
      // Ends the component loop with exitCode 0.
      exitCode = 0;
    }
    private static void oInstAM(ref int state, ref int exitCode, ref int resumeState, ref DateStartTan closure, ref List<IGH_Param> inputs, ref bool matches, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> parameters, bool force, CodeIDEBaseComponent component)
    {
      // IGH_Param is an interface, so == here compares references. A different parameter object
      // with the same name or type still counts as a mismatch.
      bool sameParam = inputs[index] == closure.COREPATHTOOLONGCultureAwareRandomizedComparer[index];
      matches = sameParam;
      // The index advances even on a mismatch, but the state below stops the loop in that case.
      int next = index + 1;
      index = next;
      // A match goes to 413, where the next element is checked. A mismatch goes to 414.
      state = (matches ? 0 : 1) * 1 + 413;
    }
    private static void AccessTokenGetRuntimeInterfaceMap(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref string settingsPath, ref string value, ref string json, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator componentEnumerator, CodeIDEBaseComponent component)
    {
      // Leaves the settings routine with exitCode 4.
      exitCode = 4;
    }
    private static void mretValRuntimeTypeCache(ref int state, ref int exitCode, ref int resumeState, CodeIDEBaseComponent component)
    {
      // Ends the routine with exitCode 0.
      exitCode = 0;
    }
    private static void TypesEventName(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref Guid instanceId, ref string scriptPath, ref SaveCompletedCLRSurrogateClassName saveState, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
    {
      // Copies the runtime Guid, the script path and a new SaveCompletedCLRSurrogateClassName into
      // the caller's locals. Later steps then work from these copies, not the live fields.
      Guid runtimeId = component.RuntimeGuid;
      instanceId = runtimeId;
      string path = component.TopLevelAssemblyTypeResolversetAsInt;
      scriptPath = path;
      SaveCompletedCLRSurrogateClassName newState = new SaveCompletedCLRSurrogateClassName(component);
      saveState = newState;
      // Continues at 157 once the three values have been captured.
      state = 157;
    }
    private static void AddSentinelRequireSecObject(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref List<IGH_Param> staleParams, ref List<IGH_Param> inputParams, ref List<IGH_Param> outputParams, ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator definitionEnumerator, ref getOSXgetActivationType match, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existingParam, ref IGH_Param newParam, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> definitions)
    {
      // Starts enumerating outputParams into the shared paramEnumerator, which a later step must
      // dispose. Then continues at 399.
      List<IGH_Param>.Enumerator enumerator = outputParams.GetEnumerator();
      paramEnumerator = enumerator;
      state = 399;
    }
    private static bool opExclusiveOrBeep(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref int index, ref IEnumerator<string> lineEnumerator, ref FileStream stream, ref bool result, CodeIDEBaseComponent component)
    {
      // Jumps to 227 and returns default, that is false.
      state = 227;
      return default;
    }
    private static bool MultiDomainHostAllocateBufferAged(ref int state, ref int exitCode, ref int resumeState, Exception caught, ref object lockObject, ref Guid instanceId, ref string[] files, ref string path, ref int fileIndex, ref FileContentInfo fileContent, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref Exception writeError, ref int count, ref getTryOffsetLdsflda.HebrewValueIClientFormatterSink engine, ref string[] items, ref int itemIndex, ref string file, ref string name, ref string extension, ref string source, ref DefaultInterpolatedStringHandler handler11, ref string target, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] bytes, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref DefaultInterpolatedStringHandler handler21, ref Exception error, GH_IWriter writer, CodeIDEBaseComponent component)
    {
      // With items still left (itemIndex < items.Length), the next state is -8 + 47 = 39.
      // Otherwise it is 47.
      state = ((itemIndex < items.Length ? 1 : 0) * -8 + 47);
      return default;
    }
  }
  #endregion Component
}

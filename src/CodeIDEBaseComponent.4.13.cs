/*
 * Holds single steps of several component routines, each a static method that reports through
 * three ref integers: nextState names the step to run next, action is set to 0 by steps that
 * finish (returning a result where the method has one), and some steps set action to 3, 4 or 5, a
 * few of them with a resumeState. A routine's locals are carried between its steps as ref
 * parameters, so steps with the same parameter list work on the same variables, such as a List
 * enumerator started in one step and advanced in another. Branching steps turn a test into 0 or 1
 * and compute the next state as branch times a stride plus a base, for example 1 * -17 + 248 =
 * 231. The steps cover retry counting around a FileStream, script and GUID handling next to
 * Grasshopper reading and writing, folder and file checks, input parameter updates, an open-file
 * dialog, language loading, JSON steps, bounding box selection and ending processes for a
 * document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Rhino.Geometry;

namespace GhostWriter
{
	public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
	{
		/// <summary>
		/// Finishes with a false result; action 0 goes with the return, and nextState and
		/// resumeState keep whatever values they had.
		/// </summary>
		private static bool StepReturnFalse(ref int nextState, ref int action, ref int resumeState)
		{
			bool flag = false;
			action = 0;
			return flag;
		}

		private static void StepBranchOnPendingValue(ref int nextState, ref int action, ref int resumeState, CodeIDEBaseComponent component)
		{
			int branch;
			// A non-null ArrayTypeMismatchExceptionGetRefTypeOfImplType gives branch 0 and state
			// 285; null gives branch 1 and state 286.
			if (component.ArrayTypeMismatchExceptionGetRefTypeOfImplType != null)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int num = branch * 1 + 285;
			nextState = num;
		}

		/// <summary>
		/// Shares its parameter list with StepCaptureState, so enumerableFlag here is the copy of
		/// IsSetEnumerableTypeInfo taken there, not the live property.
		/// </summary>
		private static void StepBranchOnIsSet(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object syncRoot, ref Guid guid, ref string metadata, ref bool enumerableFlag, ref CodeIDEBaseComponent.getAsCySuccessfulAccess access, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
		{
			int branch;
			if (enumerableFlag)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			// True gives 0 * 1 + 165 = 165; false gives 166.
			int num = branch * 1 + 165;
			nextState = num;
		}

		/// <summary>
		/// Sets action 3 without touching nextState; the bool it returns is the default, false.
		/// </summary>
		private static bool StepFileRetryExit(ref int nextState, ref int action, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool succeeded, CodeIDEBaseComponent component)
		{
			action = 3;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Ends the routine with action 0 and produces no value.
		/// </summary>
		private static void StepFinish(ref int nextState, ref int action, ref int resumeState, CodeIDEBaseComponent component)
		{
			action = 0;
		}

		/// <summary>
		/// Guid.TryParse writes straight into the shared guid, leaving Guid.Empty there when
		/// guidText cannot be parsed.
		/// </summary>
		private static bool StepParseGuid(ref int nextState, ref int action, ref int resumeState, Exception exception, ref string guidText, ref object syncRoot, ref Guid guid, ref int firstNumber, ref int secondNumber, ref string firstText, ref string secondText, ref DateTime timestamp, ref bool flag, ref byte[] data, ref Exception error, ref string thirdText, ref string scriptText, GH_IReader reader, CodeIDEBaseComponent component)
		{
			int branch;
			if (Guid.TryParse(guidText, out guid))
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			// The stride of 2 makes a parsed GUID go to 51 and a failed parse to 53, skipping 52.
			int num = branch * 2 + 51;
			nextState = num;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// The List enumerator is a struct held by ref, so this MoveNext advances the routine's own
		/// enumerator instead of a copy that would be lost on return.
		/// </summary>
		private static void StepNextComponent(ref int nextState, ref int action, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent component)
		{
			// MoveNext true gives 1 * -2 + 303 = 301; an exhausted list gives 303.
			int num = (enumerator.MoveNext() ? 1 : 0) * -2 + 303;
			nextState = num;
		}

		/// <summary>
		/// Equality of the two RuntimeGuid values is the result, returned with action 0.
		/// </summary>
		private static bool StepCompareRuntimeGuid(ref int nextState, ref int action, ref int resumeState, CodeIDEBaseComponent first, CodeIDEBaseComponent second)
		{
			bool result = first.RuntimeGuid == second.RuntimeGuid;
			action = 0;
			return result;
		}

		/// <summary>
		/// Enters the write routine by going to state 33; the writer and the other shared locals
		/// are not read here.
		/// </summary>
		private static bool StepWriteBegin(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object syncRoot, ref Guid guid, ref string[] files, ref string file, ref int fileIndex, ref CodeIDEBaseComponent.FileContentInfo info, ref Exception error, ref int count, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes entry, ref string[] parts, ref int partIndex, ref string firstText, ref string secondText, ref string thirdText, ref string fourthText, ref string fifthText, ref byte[] data, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
		{
			nextState = 33;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Directory.Exists returns false for a missing or invalid folder, giving 0 * 3 + 194 =
		/// 194; an existing folder gives 197.
		/// </summary>
		private static string StepCheckDirectoryExists(ref int nextState, ref int action, ref int resumeState, ref string folder, ref object syncRoot, CodeIDEBaseComponent component)
		{
			int branch = (Directory.Exists(folder) ? 1 : 0) * 3 + 194;
			nextState = branch;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Finishes the language routine with action 0.
		/// </summary>
		private static void StepLanguageFinish(ref int nextState, ref int action, ref int resumeState, ref string path, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel language, CodeIDEBaseComponent component)
		{
			action = 0;
		}

		/// <summary>
		/// Finishes with action 0; flag is not read.
		/// </summary>
		private static void StepFinishWithFlag(ref int nextState, ref int action, ref int resumeState, CodeIDEBaseComponent component, bool flag)
		{
			action = 0;
		}

		/// <summary>
		/// Finishes the reload variant of the language routine with action 0.
		/// </summary>
		private static void StepLanguageReloadFinish(ref int nextState, ref int action, ref int resumeState, ref string path, ref bool reload, ref bool notify, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel language, CodeIDEBaseComponent component)
		{
			action = 0;
		}

		/// <summary>
		/// Finishes the watcher routine with action 0; the handlers in the shared locals are not
		/// touched.
		/// </summary>
		private static void StepWatcherFinish(ref int nextState, ref int action, ref int resumeState, ref string path, ref object syncRoot, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent component)
		{
			action = 0;
		}

		private static void StepBranchOnEventState(ref int nextState, ref int action, ref int resumeState, ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode opcode, ref object syncRoot, CodeIDEBaseComponent component)
		{
			int branch;
			// True from ReturnTypeEventCommandEventArgs gives 407; false gives 408.
			if (component.ReturnTypeEventCommandEventArgs())
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int num = branch * 1 + 407;
			nextState = num;
		}

		/// <summary>
		/// Shares its parameter list with StepCreateDialog, StepReadDialogFileName and
		/// StepReturnSelectedFile.
		/// </summary>
		private static string StepCheckDialogCreated(ref int nextState, ref int action, ref int resumeState, Exception exception, ref OpenFileDialog dialog, ref string fileName, string title, string filter)
		{
			int branch;
			if (dialog != null)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			// A created dialog goes to 394; a null one goes to 395.
			int num = branch * 1 + 394;
			nextState = num;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Continues the JSON routine at state 341 without reading any of its locals.
		/// </summary>
		private static void StepJsonContinue(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object syncRoot, ref string path, ref string json, ref string text, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			nextState = 341;
		}

		/// <summary>
		/// Stores the given GUID in GetPointArraysetValue and finishes with action 0.
		/// </summary>
		private static void StepAssignGuid(ref int nextState, ref int action, ref int resumeState, CodeIDEBaseComponent component, Guid guid)
		{
			component.GetPointArraysetValue = guid;
			action = 0;
		}

		/// <summary>
		/// The enumerator is stored in the shared paramEnumerator before MoveNext is called, so
		/// StepNextParam's first MoveNext moves it onto the first input.
		/// </summary>
		private static void StepBeginParamEnumeration(ref int nextState, ref int action, ref int resumeState, Exception exception, ref List<IGH_Param> remaining, ref List<IGH_Param> existing, ref List<IGH_Param> inputs, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator descriptions, ref CodeIDEBaseComponent.NotHebrewDigitPostconditionOnException state, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param newParam, ref object syncRoot, bool changed, CodeIDEBaseComponent component, List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items)
		{
			List<IGH_Param>.Enumerator enumerator = inputs.GetEnumerator();
			paramEnumerator = enumerator;
			nextState = 442;
		}

		/// <summary>
		/// Returns a new list whose only element is the component itself, with action 0.
		/// </summary>
		private static List<CodeIDEBaseComponent> StepSingleComponentList(ref int nextState, ref int action, ref int resumeState, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
		{
			List<CodeIDEBaseComponent> list = new List<CodeIDEBaseComponent>();
			list.Add(component);
			action = 0;
			return list;
		}

		/// <summary>
		/// Continues the enumeration at state 266.
		/// </summary>
		private static void StepEnumerationContinue(ref int nextState, ref int action, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component)
		{
			nextState = 266;
		}

		private static void StepResetMessage(ref int nextState, ref int action, ref int resumeState, ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode opcode, ref object syncRoot, CodeIDEBaseComponent component)
		{
			// BindingFlagsIRuntimeEvidenceFactory(false) runs before Message is reset, and
			// Message, the text Grasshopper draws under the component, is then set back to
			// ScriptName.
			component.BindingFlagsIRuntimeEvidenceFactory(false);
			component.Message = component.ScriptName;
			action = 0;
		}

		/// <summary>
		/// Belongs to the retry routine whose attempt, paths, stream and succeeded are shared with
		/// StepIncrementAttempt, StepResetAttempt and StepDisposeStream.
		/// </summary>
		private static bool StepCheckStreamOpened(ref int nextState, ref int action, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool succeeded, CodeIDEBaseComponent component)
		{
			int branch;
			if (stream != null)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			// An open stream gives 237; a null stream gives 238.
			int num = branch * 1 + 237;
			nextState = num;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Unlike its sibling steps, this one takes opcode by value, and it only reads
		/// Entries.Count.
		/// </summary>
		private static void StepCheckEntries(ref int nextState, ref int action, ref int resumeState, ref object syncRoot, Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode opcode, CodeIDEBaseComponent component)
		{
			int branch;
			if (opcode.Entries.Count == 0)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			// No entries gives 21; one or more gives 22.
			int num = branch * 1 + 21;
			nextState = num;
		}

		/// <summary>
		/// Counts an attempt and chooses between continuing and leaving the retry.
		/// </summary>
		private static bool StepIncrementAttempt(ref int nextState, ref int action, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool succeeded, CodeIDEBaseComponent component)
		{
			int num = attempt + 1;
			attempt = num;
			int branch;
			// After StepResetAttempt sets attempt to 0, the first call raises it to 1 and goes to
			// 231, and counts 2, 3 and 4 also go to 231.
			if (attempt < 5)
			{
				branch = 1;
			}
			else
			{
				branch = 0;
			}
			// branch 1 gives 1 * -17 + 248 = 231; the call that raises attempt to 5 gives branch 0
			// and state 248.
			int num2 = branch * -17 + 248;
			nextState = num2;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// A FileContentInfo with BinaryContent set goes to 96; a null BinaryContent goes to 0 + 11
		/// + 96 = 107.
		/// </summary>
		private static void StepCheckBinaryContent(ref int nextState, ref int action, ref int resumeState, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo info, ref object syncRoot, ref string path, ref string firstText, ref string secondText, ref string thirdText, ref string fourthText, CodeIDEBaseComponent component)
		{
			int branch;
			if (info.BinaryContent != null)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int num = branch * 11 + 96;
			nextState = num;
		}

		private static void StepNextParam(ref int nextState, ref int action, ref int resumeState, Exception exception, ref List<IGH_Param> remaining, ref List<IGH_Param> existing, ref List<IGH_Param> inputs, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator descriptions, ref CodeIDEBaseComponent.NotHebrewDigitPostconditionOnException state, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param newParam, ref object syncRoot, bool changed, CodeIDEBaseComponent component, List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items)
		{
			// MoveNext true gives 1 * -4 + 439 = 435; no more inputs gives 439.
			int branch = (paramEnumerator.MoveNext() ? 1 : 0) * -4 + 439;
			nextState = branch;
		}

		private static void StepCheckAvailability(ref int nextState, ref int action, ref int resumeState, ref Microsoft.CodeAnalysis.NInameInsert.IsByRefLikeAttributegetOpcode opcode, ref Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.DefaultEncoderendAction encoderAction, ref string text, CodeIDEBaseComponent component)
		{
			int branch;
			// An available encoder action gives 16; an unavailable one gives 17.
			if (encoderAction.IsAvailable)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int num = branch * 1 + 16;
			nextState = num;
		}

		/// <summary>
		/// Finishes the GUID routine with action 0.
		/// </summary>
		private static void StepGuidFinish(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object syncRoot, ref Guid guid, ref string metadata, ref bool enumerableFlag, ref CodeIDEBaseComponent.getAsCySuccessfulAccess access, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
		{
			action = 0;
		}

		private static bool StepCheckFilesEmpty(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object syncRoot, ref Guid guid, ref string[] files, ref string file, ref int fileIndex, ref CodeIDEBaseComponent.FileContentInfo info, ref Exception error, ref int count, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes entry, ref string[] parts, ref int partIndex, ref string firstText, ref string secondText, ref string thirdText, ref string fourthText, ref string fifthText, ref byte[] data, ref Exception writeError, GH_IWriter writer, CodeIDEBaseComponent component)
		{
			int branch;
			// An empty array gives 29; any file present gives 1 * 9 + 29 = 38.
			if (files.Length == 0)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int num = branch * 9 + 29;
			nextState = num;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Only secondPath is tested here; firstPath goes to StepNormalizePaths unchecked.
		/// </summary>
		private static bool StepCheckPathBlank(ref int nextState, ref int action, ref int resumeState, Exception exception, ref bool isMatch, ref string firstPath, ref string secondPath)
		{
			int branch;
			// Null, empty and whitespace-only paths all give branch 0 and state 211; any other
			// text gives 212.
			if (string.IsNullOrWhiteSpace(secondPath))
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int num = branch * 1 + 211;
			nextState = num;
			bool result = default(bool);
			return result;
		}

		private static void StepNextComponentAlt(ref int nextState, ref int action, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent component)
		{
			// MoveNext true gives 1 * -3 + 310 = 307; an exhausted list gives 310.
			int num = (enumerator.MoveNext() ? 1 : 0) * -3 + 310;
			nextState = num;
		}

		private static void StepInvokeFirstRefresh(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object syncRoot, ref Guid guid, ref string metadata, ref bool enumerableFlag, ref CodeIDEBaseComponent.getAsCySuccessfulAccess access, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
		{
			// Calls PhonegetKeyAvailable, then sets action 5 with resumeState 169; nextState is
			// left unchanged.
			component.PhonegetKeyAvailable();
			action = 5;
			resumeState = 169;
		}

		private static bool StepCheckScriptBlank(ref int nextState, ref int action, ref int resumeState, Exception exception, ref string guidText, ref object syncRoot, ref Guid guid, ref int firstNumber, ref int secondNumber, ref string firstText, ref string secondText, ref DateTime timestamp, ref bool flag, ref byte[] data, ref Exception error, ref string thirdText, ref string scriptText, GH_IReader reader, CodeIDEBaseComponent component)
		{
			int branch;
			// A null, empty or whitespace-only IsNewContextOKImporterCallback gives 64; any other
			// text gives 65.
			if (string.IsNullOrWhiteSpace(component.IsNewContextOKImporterCallback))
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int num = branch * 1 + 64;
			nextState = num;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Finishes the parameter layout routine with action 0.
		/// </summary>
		private static void StepParamSyncFinish(ref int nextState, ref int action, ref int resumeState, ref CodeIDEBaseComponent.PublisherIdentityPermissionAttributeDiscretionaryAclAutoInheritRequired layout, ref List<IGH_Param> inputs, ref bool sameCount, ref int index, ref int[] indices, ref object syncRoot, List<IGH_Param> parameters, bool rebuild, CodeIDEBaseComponent component)
		{
			action = 0;
		}

		private static void StepInvokeSecondRefresh(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object syncRoot, ref Guid guid, ref string metadata, ref bool enumerableFlag, ref CodeIDEBaseComponent.getAsCySuccessfulAccess access, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
		{
			// Calls RijndaelManagedTransformOem, then sets action 5 with resumeState 163, a
			// different resume point from StepInvokeFirstRefresh.
			component.RijndaelManagedTransformOem();
			action = 5;
			resumeState = 163;
		}

		/// <summary>
		/// Returns secondBox with action 0; StepReturnFirstBox is its counterpart for firstBox.
		/// </summary>
		private static BoundingBox StepReturnSecondBox(ref int nextState, ref int action, ref int resumeState, ref BoundingBox firstBox, ref BoundingBox secondBox, CodeIDEBaseComponent component)
		{
			BoundingBox result = secondBox;
			action = 0;
			return result;
		}

		/// <summary>
		/// Same outcome as StepReturnFalse: false is returned with action 0.
		/// </summary>
		private static bool StepReturnFalseAlt(ref int nextState, ref int action, ref int resumeState)
		{
			bool result = false;
			action = 0;
			return result;
		}

		private static void StepCheckTextExtension(ref int nextState, ref int action, ref int resumeState, Exception exception, ref string folder, ref object syncRoot, ref string[] files, ref int fileIndex, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes entry, ref string[] parts, ref int partIndex, ref string fileName, ref string extension, ref string firstText, ref string secondText, ref string thirdText, ref byte[] data, ref Exception error, CodeIDEBaseComponent component)
		{
			int branch;
			// An extension found in txtExts gives 116; any other extension gives 117.
			if (txtExts.Contains(extension))
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int num = branch * 1 + 116;
			nextState = num;
		}

		/// <summary>
		/// Returns firstBox with action 0.
		/// </summary>
		private static BoundingBox StepReturnFirstBox(ref int nextState, ref int action, ref int resumeState, ref BoundingBox firstBox, ref BoundingBox secondBox, CodeIDEBaseComponent component)
		{
			BoundingBox result = firstBox;
			action = 0;
			return result;
		}

		private static void StepEndProcessesOnClose(ref int nextState, ref int action, ref int resumeState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
		{
			// Processes are ended before IsSetEnumerableTypeInfo is cleared, so a later
			// StepCheckEnumerableFlag on this component picks 314.
			component.EndAllProcess();
			component.IsSetEnumerableTypeInfo = false;
			nextState = 368;
		}

		/// <summary>
		/// Shares path with StepDeleteFile; content is not read here.
		/// </summary>
		private static void StepCheckFileExists(ref int nextState, ref int action, ref int resumeState, ref string path, ref string firstText, ref string secondText, CodeIDEBaseComponent component, string content)
		{
			int branch;
			// File.Exists is false for a missing file and also for a null or invalid path, so all
			// of these go to 186; an existing file goes to 185.
			if (File.Exists(path))
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int num = branch * 1 + 185;
			nextState = num;
		}

		private static void StepNextDocumentComponent(ref int nextState, ref int action, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
		{
			// MoveNext true gives 1 * -3 + 320 = 317; no more components gives 320.
			int branch = (enumerator.MoveNext() ? 1 : 0) * -3 + 320;
			nextState = branch;
		}

		private static string StepCheckMetadataBlank(ref int nextState, ref int action, ref int resumeState, ref string folder, ref object syncRoot, CodeIDEBaseComponent component)
		{
			// The test is reversed from most steps: blank or null metadata gives branch 1 and
			// state 196, and any other text gives 195.
			int branch = (string.IsNullOrWhiteSpace(component.FindEnumerableElementTypeHashElementTransformMetadata) ? 1 : 0) * 1 + 195;
			nextState = branch;
			string result = default(string);
			return result;
		}

		private static void StepCheckEnumerableFlag(ref int nextState, ref int action, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component, GH_Document document)
		{
			// A set flag gives 315; a cleared one gives 314.
			int branch = (component.IsSetEnumerableTypeInfo ? 1 : 0) * 1 + 314;
			nextState = branch;
		}

		private static void StepCheckIsBinary(ref int nextState, ref int action, ref int resumeState, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo info, ref object syncRoot, ref string path, ref string firstText, ref string secondText, ref string thirdText, ref string fourthText, CodeIDEBaseComponent component)
		{
			int branch;
			// A binary entry goes to 105 and a text entry to 107, the same state
			// StepCheckBinaryContent picks when BinaryContent is null.
			if (info.IsBinary)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int num = branch * 2 + 105;
			nextState = num;
		}

		/// <summary>
		/// Returns the file name that StepReadDialogFileName stored, with action 0.
		/// </summary>
		private static string StepReturnSelectedFile(ref int nextState, ref int action, ref int resumeState, Exception exception, ref OpenFileDialog dialog, ref string fileName, string title, string filter)
		{
			string selectedFile = fileName;
			action = 0;
			return selectedFile;
		}

		private static void StepStoreBinaryText(ref int nextState, ref int action, ref int resumeState, CodeIDEBaseComponent component)
		{
			// Calls AtRequiredFromBinary again rather than reusing the text from
			// StepReadBinaryText, and stores the result in IDynamicPropertyC.
			component.IDynamicPropertyC = component.AtRequiredFromBinary();
			action = 0;
		}

		private static List<CodeIDEBaseComponent> StepCheckDocument(ref int nextState, ref int action, ref int resumeState, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent component)
		{
			int branch;
			// A document gives 149; null gives 150.
			if (document != null)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int num = branch * 1 + 149;
			nextState = num;
			List<CodeIDEBaseComponent> result = default(List<CodeIDEBaseComponent>);
			return result;
		}

		/// <summary>
		/// Applies the language already held in the shared local, without loading it again as
		/// StepLoadLanguage does.
		/// </summary>
		private static void StepApplyLanguage(ref int nextState, ref int action, ref int resumeState, ref string path, ref bool reload, ref bool notify, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel language, CodeIDEBaseComponent component)
		{
			Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.SetCanceledgetOpaqueLength.headLowSetOnInvokeMres(component, path, component.AgentSnapshotRuntimeName, language, component.AgentSnapshotRuntimeInfo);
			int branch;
			if (reload)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			// reload true gives 363; false gives 364.
			int num = branch * 1 + 363;
			nextState = num;
		}

		/// <summary>
		/// Removing param from remaining means it is no longer counted as an unmatched input once
		/// it has been updated.
		/// </summary>
		private static void StepUpdateParam(ref int nextState, ref int action, ref int resumeState, Exception exception, ref List<IGH_Param> remaining, ref List<IGH_Param> existing, ref List<IGH_Param> inputs, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator descriptions, ref CodeIDEBaseComponent.NotHebrewDigitPostconditionOnException state, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param currentParam, ref IGH_Param newParam, ref object syncRoot, bool changed, CodeIDEBaseComponent component, List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> items)
		{
			remaining.Remove(param);
			// Name and NickName both take the described name, so the short label on the canvas
			// equals the full name.
			param.Name = state.LCIDConversionAttributeCMSSECTIONID.Name;
			param.NickName = state.LCIDConversionAttributeCMSSECTIONID.Name;
			// A null description becomes an empty string.
			param.Description = (state.LCIDConversionAttributeCMSSECTIONID.Description ?? string.Empty);
			param.Access = state.LCIDConversionAttributeCMSSECTIONID.Access;
			// changed true gives 429; false gives 428.
			int num = (changed ? 1 : 0) * 1 + 428;
			nextState = num;
		}

		/// <summary>
		/// Sets action 4 with resumeState 373; the document and context are not used here.
		/// </summary>
		private static void StepDocumentContextLeave(ref int nextState, ref int action, ref int resumeState, Exception exception, GH_DocumentContext context, CodeIDEBaseComponent component, GH_Document document)
		{
			action = 4;
			resumeState = 373;
		}

		/// <summary>
		/// Finishes the preview routine with action 0; args are not read.
		/// </summary>
		private static void StepPreviewFinish(ref int nextState, ref int action, ref int resumeState, CodeIDEBaseComponent component, IGH_PreviewArgs args)
		{
			action = 0;
		}

		private static string StepCreateDialog(ref int nextState, ref int action, ref int resumeState, Exception exception, ref OpenFileDialog dialog, ref string fileName, string title, string filter)
		{
			// title and filter are not applied to the new dialog in this step, which continues at
			// 390.
			OpenFileDialog openFileDialog = new OpenFileDialog();
			dialog = openFileDialog;
			nextState = 390;
			string result = default(string);
			return result;
		}

		private static void StepCaptureState(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object syncRoot, ref Guid guid, ref string metadata, ref bool enumerableFlag, ref CodeIDEBaseComponent.getAsCySuccessfulAccess access, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
		{
			// Takes copies of RuntimeGuid, the metadata text and the flag, so later steps in this
			// routine see their values as they were here, even if the component changes them.
			Guid runtimeGuid = component.RuntimeGuid;
			guid = runtimeGuid;
			string currentMetadata = component.FindEnumerableElementTypeHashElementTransformMetadata;
			metadata = currentMetadata;
			bool isSetEnumerableTypeInfo = component.IsSetEnumerableTypeInfo;
			enumerableFlag = isSetEnumerableTypeInfo;
			// A new getAsCySuccessfulAccess is built for the component and kept in the shared
			// access local before going to state 159.
			CodeIDEBaseComponent.getAsCySuccessfulAccess newAccess = new CodeIDEBaseComponent.getAsCySuccessfulAccess(component);
			access = newAccess;
			nextState = 159;
		}

		private static bool StepStoreScript(ref int nextState, ref int action, ref int resumeState, Exception exception, ref string guidText, ref object syncRoot, ref Guid guid, ref int firstNumber, ref int secondNumber, ref string firstText, ref string secondText, ref DateTime timestamp, ref bool flag, ref byte[] data, ref Exception error, ref string thirdText, ref string scriptText, GH_IReader reader, CodeIDEBaseComponent component)
		{
			// The script is stored before it is tested, so blank text is kept on the component and
			// then goes to 64, while other text goes to 65.
			component.IsNewContextOKImporterCallback = scriptText;
			int branch;
			if (string.IsNullOrWhiteSpace(component.IsNewContextOKImporterCallback))
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int num = branch * 1 + 64;
			nextState = num;
			bool result = default(bool);
			return result;
		}

		private static void StepDeleteFile(ref int nextState, ref int action, ref int resumeState, ref string path, ref string firstText, ref string secondText, CodeIDEBaseComponent component, string content)
		{
			// File.Delete does not throw when the file is absent, and action 0 ends the routine
			// right after.
			File.Delete(path);
			action = 0;
		}

		private static bool StepResetAttempt(ref int nextState, ref int action, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool succeeded, CodeIDEBaseComponent component)
		{
			// Starts the count at 0 and goes to 247, ahead of the increments in
			// StepIncrementAttempt.
			int num = 0;
			attempt = num;
			nextState = 247;
			bool result = default(bool);
			return result;
		}

		private static void StepFileContentFinish(ref int nextState, ref int action, ref int resumeState, Exception exception, ref string folder, ref List<CodeIDEBaseComponent.FileContentInfo>.Enumerator enumerator, ref CodeIDEBaseComponent.FileContentInfo info, ref object syncRoot, ref string path, ref string firstText, ref string secondText, ref string thirdText, ref string fourthText, CodeIDEBaseComponent component)
		{
			// Finishes the file content routine with action 0.
			action = 0;
		}

		private static bool StepNormalizePaths(ref int nextState, ref int action, ref int resumeState, Exception exception, ref bool isMatch, ref string firstPath, ref string secondPath)
		{
			// GetFullPath resolves relative parts against the process's current directory, so
			// "a/../b.txt" becomes the full path of b.txt there.
			string fullPath = Path.GetFullPath(firstPath);
			firstPath = fullPath;
			string fullPath2 = Path.GetFullPath(secondPath);
			secondPath = fullPath2;
			// Sets action 4 with resumeState 215, leaving the normalized paths in the shared
			// locals.
			action = 4;
			resumeState = 215;
			bool result = default(bool);
			return result;
		}

		private static void StepCheckRunningCount(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object syncRoot, ref Guid guid, ref string metadata, ref bool enumerableFlag, ref CodeIDEBaseComponent.getAsCySuccessfulAccess access, ref Exception firstError, ref Exception secondError, ref Exception thirdError, CodeIDEBaseComponent component)
		{
			int branch;
			// A count of 0 from ThreadTransferSendObjHost gives 155; any other count gives 156.
			if (component.ThreadTransferSendObjHost() == 0)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int num = branch * 1 + 155;
			nextState = num;
		}

		private static string StepReadDialogFileName(ref int nextState, ref int action, ref int resumeState, Exception exception, ref OpenFileDialog dialog, ref string fileName, string title, string filter)
		{
			// Reads FileName into the shared local, then sets action 5 with resumeState 396, where
			// StepReturnSelectedFile can hand it back.
			string selectedFile = dialog.FileName;
			fileName = selectedFile;
			action = 5;
			resumeState = 396;
			string result = default(string);
			return result;
		}

		private static void StepLoadLanguage(ref int nextState, ref int action, ref int resumeState, ref string path, ref bool reload, ref bool notify, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel language, CodeIDEBaseComponent component)
		{
			// Loads the language for path through CFMutexIndex and keeps it in the shared local,
			// so StepApplyLanguage can later reuse it without loading again.
			Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel loadedLanguage = Microsoft.CodeAnalysis.NInameInsert.setDynamicBaseCallingConvention.CFMutexIndex(component, path);
			language = loadedLanguage;
			Microsoft.CodeAnalysis.NInameInsert.setDynamicBaseCallingConvention.RestrictedSkipVisibilityChecksRemoteServer(path);
			// getASCIIRightCtrlPressed is cleared only after
			// RestrictedSkipVisibilityChecksRemoteServer has run for the path.
			component.getASCIIRightCtrlPressed = false;
			Microsoft.CodeAnalysis.setWindowLeftAsymmetricKeyExchangeFormatter.SetCanceledgetOpaqueLength.headLowSetOnInvokeMres(component, path, component.AgentSnapshotRuntimeName, language, component.AgentSnapshotRuntimeInfo);
			int branch;
			if (reload)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			// Ends with the same reload choice as StepApplyLanguage: true gives 363, false gives
			// 364.
			int num = branch * 1 + 363;
			nextState = num;
		}

		private static void StepJsonInvoke(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object syncRoot, ref string path, ref string json, ref string text, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			// Calls getStateConfiguredTaskAwaiter, then sets action 4 with resumeState 354.
			component.getStateConfiguredTaskAwaiter();
			action = 4;
			resumeState = 354;
		}

		private static bool StepReadBinaryText(ref int nextState, ref int action, ref int resumeState, ref string text, CodeIDEBaseComponent component)
		{
			string binaryText = component.AtRequiredFromBinary();
			text = binaryText;
			int branch;
			// A null text gives 224; any text, including empty, gives 225.
			if (text == null)
			{
				branch = 0;
			}
			else
			{
				branch = 1;
			}
			int num = branch * 1 + 224;
			nextState = num;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Finishes the language routine with action 0, like StepLanguageFinish.
		/// </summary>
		private static void StepLanguageFinishAlt(ref int nextState, ref int action, ref int resumeState, ref string path, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.getLanguageSentinel language, CodeIDEBaseComponent component)
		{
			action = 0;
		}

		/// <summary>
		/// Sets action 4 with resumeState 340 without calling anything.
		/// </summary>
		private static void StepJsonLeave(ref int nextState, ref int action, ref int resumeState, Exception exception, ref object syncRoot, ref string path, ref string json, ref string text, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component)
		{
			action = 4;
			resumeState = 340;
		}

		/// <summary>
		/// Finishes the enumeration with action 0; flag is not read.
		/// </summary>
		private static void StepEnumerationFinish(ref int nextState, ref int action, ref int resumeState, Exception exception, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent component, bool flag)
		{
			action = 0;
		}

		private static bool StepDisposeStream(ref int nextState, ref int action, ref int resumeState, Exception exception, ref int attempt, ref IEnumerator<string> paths, ref FileStream stream, ref bool succeeded, CodeIDEBaseComponent component)
		{
			// Disposes the stream before setting action 3, the same action StepFileRetryExit uses.
			stream.Dispose();
			action = 3;
			bool result = default(bool);
			return result;
		}

		private static void StepCompareInputCount(ref int nextState, ref int action, ref int resumeState, ref CodeIDEBaseComponent.PublisherIdentityPermissionAttributeDiscretionaryAclAutoInheritRequired layout, ref List<IGH_Param> inputs, ref bool sameCount, ref int index, ref int[] indices, ref object syncRoot, List<IGH_Param> parameters, bool rebuild, CodeIDEBaseComponent component)
		{
			// inputs refers to the component's own Params.Input list, so later steps that change
			// it change the component's inputs.
			List<IGH_Param> input = component.Params.Input;
			inputs = input;
			// For example, 3 inputs against 3 layout entries makes sameCount true, and 3 against 4
			// makes it false; index starts at 0 before state 455.
			bool flag = inputs.Count == layout.UIntPtrgetHasEmbeddedSource.Count;
			sameCount = flag;
			int num = 0;
			index = num;
			nextState = 455;
		}
	}
}

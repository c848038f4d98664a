/*
 * Static helper steps for a Grasshopper component that hosts Python through pythonnet. Each step
 * does one small action, such as advancing an enumerator, probing a file or a process module,
 * parsing a version, or building an output parameter. It then records a branch code in its con___
 * argument, or sets its i___ and num___ arguments. Working values travel between steps only
 * through the long lists of ref parameters and the component instance passed in last, so a caller
 * must pass the same variables to every step. Most steps return their type's default value; their
 * real output is what they write through ref.
 */
using Grasshopper.Kernel;
using Python.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GuestMemberAccessMask = GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask;
using GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction = GhostWriter.src.AvailableWaitHandleNumLocalTimeMark.GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction;



namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
		/// <summary>
		/// Tests whether gilstate___00 holds a Python lock state and encodes the answer in
		/// con___00; every other ref argument is left untouched.
		/// </summary>
		private static List<GuestMemberAccessMask> RootScopeDESCUNION(ref int con___00, ref int i___00, ref int num___00, Exception exception___00, ref List<GuestMemberAccessMask> list___00, ref string text___00, ref string[] array___00, ref object _object___00, ref string text2___00, ref Py.GILState gilstate___00, ref object _object2___00, ref object _object3___00, ref object _object4___00, ref IEnumerator enumerator___00, ref object _object5___00, ref object _object6___00, ref string text3___00, ref Dictionary<string, (string outputPart, string inputPart)> dictionary___00, ref Regex regex___00, ref IEnumerator enumerator2___00, ref string text4___00, ref string text5___00, ref string text6___00, ref IDisposable disposable___00, ref Dictionary<string, (string outputPart, string inputPart)> dictionary2___00, ref bool flag___00, ref string[] array2___00, ref int num2___00, ref string text7___00, ref Match match___00, ref int num3___00, ref int num4___00, ref int num5___00, ref int num6___00, ref object _object7___00, ref string text8___00, ref string text9___00, ref bool flag2___00, ref string text10___00, ref string text11___00, ref List<string> list2___00, ref object _object8___00, ref object _object9___00, ref object _object10___00, ref object _object11___00, ref List<string> list3___00, ref object _object12___00, ref object _object13___00, ref IEnumerator enumerator3___00, ref object _object14___00, ref int num7___00, ref string text12___00, ref bool flag3___00, ref string text13___00, CodeIDEPythonComponent codeIDEPythonComponent0___00)

		{
			int num8;
			// The while loop runs its body exactly once, so each branch is just a single
			// assignment; the same shape recurs in later steps.
			if (gilstate___00 != null)
			{
				while (true)
				{
					num8 = 0;
					break;
				}
			}
			else
			{
				num8 = 1;
			}
			// Non-null state gives 0 * 1 + 185 = 185; null gives 1 * 1 + 185 = 186.
			con___00 = num8 * 1 + 185;
			// The returned list is always null, so callers must read results from the ref
			// arguments and not from the return value.
			List<GuestMemberAccessMask> result = default;
			return result;
		}

		/// <summary>
		/// Turns flag___1 into a con___1 code and leaves task___1 and every other argument
		/// unchanged.
		/// </summary>
		private static Task AppendFormatOFFSETUNKNOWN(ref int con___1, ref int i___1, ref int num___1, Exception exception___1, ref object _object___1, ref bool flag___1, ref Task task___1, CodeIDEPythonComponent codeIDEPythonComponent0___1)

		{
			int num2;
			if (flag___1)
			{
				while (true)
				{
					num2 = 0;
					break;
				}
			}
			else
			{
				num2 = 1;
			}
			// flag true gives 0 + 319 = 319, false gives 1 + 319 = 320.
			int num3 = num2 * 1;
			con___1 = num3 + 319;
			Task result = default;
			return result;
		}

		/// <summary>
		/// Resets i___2 to 0 and returns false without touching the hash set, enumerator or strings
		/// it receives.
		/// </summary>
		private static bool CriticalHandlegetDetail(ref int con___2, ref int i___2, ref int num___2, Exception exception___2, ref string text___2, ref object _object___2, ref HashSet<string> hashSet___2, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction getOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction___2, ref IEnumerator<string> enumerator___2, ref string text2___2, ref string text3___2, ref bool flag___2, CodeIDEPythonComponent codeIDEPythonComponent0___2)

		{
			bool result = default(bool);
			i___2 = 0;
			return result;
		}

		/// <summary>
		/// Sets i___3 to 3 and returns a default PyRuntimeInfo; con___3 keeps whatever value it
		/// already had.
		/// </summary>
		private static PyRuntimeInfo SoapParameterAttributeAddSurrogate(ref int con___3, ref int i___3, ref int num___3, Exception exception___3, ref bool flag___3, ref List<string> list___3, ref string text___3, ref object _object___3, ref string[] array___3, ref int num2___3, ref string text2___3, ref string text3___3, ref List<string> list2___3, ref List<string> list3___3, ref IEnumerator<string> enumerator___3, ref string text4___3, ref string text5___3, ref PyRuntimeInfo pyRuntimeInfo___3, ref string text6___3, ref PyRuntimeInfo pyRuntimeInfo2___3, string text7___3, CodeIDEPythonComponent codeIDEPythonComponent0___3)

		{
			i___3 = 3;
			PyRuntimeInfo result = default(PyRuntimeInfo);
			return result;
		}

		/// <summary>
		/// Starts a fresh empty string list in list___4 and records the host executable path,
		/// picking the next code by whether a path was found.
		/// </summary>
		private static string ExitSymmetricAlgorithm(ref int con___4, ref int i___4, ref int num___4, Exception exception___4, ref List<string> list___4, ref string text___4, ref string text2___4, ref object _object___4, ref string text3___4, ref List<string>.Enumerator enumerator___4, ref string text4___4, ref string[] array___4, ref int num2___4, ref string text5___4, ref IEnumerator<string> enumerator2___4, ref string text6___4, ref IEnumerator<string> enumerator3___4, ref string text7___4, ref string text8___4)

		{
			List<string> list2___ = new List<string>();
			list___4 = list2___;
			// MainModule can be null, and the null-conditional then yields a null file name
			// instead of throwing, which the empty check below covers.
			string fileName = Process.GetCurrentProcess().MainModule?.FileName;
			text___4 = fileName;
			// An empty or null path gives 1 * 7 + 386 = 393; a real path gives 386.
			int num3 = (string.IsNullOrEmpty(text___4) ? 1 : 0) * 7;
			con___4 = num3 + 386;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Encodes whether list___5 holds any entries; the string inputs and the component argument
		/// are not read.
		/// </summary>
		private static PyRuntimeInfo DangerousGetRawSecurityContextGetEndComSlot(ref int con___5, ref int i___5, ref int num___5, Exception exception___5, ref bool flag___5, ref List<string> list___5, ref string text___5, ref object _object___5, ref string[] array___5, ref int num2___5, ref string text2___5, ref string text3___5, ref List<string> list2___5, ref List<string> list3___5, ref IEnumerator<string> enumerator___5, ref string text4___5, ref string text5___5, ref PyRuntimeInfo pyRuntimeInfo___5, ref string text6___5, ref PyRuntimeInfo pyRuntimeInfo2___5, string text7___5, CodeIDEPythonComponent codeIDEPythonComponent0___5)

		{
			int num2;
			if (list___5.Count == 0)
			{
				while (true)
				{
					num2 = 0;
					break;
				}
			}
			else
			{
				num2 = 1;
			}
			// An empty list gives 0 * 5 + 483 = 483; one or more entries give 1 * 5 + 483 = 488.
			int num3 = num2 * 5;
			con___5 = num3 + 483;
			PyRuntimeInfo result = default(PyRuntimeInfo);
			return result;
		}

		/// <summary>
		/// Reads one element of a Python tuple into pyObject2___6 and always moves on with code
		/// 267.
		/// </summary>
		private static void UCOMIBindCtxGetLocalValue(ref int con___6, ref int i___6, ref int num___6, Exception exception___6, ref object _object___6, ref List<GuestMemberAccessMask> list___6, ref List<GuestMemberAccessMask> list2___6, ref object[] array___6, ref int num2___6, ref int num3___6, ref object _object2___6, ref Type type___6, ref object _object3___6, ref MethodInfo methodInfo___6, ref object[] array2___6, ref MethodInfo methodInfo2___6, ref object _object4___6, ref Type type2___6, ref object _object5___6, ref MethodInfo methodInfo3___6, ref object[] array3___6, ref Py.GILState gilstate___6, ref List<PyObject> list3___6, ref PyDict pyDict___6, ref int num4___6, ref bool flag___6, ref PyTuple pyTuple___6, ref PyObject pyObject___6, ref PyTuple pyTuple2___6, ref int num5___6, ref int num6___6, ref PyObject pyObject2___6, ref PythonException ex___6, ref Exception ex2___6, CodeIDEPythonComponent codeIDEPythonComponent0___6, IGH_DataAccess dataAccess___6)

		{
			// The PyTuple indexer uses num6___6 as a zero-based position, so the index must lie
			// within the tuple's length or the lookup fails.
			PyObject item = pyTuple2___6[num6___6];
			pyObject2___6 = item;
			con___6 = 267;
		}

		/// <summary>
		/// Advances the non-generic enumerator and folds the result into a single formula instead
		/// of a branch.
		/// </summary>
		private static List<GuestMemberAccessMask> RuntimePropertyInfoPush(ref int con___7, ref int i___7, ref int num___7, Exception exception___7, ref List<GuestMemberAccessMask> list___7, ref string text___7, ref string[] array___7, ref object _object___7, ref string text2___7, ref Py.GILState gilstate___7, ref object _object2___7, ref object _object3___7, ref object _object4___7, ref IEnumerator enumerator___7, ref object _object5___7, ref object _object6___7, ref string text3___7, ref Dictionary<string, (string outputPart, string inputPart)> dictionary___7, ref Regex regex___7, ref IEnumerator enumerator2___7, ref string text4___7, ref string text5___7, ref string text6___7, ref IDisposable disposable___7, ref Dictionary<string, (string outputPart, string inputPart)> dictionary2___7, ref bool flag___7, ref string[] array2___7, ref int num2___7, ref string text7___7, ref Match match___7, ref int num3___7, ref int num4___7, ref int num5___7, ref int num6___7, ref object _object7___7, ref string text8___7, ref string text9___7, ref bool flag2___7, ref string text10___7, ref string text11___7, ref List<string> list2___7, ref object _object8___7, ref object _object9___7, ref object _object10___7, ref object _object11___7, ref List<string> list3___7, ref object _object12___7, ref object _object13___7, ref IEnumerator enumerator3___7, ref object _object14___7, ref int num7___7, ref string text12___7, ref bool flag3___7, ref string text13___7, CodeIDEPythonComponent codeIDEPythonComponent0___7)

		{
			// If another element exists the code is 1 * -129 + 180 = 51; when the sequence is
			// exhausted it is 0 + 180 = 180.
			int num8 = (enumerator___7.MoveNext() ? 1 : 0) * -129 + 180;
			con___7 = num8;
			List<GuestMemberAccessMask> result = default;
			return result;
		}

		/// <summary>
		/// Checks whether a static member of LIBFLAGSGetStringAndRelease has been set and encodes
		/// that in con___8.
		/// </summary>
		private static List<GuestMemberAccessMask> XMLgetWorkingSet(ref int con___8, ref int i___8, ref int num___8, Exception exception___8, ref List<GuestMemberAccessMask> list___8, ref string text___8, ref string[] array___8, ref object _object___8, ref string text2___8, ref Py.GILState gilstate___8, ref object _object2___8, ref object _object3___8, ref object _object4___8, ref IEnumerator enumerator___8, ref object _object5___8, ref object _object6___8, ref string text3___8, ref Dictionary<string, (string outputPart, string inputPart)> dictionary___8, ref Regex regex___8, ref IEnumerator enumerator2___8, ref string text4___8, ref string text5___8, ref string text6___8, ref IDisposable disposable___8, ref Dictionary<string, (string outputPart, string inputPart)> dictionary2___8, ref bool flag___8, ref string[] array2___8, ref int num2___8, ref string text7___8, ref Match match___8, ref int num3___8, ref int num4___8, ref int num5___8, ref int num6___8, ref object _object7___8, ref string text8___8, ref string text9___8, ref bool flag2___8, ref string text10___8, ref string text11___8, ref List<string> list2___8, ref object _object8___8, ref object _object9___8, ref object _object10___8, ref object _object11___8, ref List<string> list3___8, ref object _object12___8, ref object _object13___8, ref IEnumerator enumerator3___8, ref object _object14___8, ref int num7___8, ref string text12___8, ref bool flag3___8, ref string text13___8, CodeIDEPythonComponent codeIDEPythonComponent0___8)

		{
			int num8;
			if (LIBFLAGSGetStringAndRelease.getUIContextNativeMethods == null)
			{
				while (true)
				{
					num8 = 0;
					break;
				}
			}
			else
			{
				num8 = 1;
			}
			// A null member gives 0 + 55 = 55, a set member gives 1 + 55 = 56.
			int num9 = num8 * 1;
			con___8 = num9 + 55;
			List<GuestMemberAccessMask> result = default;
			return result;
		}

		/// <summary>
		/// Builds a three-part Version from regex groups 1, 2 and 3 of match___9 and reports
		/// success.
		/// </summary>
		private static bool GetAssemblyEvidenceCursorLeft(ref int con___9, ref int i___9, ref int num___9, ref object _object___9, ref Match match___9, ref Version version___9, string text___9)

		{
			// Groups "3", "11" and "4" produce Version 3.11.4; a group that did not take part in
			// the match has an empty Value, and int.Parse then throws FormatException, as it does
			// for digits beyond the int range with OverflowException.
			version___9 = new Version(int.Parse(match___9.Groups[1].Value), int.Parse(match___9.Groups[2].Value), int.Parse(match___9.Groups[3].Value));
			bool result = true;
			i___9 = 0;
			return result;
		}

		/// <summary>
		/// Checks whether enumerator3___10 must be disposed and stores the disposable view in
		/// disposable___10 for a later step.
		/// </summary>
		private static List<GuestMemberAccessMask> AppDomainEvidenceFactoryOpenExistingResult(ref int con___10, ref int i___10, ref int num___10, Exception exception___10, ref List<GuestMemberAccessMask> list___10, ref string text___10, ref string[] array___10, ref object _object___10, ref string text2___10, ref Py.GILState gilstate___10, ref object _object2___10, ref object _object3___10, ref object _object4___10, ref IEnumerator enumerator___10, ref object _object5___10, ref object _object6___10, ref string text3___10, ref Dictionary<string, (string outputPart, string inputPart)> dictionary___10, ref Regex regex___10, ref IEnumerator enumerator2___10, ref string text4___10, ref string text5___10, ref string text6___10, ref IDisposable disposable___10, ref Dictionary<string, (string outputPart, string inputPart)> dictionary2___10, ref bool flag___10, ref string[] array2___10, ref int num2___10, ref string text7___10, ref Match match___10, ref int num3___10, ref int num4___10, ref int num5___10, ref int num6___10, ref object _object7___10, ref string text8___10, ref string text9___10, ref bool flag2___10, ref string text10___10, ref string text11___10, ref List<string> list2___10, ref object _object8___10, ref object _object9___10, ref object _object10___10, ref object _object11___10, ref List<string> list3___10, ref object _object12___10, ref object _object13___10, ref IEnumerator enumerator3___10, ref object _object14___10, ref int num7___10, ref string text12___10, ref bool flag3___10, ref string text13___10, CodeIDEPythonComponent codeIDEPythonComponent0___10)

		{
			// The as cast yields null when the enumerator does not implement IDisposable, so no
			// exception is thrown here.
			IDisposable disposable2 = enumerator3___10 as IDisposable;
			disposable___10 = disposable2;
			int num8;
			if (disposable___10 != null)
			{
				while (true)
				{
					num8 = 0;
					break;
				}
			}
			else
			{
				num8 = 1;
			}
			// A disposable enumerator gives 0 + 163 = 163; a null one gives 1 + 163 = 164.
			int num9 = num8 * 1;
			con___10 = num9 + 163;
			List<GuestMemberAccessMask> result = default;
			return result;
		}

		/// <summary>
		/// Reads the file path of the process module at the enumerator's current position and
		/// chooses the next code by whether it is empty.
		/// </summary>
		private static string RSAPKCSSignatureDescriptiongetIsUnicodeClass(ref int con___11, ref int i___11, ref int num___11, Exception exception___11, ref Process process___11, ref object _object___11, ref Regex regex___11, ref IEnumerator enumerator___11, ref string text___11, ref string text2___11, ref string text3___11, ref string text4___11, ref string text5___11, ref string text6___11, ref IDisposable disposable___11)

		{
			// Current must be a ProcessModule, as the cast throws InvalidCastException for any
			// other element type; MoveNext must have returned true first.
			string fileName = ((ProcessModule)enumerator___11.Current).FileName;
			text___11 = fileName;
			// An empty path gives 6 + 429 = 435; a non-empty path gives 429.
			int num2 = (string.IsNullOrEmpty(text___11) ? 1 : 0) * 6;
			con___11 = num2 + 429;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Tries to parse the runtime's OpenSSL version string into version2___12 through the
		/// helper MessageDataGetZoneAndOrigin, with its out argument receiving the parsed value.
		/// </summary>
		private static bool IsLastFrameFromForeignExceptionStackTracegetDisallowPublisherPolicy(ref int con___12, ref int i___12, ref int num___12, ref object _object___12, ref Version version___12, ref Version version2___12, ref string text___12, PyRuntimeInfo pyRuntimeInfo___12)

		{
			int num2;
			if (MessageDataGetZoneAndOrigin(pyRuntimeInfo___12.OpenSslVersion, out version2___12))
			{
				while (true)
				{
					num2 = 0;
					break;
				}
			}
			else
			{
				num2 = 1;
			}
			// A successful parse gives 0 + 535 = 535; a failed parse gives 1 + 535 = 536.
			int num3 = num2 * 1;
			con___12 = num3 + 535;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Only sets i___13 to 4 and num___13 to 446; con___13 and the process argument are not
		/// touched.
		/// </summary>
		private static string DenyOnlySidILAssembly(ref int con___13, ref int i___13, ref int num___13, Exception exception___13, ref Process process___13, ref object _object___13, ref Regex regex___13, ref IEnumerator enumerator___13, ref string text___13, ref string text2___13, ref string text3___13, ref string text4___13, ref string text5___13, ref string text6___13, ref IDisposable disposable___13)

		{
			i___13 = 4;
			num___13 = 446;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Hands back list___14 itself, the same list reference held by the caller, not a copy.
		/// </summary>
		private static List<GuestMemberAccessMask> NoFreeBuffersCOMServerImplementedClsid(ref int con___14, ref int i___14, ref int num___14, Exception exception___14, ref List<GuestMemberAccessMask> list___14, ref string text___14, ref string[] array___14, ref object _object___14, ref string text2___14, ref Py.GILState gilstate___14, ref object _object2___14, ref object _object3___14, ref object _object4___14, ref IEnumerator enumerator___14, ref object _object5___14, ref object _object6___14, ref string text3___14, ref Dictionary<string, (string outputPart, string inputPart)> dictionary___14, ref Regex regex___14, ref IEnumerator enumerator2___14, ref string text4___14, ref string text5___14, ref string text6___14, ref IDisposable disposable___14, ref Dictionary<string, (string outputPart, string inputPart)> dictionary2___14, ref bool flag___14, ref string[] array2___14, ref int num2___14, ref string text7___14, ref Match match___14, ref int num3___14, ref int num4___14, ref int num5___14, ref int num6___14, ref object _object7___14, ref string text8___14, ref string text9___14, ref bool flag2___14, ref string text10___14, ref string text11___14, ref List<string> list2___14, ref object _object8___14, ref object _object9___14, ref object _object10___14, ref object _object11___14, ref List<string> list3___14, ref object _object12___14, ref object _object13___14, ref IEnumerator enumerator3___14, ref object _object14___14, ref int num7___14, ref string text12___14, ref bool flag3___14, ref string text13___14, CodeIDEPythonComponent codeIDEPythonComponent0___14)

		{
			List<GuestMemberAccessMask> result = list___14;
			i___14 = 0;
			return result;
		}

		/// <summary>
		/// Advances the enumerator over Python objects and encodes whether another item is
		/// available.
		/// </summary>
		private static void IIDIEnumSTORECATEGORYINSTANCENonBlocking(ref int con___15, ref int i___15, ref int num___15, Exception exception___15, ref List<PyObject> list___15, ref List<object> list2___15, ref Type type___15, ref List<object> list3___15, ref List<PyObject>.Enumerator enumerator___15, ref object _object___15, ref object _object2___15, PyObject pyObject___15, IGH_DataAccess dataAccess___15, int num2___15)

		{
			// Another item gives -2 + 306 = 304; the end of the list gives 0 + 306 = 306.
			int num3 = (enumerator___15.MoveNext() ? 1 : 0) * -2;
			con___15 = num3 + 306;
		}

		/// <summary>
		/// Checks whether the path in text5___16 exists as a file; a null or empty path makes
		/// File.Exists return false instead of throwing.
		/// </summary>
		private static void BEGINSetError(ref int con___16, ref int i___16, ref int num___16, ref object _object___16, ref string text___16, ref string text2___16, ref string text3___16, ref string text4___16, ref string text5___16, ref string text6___16, ref string text7___16, ref string text8___16, ref string text9___16, ref string text10___16, ref string text11___16, ref string text12___16, ref string text13___16, ref string text14___16, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler___16, ref string text15___16, ref string text16___16, ref string text17___16, ref string text18___16, string text19___16, string text20___16, CodeIDEPythonComponent codeIDEPythonComponent0___16)

		{
			// An existing file gives 1 + 26 = 27, a missing one gives 26.
			int num2 = (File.Exists(text5___16) ? 1 : 0) * 1;
			con___16 = num2 + 26;
		}

		/// <summary>
		/// Adds the entries produced from the trimmed text7___17 to list___17, then branches on
		/// flag___17.
		/// </summary>
		private static PyRuntimeInfo opGreaterThanHandlerOffset(ref int con___17, ref int i___17, ref int num___17, Exception exception___17, ref bool flag___17, ref List<string> list___17, ref string text___17, ref object _object___17, ref string[] array___17, ref int num2___17, ref string text2___17, ref string text3___17, ref List<string> list2___17, ref List<string> list3___17, ref IEnumerator<string> enumerator___17, ref string text4___17, ref string text5___17, ref PyRuntimeInfo pyRuntimeInfo___17, ref string text6___17, ref PyRuntimeInfo pyRuntimeInfo2___17, string text7___17, CodeIDEPythonComponent codeIDEPythonComponent0___17)

		{
			// Trim runs first, so leading and trailing whitespace never reaches the parsing
			// member; AddRange throws ArgumentNullException if that member returns null.
			list___17.AddRange(codeIDEPythonComponent0___17.CodeGroupPositionMarkerInternalParseTypeE(text7___17.Trim()));
			// flag true gives 1 + 479 = 480, false gives 479.
			int num2 = (flag___17 ? 1 : 0) * 1;
			con___17 = num2 + 479;
			PyRuntimeInfo result = default(PyRuntimeInfo);
			return result;
		}

		/// <summary>
		/// Encodes whether pyTuple___18 is present before any element of it is read.
		/// </summary>
		private static void LazyInitializerEventInfo(ref int con___18, ref int i___18, ref int num___18, Exception exception___18, ref object _object___18, ref List<GuestMemberAccessMask> list___18, ref List<GuestMemberAccessMask> list2___18, ref object[] array___18, ref int num2___18, ref int num3___18, ref object _object2___18, ref Type type___18, ref object _object3___18, ref MethodInfo methodInfo___18, ref object[] array2___18, ref MethodInfo methodInfo2___18, ref object _object4___18, ref Type type2___18, ref object _object5___18, ref MethodInfo methodInfo3___18, ref object[] array3___18, ref Py.GILState gilstate___18, ref List<PyObject> list3___18, ref PyDict pyDict___18, ref int num4___18, ref bool flag___18, ref PyTuple pyTuple___18, ref PyObject pyObject___18, ref PyTuple pyTuple2___18, ref int num5___18, ref int num6___18, ref PyObject pyObject2___18, ref PythonException ex___18, ref Exception ex2___18, CodeIDEPythonComponent codeIDEPythonComponent0___18, IGH_DataAccess dataAccess___18)

		{
			int num7;
			if (pyTuple___18 != null)
			{
				while (true)
				{
					num7 = 0;
					break;
				}
			}
			else
			{
				num7 = 1;
			}
			// A non-null tuple gives 0 + 278 = 278; a null tuple gives 1 + 278 = 279.
			int num8 = num7 * 1;
			con___18 = num8 + 278;
		}

		/// <summary>
		/// Copies the incoming exception into both ex2___19 and ex3___19, so a later step can
		/// inspect it, and always continues with code 230.
		/// </summary>
		private static void EndInvokeCalledStarted(ref int con___19, ref int i___19, ref int num___19, Exception exception___19, ref Task task___19, ref object _object___19, ref TaskAwaiter taskAwaiter___19, ref Py.GILState gilstate___19, ref Exception ex2___19, ref Exception ex3___19, ref string text___19, CodeIDEPythonComponent codeIDEPythonComponent0___19)

		{
			Exception ex = exception___19;
			ex2___19 = ex;
			Exception ex4 = ex2___19;
			ex3___19 = ex4;
			con___19 = 230;
		}

		/// <summary>
		/// Creates one output parameter from the entry at index num4___20 of the component's
		/// descriptor list, registers it, and decides whether more entries remain.
		/// </summary>
		private static void SendOrPostCallbackResetConnectAccess(ref int con___20, ref int i___20, ref int num___20, ref List<GuestMemberAccessMask> allowedGuestAccessSet___20, ref List<GuestMemberAccessMask> list___20, ref int num2___20, ref int num3___20, ref Type type___20, ref IGH_Param param___20, ref IGH_Param param2___20, ref int i2___20, ref int num4___20, ref Type type2___20, ref IGH_Param param3___20, ref IGH_Param param4___20, ref object _object___20, CodeIDEPythonComponent codeIDEPythonComponent0___20)

		{
			// Activator.CreateInstance needs type2___20 to have a public parameterless
			// constructor, and the cast throws InvalidCastException if the created object is not
			// an IGH_Param.
			param4___20 = (IGH_Param)Activator.CreateInstance(type2___20);
			((IGH_InstanceDescription)param4___20).Name = codeIDEPythonComponent0___20.FromFileTimeUtcRSAPKCSSignatureDescription[num4___20].Name;
			((IGH_InstanceDescription)param4___20).NickName = codeIDEPythonComponent0___20.FromFileTimeUtcRSAPKCSSignatureDescription[num4___20].Name;
			((IGH_InstanceDescription)param4___20).Description = codeIDEPythonComponent0___20.FromFileTimeUtcRSAPKCSSignatureDescription[num4___20].Description;
			// Name and NickName both take the descriptor's Name, so the short label on the
			// component matches the full name; Description and Access are copied one to one.
			param4___20.Access = codeIDEPythonComponent0___20.FromFileTimeUtcRSAPKCSSignatureDescription[num4___20].Access;
			// Registration must come after all properties are set, since the parameter is added to
			// the component's output side at this point.
			codeIDEPythonComponent0___20.Params.RegisterOutputParam(param4___20);
			int num5 = i2___20 + 1;
			i2___20 = num5;
			// i2___20 and num4___20 both advance by one, so the counter and the list index stay in
			// step.
			int num6 = num4___20 + 1;
			num4___20 = num6;
			int num7;
			if (num4___20 >= codeIDEPythonComponent0___20.FromFileTimeUtcRSAPKCSSignatureDescription.Count)
			{
				while (true)
				{
					num7 = 0;
					break;
				}
			}
			else
			{
				num7 = 1;
			}
			// With three descriptors, index 1 gives 1 * -9 + 214 = 205 to continue; once the index
			// reaches 3, the code becomes 0 + 214 = 214.
			int num8 = num7 * -9;
			con___20 = num8 + 214;
		}

		/// <summary>
		/// Compares ManagedMaskIMPLTYPEFLAGFRESTRICTED against a ReasonSafeBuffer value and encodes
		/// equality without a branch.
		/// </summary>
		private static void ListToBindableVectorAdapterIsCompliant(ref int con___21, ref int i___21, ref int num___21, ref object _object___21, ref string text___21, ref ReasonSafeBuffer reasonSafeBuffer___21, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler___21, CodeIDEPythonComponent codeIDEPythonComponent0___21)

		{
			// Equal values give ((1 - 1) * -1) * 2 = 0, so the code is 346; unequal values give
			// ((0 - 1) * -1) * 2 = 2, so the code is 348.
			int num2 = (((ManagedMaskIMPLTYPEFLAGFRESTRICTED == ReasonSafeBuffer.TryOffsetNestedPrivate) ? 1 : 0) + -1) * -1 * 2;
			con___21 = num2 + 346;
		}

		/// <summary>
		/// Passes text2___22 to a member of the component and resets i___22 to 0; flag___22 and
		/// text___22 are not read.
		/// </summary>
		private static void getOutArgsWindowTop(ref int con___22, ref int i___22, ref int num___22, ref string text___22, ref bool flag___22, ref string text2___22, CodeIDEPythonComponent codeIDEPythonComponent0___22)

		{
			codeIDEPythonComponent0___22.HashCollisionThresholdCreateQualifiedName(text2___22);
			i___22 = 0;
		}

		/// <summary>
		/// Resets text6___23 to a new zero-length string, keeps the backing char array in
		/// _object___23 and always continues with code 506.
		/// </summary>
		private static PyRuntimeInfo TaskWrapperAsyncResultTKINDCOCLASS(ref int con___23, ref int i___23, ref int num___23, Exception exception___23, ref object _object___23, ref Process process___23, ref string text___23, ref string text2___23, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler___23, ref PyRuntimeInfo pyRuntimeInfo___23, ref string[] array___23, ref PyRuntimeInfo pyRuntimeInfo2___23, ref string text3___23, ref string text4___23, ref string text5___23, ref Exception ex___23, ref string text6___23, string text7___23, bool flag___23)

		{
			// The ref local writes straight into the caller's text6___23 variable, not into a
			// copy.
			ref string local = ref text6___23;
			char[] array = new char[0];
			object obj = array;
			_object___23 = obj;
			local = new string(array);
			con___23 = 506;
			PyRuntimeInfo result = default(PyRuntimeInfo);
			return result;
		}

		/// <summary>
		/// Follows the exception step that fills ex3___24 and checks whether it wraps an inner
		/// exception.
		/// </summary>
		private static void ProvideAssemblyEvidenceInsertAce(ref int con___24, ref int i___24, ref int num___24, Exception exception___24, ref Task task___24, ref object _object___24, ref TaskAwaiter taskAwaiter___24, ref Py.GILState gilstate___24, ref Exception ex2___24, ref Exception ex3___24, ref string text___24, CodeIDEPythonComponent codeIDEPythonComponent0___24)

		{
			int num2;
			// ex3___24 must be non-null here, or reading InnerException throws
			// NullReferenceException.
			if (ex3___24.InnerException == null)
			{
				while (true)
				{
					num2 = 0;
					break;
				}
			}
			else
			{
				num2 = 1;
			}
			// No inner exception gives 0 + 231 = 231; an inner exception gives -2 + 231 = 229.
			int num3 = num2 * -2;
			con___24 = num3 + 231;
		}

		/// <summary>
		/// Compares the parsed version with 3.14 and records which side it falls on.
		/// </summary>
		private static bool COMExceptionReleaseTLibAttr(ref int con___25, ref int i___25, ref int num___25, ref object _object___25, ref Version version___25, ref Version version2___25, ref string text___25, PyRuntimeInfo pyRuntimeInfo___25)

		{
			int num2;
			// Version(3, 14) has an undefined build part, so 3.14.0 counts as greater and gives
			// 533, while 3.13.2 is less and gives 1 + 533 = 534.
			if (version___25 >= new Version(3, 14))
			{
				while (true)
				{
					num2 = 0;
					break;
				}
			}
			else
			{
				num2 = 1;
			}
			int num3 = num2 * 1;
			con___25 = num3 + 533;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Encodes whether a string enumerator was obtained, returning false in every case.
		/// </summary>
		private static bool getIsFieldDefGetComInterfaceForObject(ref int con___26, ref int i___26, ref int num___26, Exception exception___26, ref string text___26, ref object _object___26, ref HashSet<string> hashSet___26, ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction getOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction___26, ref IEnumerator<string> enumerator___26, ref string text2___26, ref string text3___26, ref bool flag___26, CodeIDEPythonComponent codeIDEPythonComponent0___26)

		{
			int num2;
			if (enumerator___26 != null)
			{
				while (true)
				{
					num2 = 0;
					break;
				}
			}
			else
			{
				num2 = 1;
			}
			// A present enumerator gives 0 + 686 = 686; a null one gives 1 + 686 = 687.
			int num3 = num2 * 1;
			con___26 = num3 + 686;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Stores text2___27 into the component's KeyInfoMCMkeysNoFault member, resets i___27 and
		/// reports success.
		/// </summary>
		private static bool getImportPathNewKeyset(ref int con___27, ref int i___27, ref int num___27, Exception exception___27, ref List<string> list___27, ref object _object___27, ref string text___27, ref bool flag___27, ref Exception exception2___27, string text2___27, CodeIDEPythonComponent codeIDEPythonComponent0___27)

		{
			codeIDEPythonComponent0___27.KeyInfoMCMkeysNoFault = text2___27;
			bool result = true;
			i___27 = 0;
			return result;
		}

		/// <summary>
		/// Only sets i___28 to 3 and returns null; nothing else changes.
		/// </summary>
		private static string getPublicKeyTokenStrongNameGetBlob(ref int con___28, ref int i___28, ref int num___28, Exception exception___28, ref Process process___28, ref object _object___28, ref Regex regex___28, ref IEnumerator enumerator___28, ref string text___28, ref string text2___28, ref string text3___28, ref string text4___28, ref string text5___28, ref string text6___28, ref IDisposable disposable___28)

		{
			i___28 = 3;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Releases enumerator2___29 before setting i___29 to 3, so that enumerator must not be
		/// used afterwards.
		/// </summary>
		private static string DarkMagentaPopDirectionIsolate(ref int con___29, ref int i___29, ref int num___29, Exception exception___29, ref List<string> list___29, ref string text___29, ref string text2___29, ref object _object___29, ref string text3___29, ref List<string>.Enumerator enumerator___29, ref string text4___29, ref string[] array___29, ref int num2___29, ref string text5___29, ref IEnumerator<string> enumerator2___29, ref string text6___29, ref IEnumerator<string> enumerator3___29, ref string text7___29, ref string text8___29)

		{
			enumerator2___29.Dispose();
			i___29 = 3;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Always writes code 633 and returns false, leaving the list, flag and exception arguments
		/// untouched.
		/// </summary>
		private static bool INVOKEPROPERTYPUTCreateOriginSchemeAccess(ref int con___30, ref int i___30, ref int num___30, Exception exception___30, ref List<string> list___30, ref object _object___30, ref string text___30, ref bool flag___30, ref Exception exception2___30, string text2___30, CodeIDEPythonComponent codeIDEPythonComponent0___30)

		{
			con___30 = 633;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Truncates text___31 to its first num2___31 characters and checks whether anything
		/// meaningful remains.
		/// </summary>
		private static void AutoFlushGlobalResourceContextBestFitCultureInfo(ref int con___31, ref int i___31, ref int num___31, ref int num2___31, ref string text___31, HashSet<string> hashSet___31)

		{
			// For "numpy>=1" and a cut position of 5 the result is "numpy"; a negative count or
			// one beyond the string length throws ArgumentOutOfRangeException.
			string text2 = text___31.Substring(0, num2___31);
			text___31 = text2;
			// Blank or whitespace-only text gives 1 + 557 = 558; text with content gives 557.
			int num3 = (string.IsNullOrWhiteSpace(text___31) ? 1 : 0) * 1;
			con___31 = num3 + 557;
		}

		/// <summary>
		/// Reduces the path in text___32 to its last segment and tests it against regex___32.
		/// </summary>
		private static string SerializationNullKeyWarning(ref int con___32, ref int i___32, ref int num___32, Exception exception___32, ref Process process___32, ref object _object___32, ref Regex regex___32, ref IEnumerator enumerator___32, ref string text___32, ref string text2___32, ref string text3___32, ref IDisposable disposable___32)

		{
			// Path.GetFileName keeps only what follows the last directory separator, so
			// "C:\\tools\\a.exe" becomes "a.exe".
			string fileName = Path.GetFileName(text___32);
			text2___32 = fileName;
			int num2;
			if (regex___32.IsMatch(text2___32))
			{
				while (true)
				{
					num2 = 0;
					break;
				}
			}
			else
			{
				num2 = 1;
			}
			// A matching name gives 0 + 371 = 371; a non-matching name gives 1 + 371 = 372.
			int num3 = num2 * 1;
			con___32 = num3 + 371;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Writes the component's script to disk in its script folder under the component's
		/// identifier, then resets i___33.
		/// </summary>
		private static void DSObjectCreatePageFile(ref int con___33, ref int i___33, ref int num___33, ref object _object___33, CodeIDEPythonComponent codeIDEPythonComponent0___33)

		{
			// The folder path is computed before the write begins, so any failure to resolve it
			// surfaces before a file is touched.
			codeIDEPythonComponent0___33.WriteScriptFile(codeIDEPythonComponent0___33.GetScriptFolderPath(), codeIDEPythonComponent0___33.GetComponentIdentifier);
			i___33 = 0;
		}

		/// <summary>
		/// Sets i___34 to 5 and num___34 to 383 and returns null without touching the regex or
		/// process.
		/// </summary>
		private static string MajorVersionAll(ref int con___34, ref int i___34, ref int num___34, Exception exception___34, ref Process process___34, ref object _object___34, ref Regex regex___34, ref IEnumerator enumerator___34, ref string text___34, ref string text2___34, ref string text3___34, ref IDisposable disposable___34)

		{
			i___34 = 5;
			num___34 = 383;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Only sets i___35 to 3 and returns null.
		/// </summary>
		private static List<GuestMemberAccessMask> getIsFaultedStackCrawlMark(ref int con___35, ref int i___35, ref int num___35, Exception exception___35, ref List<GuestMemberAccessMask> list___35, ref string text___35, ref string[] array___35, ref object _object___35, ref string text2___35, ref Py.GILState gilstate___35, ref object _object2___35, ref object _object3___35, ref object _object4___35, ref IEnumerator enumerator___35, ref object _object5___35, ref object _object6___35, ref string text3___35, ref Dictionary<string, (string outputPart, string inputPart)> dictionary___35, ref Regex regex___35, ref IEnumerator enumerator2___35, ref string text4___35, ref string text5___35, ref string text6___35, ref IDisposable disposable___35, ref Dictionary<string, (string outputPart, string inputPart)> dictionary2___35, ref bool flag___35, ref string[] array2___35, ref int num2___35, ref string text7___35, ref Match match___35, ref int num3___35, ref int num4___35, ref int num5___35, ref int num6___35, ref object _object7___35, ref string text8___35, ref string text9___35, ref bool flag2___35, ref string text10___35, ref string text11___35, ref List<string> list2___35, ref object _object8___35, ref object _object9___35, ref object _object10___35, ref object _object11___35, ref List<string> list3___35, ref object _object12___35, ref object _object13___35, ref IEnumerator enumerator3___35, ref object _object14___35, ref int num7___35, ref string text12___35, ref bool flag3___35, ref string text13___35, CodeIDEPythonComponent codeIDEPythonComponent0___35)

		{
			i___35 = 3;
			List<GuestMemberAccessMask> result = default;
			return result;
		}

		/// <summary>
		/// Copies text___36 into text3___36 before setting i___36 to 5 and num___36 to 384; both
		/// variables then refer to the same string.
		/// </summary>
		private static string IsNamedestination(ref int con___36, ref int i___36, ref int num___36, Exception exception___36, ref Process process___36, ref object _object___36, ref Regex regex___36, ref IEnumerator enumerator___36, ref string text___36, ref string text2___36, ref string text3___36, ref IDisposable disposable___36)

		{
			string text4 = text___36;
			text3___36 = text4;
			i___36 = 5;
			num___36 = 384;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Advances the third string enumerator and encodes whether another string is available.
		/// </summary>
		private static string WindowsRuntimeDesignerContextEndBufferedArray(ref int con___37, ref int i___37, ref int num___37, Exception exception___37, ref List<string> list___37, ref string text___37, ref string text2___37, ref object _object___37, ref string text3___37, ref List<string>.Enumerator enumerator___37, ref string text4___37, ref string[] array___37, ref int num2___37, ref string text5___37, ref IEnumerator<string> enumerator2___37, ref string text6___37, ref IEnumerator<string> enumerator3___37, ref string text7___37, ref string text8___37)

		{
			// Another string gives -4 + 407 = 403; the end of the sequence gives 0 + 407 = 407.
			int num6 = (enumerator3___37.MoveNext() ? 1 : 0) * -4;
			con___37 = num6 + 407;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Disposes the process object held in process___38, so it must not be read afterwards,
		/// then sets i___38 to 3.
		/// </summary>
		private static string IConstructionCallMessageSafeIsolatedStorageFileHandle(ref int con___38, ref int i___38, ref int num___38, Exception exception___38, ref Process process___38, ref object _object___38, ref Regex regex___38, ref IEnumerator enumerator___38, ref string text___38, ref string text2___38, ref string text3___38, ref string text4___38, ref string text5___38, ref string text6___38, ref IDisposable disposable___38)

		{
			((IDisposable)process___38).Dispose();
			i___38 = 3;
			string result = default(string);
			return result;
		}
	}
}

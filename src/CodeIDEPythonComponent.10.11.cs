/*
 * Static step methods of CodeIDEPythonComponent that handle its Python side: checking the embedded
 * interpreter and GIL state, locating and writing the script file, choosing a Python runtime,
 * trimming text tokens, invoking Python callables, and disposing enumerators and processes. Each
 * method takes the caller's working variables by ref, does one small action, and leaves its
 * outcome in the ref integers num1, num2 and num3. In most of them the return value is only null,
 * false or default. Branching steps turn a test into a 0/1 selector and store selector × stride +
 * base in num1, while the rest write fixed codes. Because state moves only through these refs,
 * each step sees whatever earlier steps left in them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;
using Eto.Forms;
using Eto.Drawing;
using Python.Runtime;
using Rhino;
using NuGet.Versioning;
using Grasshopper;
using GhostWriter.src;
using Rhino.Geometry;
using GhostWriter.src.eventMessageControlCHooker;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Disposes the enumerator's disposable wrapper and then sets num2 to 3. It expects
        /// disposable1 to be non-null, because a null there throws before num2 is written. The `as
        /// IDisposable` steps in this class set disposable1 to null when the enumerator does not
        /// implement IDisposable.
        /// </summary>
        private static List<NumberNegativePatternObjectCloneHelper> ConcurrentDictionaryAcquiringAllLockssetLastAccessTime(ref int num1, ref int num2, ref int num3, Exception exception1, ref List<NumberNegativePatternObjectCloneHelper> numberNegativePatternObjectCloneHelperList, ref string str1, ref string[] strArray1, ref object obj1, ref string str2, ref Py.GILState gilState, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string str3, ref Dictionary<string, (string, string)> dictionary1, ref Regex regex1, ref IEnumerator enumerator2, ref string str4, ref string str5, ref string str6, ref IDisposable disposable1, ref Dictionary<string, (string, string)> dictionary2, ref bool flag1, ref string[] strArray2, ref int num4, ref string str7, ref Match match1, ref int num5, ref int num6, ref int num7, ref int num8, ref object obj7, ref string str8, ref string input, ref bool flag2, ref string str9, ref string format, ref List<string> stringList, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> stringList2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num9, ref string str10, ref bool flag3, ref string str11, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            disposable1.Dispose();
            num2 = 3;
            return null;
        }

        private static List<NumberNegativePatternObjectCloneHelper> LoopIKeyValuePair(ref int num1, ref int num2, ref int num3, Exception exception1, ref List<NumberNegativePatternObjectCloneHelper> numberNegativePatternObjectCloneHelperList, ref string str1, ref string[] strArray1, ref object obj1, ref string str2, ref Py.GILState gilState, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string str3, ref Dictionary<string, (string, string)> dictionary1, ref Regex regex1, ref IEnumerator enumerator2, ref string str4, ref string str5, ref string str6, ref IDisposable idisposable1, ref Dictionary<string, (string, string)> dictionary2, ref bool flag1, ref string[] strArray2, ref int num4, ref string str7, ref Match match1, ref int num5, ref int num6, ref int num7, ref int num8, ref object obj7, ref string str8, ref string str9, ref bool flag2, ref string str10, ref string format, ref List<string> stringList1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> stringList2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num9, ref string str11, ref bool flag3, ref string str12, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            // The `as` cast yields null instead of throwing when enumerator2 is not IDisposable,
            // so plain enumerators take the second branch.
            IDisposable disposable = enumerator2 as IDisposable;
            idisposable1 = disposable;
            int result;
            if (idisposable1 != null)
            {
                result = 0;
            }
            else
            {
                result = 1;
            }
            // A disposable enumerator gives 0 × 1 + 122 = 122, and a non-disposable one gives 123.
            num1 = result * 1 + 122;
            return null;
        }

        /// <summary>
        /// Only tests whether the file at path exists; every other ref and the stdout and stderr
        /// arguments stay unchanged.
        /// </summary>
        private static void FHiddenCreateDomain(ref int num1, ref int num2, ref int num3, ref object obj1, ref string path, ref string str1, ref string str2, ref string format1, ref string format2, ref string value3, ref string value4, ref string value2, ref string value1, ref string str3, ref string format, ref string value5, ref string format3, ref string str4, ref DefaultInterpolatedStringHandler handler, ref string format4, ref string value7, ref string value6, string stdout, string stderr, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            int num = 1;
            // File.Exists also returns false for a null or empty path and for paths the process
            // cannot read, so all of these go to the "missing" code.
            if (!File.Exists(path))
            {
                num = 0;
            }
            // An existing file gives 1 × 1 + 20 = 21, and a missing or unreadable one gives 20.
            num1 = num * 1 + 20;
        }

        /// <summary>
        /// Writes the fixed codes num2 = 4 and num3 = 680 and leaves the process, streams and
        /// disposable alone.
        /// </summary>
        private static string FUNCPUREVIRTUALReadToEndAsyncd(ref int num1, ref int num2, ref int num3, Exception exception1, ref Process process, ref object obj, ref Regex regex, ref IEnumerator enumerator, ref string format, ref string stdout, ref string stderr, ref string value3, ref string value1, ref string value2, ref IDisposable disposable)
        {
            num2 = 4;
            num3 = 680;
            return null;
        }

        private static List<NumberNegativePatternObjectCloneHelper> FirstFourDayWeekTripleDES(ref int num1, ref int num2, ref int num3, Exception exception1, ref List<NumberNegativePatternObjectCloneHelper> numberNegativePatternObjectCloneHelperList, ref string str1, ref string[] strArray1, ref object obj1, ref string str2, ref Py.GILState gilState, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string str3, ref Dictionary<string, (string, string)> dictionary1, ref Regex regex1, ref IEnumerator enumerator2, ref string str4, ref string str5, ref string str6, ref IDisposable disposable1, ref Dictionary<string, (string, string)> dictionary2, ref bool flag1, ref string[] strArray2, ref int num4, ref string str7, ref Match match1, ref int num5, ref int num6, ref int num7, ref int num8, ref object obj7, ref string str8, ref string input, ref bool flag2, ref string str9, ref string format, ref List<string> stringList1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> stringList2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num9, ref string str10, ref bool flag3, ref string str11, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            int result;
            // Branches on whether the static PrefixrefEverything field of
            // ByteArrayDefinitionToTextBuffer has been set: null gives num1 = 163 and non-null
            // gives 164.
            if (ByteArrayDefinitionToTextBuffer.PrefixrefEverything == null)
            {
                result = 0;
            }
            else
            {
                result = 1;
            }
            num1 = result * 1 + 163;
            return null;
        }

        /// <summary>
        /// Sets num2 to 4 and nothing else; the process is not disposed here, unlike in
        /// CMSSECTIONIDsetLongDatePattern.
        /// </summary>
        private static string primesFunc(ref int num1, ref int num2, ref int num3, Exception exception1, ref Process process, ref object obj, ref Regex regex, ref IEnumerator enumerator, ref string format, ref string stdout, ref string stderr, ref IDisposable disposable)
        {
            num2 = 4;
            return null;
        }

        private static bool ReadLineAsyncgetTotalDays(ref int num1, ref int num2, ref int num3, Exception exception1, ref string str1, ref string str2, ref HashSet<string> hashSet, ref Py.GILState gilState, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string str3, ref IDisposable disposable, ref int num4, ref string str4, ref bool flag, ref string input, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            int result;
            // PythonEngine.IsInitialized is a process-wide Python.NET flag, so the result reflects
            // any earlier initialization, not just this component's own.
            if (PythonEngine.IsInitialized)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
            // An initialized engine gives 1 × 1 + 313 = 314, and an uninitialized one gives 313.
            num1 = result * 1 + 313;
            return false;
        }

        private static bool DynamicResolverGetRandomFileName(ref int num1, ref int num2, ref int num3, Exception exception1, ref StringComparison comparison, ref bool flag, string str1, string str2)
        {
            // A null, empty or whitespace-only str1 gives 783 and any other text gives 782; str2
            // and comparison are not used.
            num1 = (string.IsNullOrWhiteSpace(str1) ? 1 : 0) * 1 + 782;
            return false;
        }

        private static CodeIDEPythonComponent.getDeltaIsAutoLayout getConfigurationIsSystemMoniker(ref int num1, ref int num2, ref int num3, ref BackupOperatorObjectIDGenerator backupOperatorObjectIDGenerator, ref List<PyRuntimeInfo> pyRuntimeInfos, ref object obj, ref PyRuntimeInfo pyRuntimeInfo1, ref PyRuntimeInfo pyRuntimeInfo2, ref PyRuntimeInfo pyRuntimeInfo3, ref DefaultInterpolatedStringHandler handler, ref string str1, ref DefaultInterpolatedStringHandler handler1, AssemblyNameOff assemblyNameOff1, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            // Pairs each runtime with a Version, keeps the pairs that the generator's predicate
            // accepts, sorts them ascending by Version and takes the first runtime. The lowest
            // accepting version therefore wins. For candidates at 3.12 and 3.9 that both pass, 3.9
            // is chosen. An empty list or one where nothing passes gives null, while a null list
            // throws.
            PyRuntimeInfo pyRuntimeInfo = pyRuntimeInfos.Select(new Func<PyRuntimeInfo, GhostWriter.src.GetModuleHandleMdConstant.getTypeInformationsetLeaseManagerPollTime<PyRuntimeInfo, Version>>(SignIgnoreWhiteSpaces.MapAssemblyMethodReturnMessageWrapper.UnmanagedTypeNotCurrentlyProcessing)).Where(new Func<GhostWriter.src.GetModuleHandleMdConstant.getTypeInformationsetLeaseManagerPollTime<PyRuntimeInfo, Version>, bool>(backupOperatorObjectIDGenerator.CustomFormatClasswritePos)).OrderBy(new Func<GhostWriter.src.GetModuleHandleMdConstant.getTypeInformationsetLeaseManagerPollTime<PyRuntimeInfo, Version>, Version>(SignIgnoreWhiteSpaces.MapAssemblyMethodReturnMessageWrapper.HashNameHostProtectionException)).Select(new Func<GhostWriter.src.GetModuleHandleMdConstant.getTypeInformationsetLeaseManagerPollTime<PyRuntimeInfo, Version>, PyRuntimeInfo>(SignIgnoreWhiteSpaces.MapAssemblyMethodReturnMessageWrapper.getIsBrowserDisplaygetIsRelativeFileUrl)).FirstOrDefault<PyRuntimeInfo>();
            pyRuntimeInfo3 = pyRuntimeInfo;
            int result;
            // No matching runtime gives 1 × 1 + 579 = 580, and a found runtime, also kept in
            // pyRuntimeInfo3, gives 579.
            if (pyRuntimeInfo3 == null)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
            num1 = result * 1 + 579;
            return default;
        }

        /// <summary>
        /// Same as ConcurrentDictionaryAcquiringAllLockssetLastAccessTime: disposes disposable1,
        /// which must be non-null, and sets num2 to 3.
        /// </summary>
        private static List<NumberNegativePatternObjectCloneHelper> OverideEventProviderDiscretionaryAclDefaulted(ref int num1, ref int num2, ref int num3, Exception exception1, ref List<NumberNegativePatternObjectCloneHelper> numberNegativePatternObjectCloneHelperList, ref string str1, ref string[] strArray1, ref object obj1, ref string str2, ref Py.GILState gilState, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string str3, ref Dictionary<string, (string, string)> dictionary1, ref Regex regex1, ref IEnumerator enumerator2, ref string str4, ref string str5, ref string str6, ref IDisposable disposable1, ref Dictionary<string, (string, string)> dictionary2, ref bool flag1, ref string[] strArray2, ref int num4, ref string str7, ref Match match1, ref int num5, ref int num6, ref int num7, ref int num8, ref object obj7, ref string str8, ref string input, ref bool flag2, ref string str9, ref string format, ref List<string> stringList, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> stringList2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num9, ref string str10, ref bool flag3, ref string str11, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            disposable1.Dispose();
            num2 = 3;
            return null;
        }

        private static string CMSSECTIONIDsetLongDatePattern(ref int num1, ref int num2, ref int num3, Exception exception1, ref Process process, ref object obj, ref Regex regex, ref IEnumerator enumerator, ref string format, ref string stdout, ref string stderr, ref IDisposable disposable)
        {
            // Process.Dispose releases the handle and resources held by the Process object; it
            // does not end the external process.
            process.Dispose();
            num2 = 4;
            return null;
        }
        /// <summary>
        /// Only checks whether str2 has been set; the process, streams and runtime refs are
        /// untouched.
        /// </summary>
        private static PyRuntimeInfo AppDomainManagerRandomNumberGenerator(ref int num1, ref int num2, ref int num3, Exception exception1, ref object obj, ref Process process, ref string stdout, ref string stderr, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo kv, ref string[] strArray, ref PyRuntimeInfo pyRuntimeInfo1, ref string str1, ref string str2, ref Exception exception2, ref string str3, string str4, bool flag1, bool flag2)
        {
            int result;
            if (str2 == null)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
            // The stride here is 2, so a null str2 gives 1 × 2 + 754 = 756 and a non-null one
            // gives 754, skipping 755.
            num1 = result * 2 + 754;
            return null;
        }
        private static List<string> ResourceTableMappingEntryInstallerReference(ref int num1, ref int num2, ref int num3, Exception exception1, ref object obj, ref string str1, ref List<string> include, ref HashSet<string> hashSet, ref string[] strArray, ref int num4, ref string str2, ref List<string>.Enumerator enumerator, ref string str3, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            // Whitespace is trimmed before double quotes, so `  "abc" ` becomes `abc`, but `" abc
            // "` becomes ` abc ` because spaces inside the quotes survive. num4 must be a valid
            // index into strArray, otherwise this throws IndexOutOfRangeException.
            string str = strArray[num4].Trim().Trim('"');
            str2 = str;
            // A token that is blank after trimming, such as `""` or `"  "`, gives 1 × 7 + 729 =
            // 736, and any other token gives 729.
            num1 = (string.IsNullOrWhiteSpace(str2) ? 1 : 0) * 7 + 729;
            return null;
        }
        private static Task FromXmlOpenStandardError(ref int num1, ref int num2, ref int num3, Exception exception1, ref object obj, ref bool flag, ref Task task1, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            int result;
            // The selector is inverted compared with most steps here: a set
            // RequestOptionalEncodedArgument gives 528 and a null one gives 529.
            if (RequestOptionalEncodedArgument != null)
            {
                result = 0;
            }
            else
            {
                result = 1;
            }
            num1 = result * 1 + 528;
            return null;
        }
        private static bool ObfuscateAssemblyAttributeVolumeDown(ref int num1, ref int num2, ref int num3, ref object obj, ref Version version1, ref Version version2, ref string str, PyRuntimeInfo kv)
        {
            // A runtime with no Python DLL path, null or empty, gives 774; one with a path gives
            // 773. kv must not be null.
            num1 = (string.IsNullOrEmpty(kv.PythonDllPath) ? 1 : 0) * 1 + 773;
            return false;
        }
        private static List<NumberNegativePatternObjectCloneHelper> TryGetSwitchDictionaryValueCollection(ref int num1, ref int num2, ref int num3, Exception exception1, ref List<NumberNegativePatternObjectCloneHelper> numberNegativePatternObjectCloneHelperList, ref string str1, ref string[] strArray1, ref object obj1, ref string str2, ref Py.GILState gilState, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string str3, ref Dictionary<string, (string, string)> dictionary1, ref Regex regex1, ref IEnumerator enumerator2, ref string str4, ref string str5, ref string str6, ref IDisposable disposable1, ref Dictionary<string, (string, string)> dictionary2, ref bool flag1, ref string[] strArray2, ref int num4, ref string str7, ref Match match1, ref int num5, ref int num6, ref int num7, ref int num8, ref object obj7, ref string str8, ref string input, ref bool flag2, ref string str9, ref string format, ref List<string> stringList1, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> stringList2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num9, ref string str10, ref bool flag3, ref string str11, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            // The stride is negative, so while enumerator2 still has items num1 = 1 × -2 + 77 =
            // 75, and once it is exhausted num1 = 77. Each call advances the enumerator by one
            // element.
            num1 = (enumerator2.MoveNext() ? 1 : 0) * -2 + 77;
            return null;
        }
        /// <summary>
        /// Writes the fixed codes num2 = 4 and num3 = 659, and no enumerator is advanced or
        /// disposed.
        /// </summary>
        private static string HostCurrentAppDomain(ref int num1, ref int num2, ref int num3, Exception exception1, ref List<string> stringList, ref string input1, ref string str1, ref object obj, ref string str2, ref List<string>.Enumerator enumerator1, ref string str3, ref string[] strArray, ref int num4, ref string str4, ref IEnumerator<string> enumerator2, ref string str5, ref IEnumerator<string> enumerator3, ref string input2, ref string str6)
        {
            num2 = 4;
            num3 = 659;
            return null;
        }
        /// <summary>
        /// Stores the result of CopyFromContractAbbreviatorAttribute in format before testing it,
        /// so the caller gets the string either way. A non-empty result gives 1 × 1 + 584 = 585,
        /// and a null or empty one gives 584.
        /// </summary>
        private static void AsymmetricKeyExchangeDeformattersetJustification(ref int num1, ref int num2, ref int num3, ref string format, bool flag, PyRuntimeInfo kv) => num1 = (string.IsNullOrEmpty(format = CopyFromContractAbbreviatorAttribute()) ? 0 : 1) * 1 + 584;
        private static void ProjectionObfuscationAttribute(ref int num1, ref int num2, ref int num3, Exception exception1, ref Task task, ref object obj, ref TaskAwaiter taskAwaiter1, ref Py.GILState gilState, ref Exception exception2, ref Exception exception3, ref string input, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            // Marks the interpreter as ready for the current solve before the check below, so the
            // flag is set even on the null branch.
            pythonReadyThisSolve = true;
            // A null DebuggerDisplayAttributesetCreate gives 210, and a set one gives 209.
            num1 = (DebuggerDisplayAttributesetCreate == null ? 1 : 0) * 1 + 209;
        }
        private static bool localFinallyAsyncTaskCache(ref int num1, ref int num2, ref int num3, CodeIDEPythonComponent codeIDEPythonComponent1, IGH_PreviewArgs previewArgs)
        {
            // Hands the component's DeclaredEventsgetExceptionFallback value and the preview
            // arguments to the instance method and returns its result unchanged. This is one of
            // the few steps whose return value carries the outcome.
            bool flag = codeIDEPythonComponent1.CheckSubKeyReadPermissionDelayPromise(codeIDEPythonComponent1.DeclaredEventsgetExceptionFallback, previewArgs);
            num2 = 0;
            return flag;
        }
        private static string UnboxDYM(ref int num1, ref int num2, ref int num3, Exception exception1, ref uint num4, ref uint num5, ref nint num6, ref string str1, ref string str2, ref object obj, ref string str3)
        {
            // PtrToStringAnsi copies a null-terminated ANSI string from native memory at num6 into
            // str1, and a zero pointer yields null. A null or empty result gives 1 × 7 + 589 =
            // 596, and any text gives 589. num6 must point to readable, terminated memory.
            num1 = (string.IsNullOrEmpty(str1 = Marshal.PtrToStringAnsi(num6)) ? 1 : 0) * 7 + 589;
            return null;
        }
        private static bool ConcurrentStackFastPopFailedGetCurrentThreadId(ref int num1, ref int num2, ref int num3, Exception exception1, ref string str1, ref string str2, ref HashSet<string> hashSet1, ref Py.GILState gilState, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string str3, ref IDisposable disposable, ref int num4, ref string str4, ref bool flag, ref string input, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            int result;
            // Py.GILState is a reference type here, so a null value means no GIL handle has been
            // acquired yet: null gives 356 and a held state gives 355.
            if (gilState == null)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
            num1 = result * 1 + 355;
            return false;
        }
        private static bool ResourceManagerNeutralResourcesSufficientSetWindowPosition(ref int num1, ref int num2, ref int num3, Exception exception1, ref string format, ref string str1, ref HashSet<string> hashSet1, ref Py.GILState gilState, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string str2, ref IDisposable disposable, ref int num4, ref string str3, ref bool flag, ref string input, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            // input is reset before the file check so that a missing script leaves empty text
            // instead of a value from an earlier run.
            input = string.Empty;
            // The script path is saved into format, so later steps reuse the same path without
            // recomputing it. A missing file gives 313 and an existing one gives 312.
            if (!File.Exists(format = codeIDEPythonComponent1.GetScriptFilePath()))
            {
                num1 = 1;
            }
            else
            {
                num1 = 0;
            }
            num1 = num1 * 1 + 312;
            return false;
        }
        /// <summary>
        /// Writes the fixed codes num2 = 4 and num3 = 482; the reader and the deserialisation refs
        /// stay as they are.
        /// </summary>
        private static bool getHashGetTypeInfoName(ref int num1, ref int num2, ref int num3, Exception exception1, ref object obj, ref byte[] byteArray, ref AssemblyNameOff assemblyNameOff, ref Version version, ref int key, ref Task task, ref TaskAwaiter taskAwaiter, ref Py.GILState gilState, ref PyModule pyModule, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string str, ref PyObject pyObject, ref Exception exception2, CodeIDEPythonComponent codeIDEPythonComponent1, GH_IO.Serialization.GH_IReader ghReader)
        {
            num2 = 4;
            num3 = 482;
            return false;
        }
        /// <summary>
        /// Sets num2 = 5 and num3 = 567; the runtime list and its enumerator are not touched.
        /// </summary>
        private static List<PyRuntimeInfo> ReadOnlyCollectionBaseDetail(ref int num1, ref int num2, ref int num3, Exception exception1, ref bool flag, ref List<PyRuntimeInfo> kvList, ref List<string>.Enumerator enumerator, ref string str1, ref string input, ref PyRuntimeInfo pyRuntimeInfo, ref string str2, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            num2 = 5;
            num3 = 567;
            return null;
        }
        private static void ChannelServicesIDLFLAGFLCID(ref int num1, ref int num2, ref int num3, Exception exception1, ref string str1, ref string str2, ref Py.GILState gilState, ref object obj1, ref object obj2, ref PyModule pyModule, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject pyObject, ref Exception exception2, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            int result;
            // No GIL handle gives 1 × 1 + 467 = 468, and a held one gives 467.
            if (gilState == null)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
            num1 = result * 1 + 467;
        }
        private static List<NumberNegativePatternObjectCloneHelper> HasCopySemanticsAttributeObjectEnd(ref int num1, ref int num2, ref int num3, Exception exception1, ref List<NumberNegativePatternObjectCloneHelper> numberNegativePatternObjectCloneHelperList, ref string str1, ref string[] strArray1, ref object obj1, ref string str2, ref Py.GILState gilState, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref object obj6, ref string str3, ref Dictionary<string, (string, string)> dictionary1, ref Regex regex1, ref IEnumerator enumerator2, ref string str4, ref string str5, ref string str6, ref IDisposable disposable1, ref Dictionary<string, (string, string)> dictionary2, ref bool flag1, ref string[] strArray2, ref int num4, ref string str7, ref Match match1, ref int num5, ref int num6, ref int num7, ref int num8, ref object obj7, ref string str8, ref string input, ref bool flag2, ref string str9, ref string format, ref List<string> stringList, ref object obj8, ref object obj9, ref object obj10, ref object obj11, ref List<string> stringList2, ref object obj12, ref object obj13, ref IEnumerator enumerator3, ref object obj14, ref int num9, ref string str10, ref bool flag3, ref string str11, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            // Same cast as in LoopIKeyValuePair but with base 79: a disposable enumerator gives 79
            // and a plain one gives 80.
            IDisposable disposable = enumerator2 as IDisposable;
            disposable1 = disposable;
            int result;
            if (disposable1 != null)
            {
                result = 0;
            }
            else
            {
                result = 1;
            }
            num1 = result * 1 + 79;
            return null;
        }
        private static bool LogRemotingStageStandardDate(ref int num1, ref int num2, ref int num3, Exception exception1, ref string str1, ref string str2, ref HashSet<string> hashSet1, ref Py.GILState gilState, ref object obj1, ref object obj2, ref object obj3, ref object obj4, ref IEnumerator enumerator1, ref object obj5, ref IEnumerator enumerator2, ref object obj6, ref string str3, ref IDisposable disposable, ref int num4, ref string str4, ref bool flag, ref string input, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            // Releases disposable and sets num2 to 3; disposable must be non-null at this point or
            // the call throws.
            disposable.Dispose();
            num2 = 3;
            return false;
        }
        private static void CMSFILEWRITABLETYPECeiling(ref int num1, ref int num2, ref int num3, ref object obj, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            // Writes the component's script into its script folder under the component identifier,
            // then sets num2 to 0.
            codeIDEPythonComponent1.WriteScriptFile(codeIDEPythonComponent1.GetScriptFolderPath(), codeIDEPythonComponent1.GetComponentIdentifier);
            num2 = 0;
        }
        private static string getClipboardIAsyncCausalityTracerStatics(ref int num1, ref int num2, ref int num3, Exception exception1, ref List<string> stringList, ref string input1, ref string str1, ref object obj, ref string str2, ref List<string>.Enumerator enumerator1, ref string str3, ref string[] strArray, ref int key, ref string str4, ref IEnumerator<string> enumerator2, ref string str5, ref IEnumerator<string> enumerator3, ref string input2, ref string str6)
        {
            // Releases the string enumerator before num2 is set to 2, so it must not be advanced
            // again afterwards.
            enumerator2.Dispose();
            num2 = 2;
            return null;
        }
        /// <summary>
        /// Writes the fixed codes num2 = 4 and num3 = 496, the same shape as getHashGetTypeInfoName
        /// with a different num3.
        /// </summary>
        private static bool opIncrementsetTimeSeparator(ref int num1, ref int num2, ref int num3, Exception exception1, ref object obj, ref byte[] byteArray, ref AssemblyNameOff assemblyNameOff, ref Version version, ref int key, ref Task task, ref TaskAwaiter taskAwaiter, ref Py.GILState gilState, ref PyModule pyModule, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string str, ref PyObject pyObject, ref Exception exception2, CodeIDEPythonComponent codeIDEPythonComponent1, GH_IO.Serialization.GH_IReader ghReader)
        {
            num2 = 4;
            num3 = 496;
            return false;
        }
        private static bool StringMakerWriteLine(ref int num1, ref int num2, ref int num3, Exception exception1, ref StringComparison comparison, ref bool flag, string str1, string str2)
        {
            // Sets num1 to 785 whatever the arguments are; neither string and not comparison is
            // read.
            num1 = 785;
            return false;
        }
        private static bool InternalCallICustomDebuggerNotification(ref int num1, ref int num2, ref int num3, Exception exception1, ref object obj, ref byte[] byteArray, ref AssemblyNameOff assemblyNameOff, ref Version version, ref int key, ref Task task, ref TaskAwaiter taskAwaiter, ref Py.GILState gilState, ref PyModule pyModule, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string str, ref PyObject pyObject, ref Exception exception2, CodeIDEPythonComponent codeIDEPythonComponent1, GH_IO.Serialization.GH_IReader ghReader)
        {
            int result;
            // Version.TryParse needs at least major and minor parts, so "3.11" parses and gives
            // 476, while "3", an empty string or null fails and gives 477. On failure, version is
            // set to null.
            if (Version.TryParse(assemblyNameOff.PythonVersion, out version))
            {
                result = 0;
            }
            else
            {
                result = 1;
            }
            num1 = result * 1 + 476;
            return false;
        }
        private static bool GetModulesgetQuota(ref int num1, ref int num2, ref int num3, Exception exception1, ref Py.GILState gilState, ref PyObject pyObject1, ref PyObject pyObject2, ref bool flag, CodeIDEPythonComponent codeIDEPythonComponent1, PyObject pyObject3, IGH_PreviewArgs previewArgs)
        {
            // Calls the Python callable pyObject3 with pyObject1 as its only argument and keeps
            // the result in pyObject2. Python.NET needs the GIL held for this call, and a Python
            // exception raised here comes back as a .NET exception. num1 then becomes 425 on every
            // path that does not throw.
            pyObject2 = pyObject3.Invoke(pyObject1);
            num1 = 425;
            return false;
        }
        private static void MethodRentalgetFaultActor(ref int num1, ref int num2, ref int num3, Exception exception1, ref List<PyObject> pyObjects, ref List<object> objList1, ref Type type, ref List<object> objList2, ref List<PyObject>.Enumerator enumerator, ref object obj1, ref object obj2, PyObject pyObject1, IGH_DataAccess dataAccess, int p)
        {
            // The new list is kept in objList1 and also passed to SetDataList, so output p
            // receives the list that the step creates.
            List<object> objList = objList1 = new List<object>();
            dataAccess.SetDataList(p, objList);
            num2 = 0;
        }
        private static void IsReadyCodePage(ref int num1, ref int num2, ref int num3, ref CodeIDEPythonComponent.getDeltaIsAutoLayout getDelta, ref object obj, ref DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent codeIDEPythonComponent1)
        {
            // Sets num2 to 0 only; the runtime choice and the string handler are left as they are.
            num2 = 0;
        }
        private static CodeIDEPythonComponent.PyRuntimeInfo getCancellationPendingStartEntity(ref int num1, ref int num2, ref int num3, Exception exception1, ref object obj, ref Process process, ref string stdout, ref string stderr, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo pyRuntimeInfo, ref string[] strArray, ref PyRuntimeInfo kv, ref string path, ref string str1, ref Exception exception2, ref string str2, string str3, bool flag1, bool flag2)
        {
            int result;
            // A runtime with no VersionDll gives 1 × 7 + 749 = 756, and one with a value gives
            // 749. kv must be non-null.
            if (string.IsNullOrEmpty(kv.VersionDll))
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
            num1 = result * 7 + 749;
            return null;
        }
        private static List<string> DynamicResolverfVersioned(ref int num1, ref int num2, ref int num3, Exception exception1, ref List<string> exclude, ref bool flag, ref string str1, ref object obj, ref IEnumerator<string> enumerator1, ref string str2, ref string str3, ref string str4)
        {
            // Appends str3 without checking for duplicates, so the same entry can appear twice.
            // The same list instance is returned, so the caller's exclude and the return value are
            // one object.
            exclude.Add(str3);
            num2 = 0;
            return exclude;
        }
    }
}

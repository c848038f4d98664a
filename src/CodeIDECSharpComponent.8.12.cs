/*
 * Static step methods of the C# script component, each doing one small piece of work on state
 * passed in by reference and then recording the outcome in the integers index, length or num. Each
 * method takes index, length and num by reference as its first three parameters. Many also take a
 * long run of locals (lists, enumerators, strings, Roslyn scripting objects, an XDocument) by
 * reference, so whatever one step writes is what the caller holds when it moves on. The work
 * includes disposing a list enumerator, copying the script text to the Windows clipboard, posting
 * a Grasshopper error, writing a data tree to an output and testing a condition. Conditional steps
 * turn a true/false test into 1 or 0, scale it and add a base, so the value written to index
 * differs by a fixed step between the two outcomes. Methods with a return type return only default
 * (null or false); their real result is what they write through the ref parameters.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp;
using Python.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
  using static IsInitOnlyLowercaseLetter;

  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Closes out a pass over a string list. Of its twenty-five parameters it touches only
    /// enumerator1 and length: it disposes enumerator1 and writes 3 to length. Key, exception, the
    /// hash state, the syntax tree object and every list and string are passed by reference but
    /// neither read nor changed. The returned string is always null, so the result is carried by
    /// length and not by the return value.
    /// </summary>
    private static string IsPathRootedIsFinalizingForUnload(ref int index,
                                                            ref int length,
                                                            ref int num,
                                                            Exception exception,
                                                            ref CodeIDECSharpComponent.DigestValueSizeUsedSize hashedBytes,
                                                            ref object syntaxTree,
                                                            ref string root,
                                                            ref HashSet<string> set,
                                                            ref List<string> source2,
                                                            ref List<string>.Enumerator enumerator,
                                                            ref List<string> list,
                                                            ref List<string> list1,
                                                            ref string[] strArrays,
                                                            ref int num4,
                                                            ref string str1,
                                                            ref string str2,
                                                            ref List<string>.Enumerator enumerator1,
                                                            ref string str3,
                                                            ref List<string> list3,
                                                            ref List<string> list4,
                                                            ref string str4,
                                                            ref string str5,
                                                            ref string str6,
                                                            ref List<string> list5,
                                                            string key)
    {
      // List<string>.Enumerator is a struct. Because it arrives by ref, Dispose runs on the
      // caller's own instance rather than on a copy, and the change is visible once this step
      // returns. The other enumerator parameter, enumerator, is left as it was.
      enumerator1.Dispose();
      // The step reports its outcome only through length = 3. It does not write index or num, so
      // the caller still holds whatever values those had before the call.
      length = 3;
      // default for string is null. No caller should read meaning from this return value; only the
      // ref writes above carry results.
      return default;
    }
    /// <summary>
    /// Writes 290 to index and returns null, and does nothing else. Key, exception and every list,
    /// string, enumerator and hash parameter it receives by reference are ignored, so the call has
    /// no effect on that shared state. length and num also keep the values the caller passed in.
    /// </summary>
    private static string GetFileSystemEntriesTokenAccessInformation(ref int index,
                                                                     ref int length,
                                                                     ref int num,
                                                                     Exception exception,
                                                                     ref CodeIDECSharpComponent.DigestValueSizeUsedSize hashedBytes,
                                                                     ref object syntaxTree,
                                                                     ref string root,
                                                                     ref HashSet<string> set,
                                                                     ref List<string> source2,
                                                                     ref List<string>.Enumerator enumerator,
                                                                     ref List<string> list,
                                                                     ref List<string> list1,
                                                                     ref string[] strArrays,
                                                                     ref int num4,
                                                                     ref string str1,
                                                                     ref string str2,
                                                                     ref List<string>.Enumerator enumerator1,
                                                                     ref string str3,
                                                                     ref List<string> list3,
                                                                     ref List<string> list4,
                                                                     ref string str4,
                                                                     ref string str5,
                                                                     ref string str6,
                                                                     ref List<string> list5,
                                                                     string key)
    {
      // A fixed value with no condition attached: every call to this step hands 290 back as the
      // next index, whatever the other parameters hold.
      index = 290;
      // Returns null, the default string. The only result of this method is the index written
      // above.
      return default;
    }
    /// <summary>
    /// Looks up methodName through
    /// CMSSECTIONENTRYIDMETADATANonVersionableAttribute.GetNextAssemblyRegistryValueOptions.RunningContinuationModeHZ,
    /// stores the found name in str1 and writes one of two index values depending on whether a name
    /// came back. Of the many ref parameters only methodName is read, and only str1 and index are
    /// written. length, num and the Roslyn, XML and list state all pass through unchanged.
    /// </summary>
    private static void ThrowOnUnmappableCharUseAsmgetValidOn(ref int index,
                                                              ref int length,
                                                              ref int num,
                                                              Exception exception,
                                                              ref string input,
                                                              ref Exception exception1,
                                                              ref object output,
                                                              ref bool flag,
                                                              ref List<getArrayValueDebugActivityId> expectedContinuationIds,
                                                              ref List<getArrayValueDebugActivityId> continuationIds,
                                                              ref string reference1Name,
                                                              ref List<getArrayValueDebugActivityId>.Enumerator enumerator,
                                                              ref getArrayValueDebugActivityId continuationId,
                                                              ref getArrayValueDebugActivityId continuationMode,
                                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
                                                              ref string wellKnownTypeName,
                                                              ref int valueSizeUsedSize,
                                                              ref string reference1Path,
                                                              ref string methodName,
                                                              ref string viewClip,
                                                              ref string str,
                                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1,
                                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
                                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
                                                              ref string str1,
                                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
                                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
                                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
                                                              ref string str2,
                                                              ref int num1,
                                                              ref GH_ParamAccess gHParamAccess,
                                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7,
                                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8,
                                                              ref string str3,
                                                              ref int num2,
                                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9,
                                                              ref string str4,
                                                              ref int count,
                                                              ref List<string> list,
                                                              ref List<string> list1,
                                                              ref string[] strArrays,
                                                              ref int num3,
                                                              ref string directoryPath1,
                                                              ref string assemblyFilePath,
                                                              ref string reference2Path,
                                                              ref string namespaceName,
                                                              ref ValueTuple<int, int> valueTuple,
                                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10,
                                                              ref string methodOffset,
                                                              ref string reference2Name,
                                                              ref XDocument xDocument,
                                                              ref IEnumerator<string> enumerator1,
                                                              ref string memberFullName,
                                                              ref string memberName,
                                                              ref IEnumerator<ValueTuple<string, string>> enumerator2,
                                                              ref ValueTuple<string, string> valueTuple1,
                                                              ref string updatedDescription,
                                                              ref Exception exception2,
                                                              ref ScriptOptions scriptOptions,
                                                              ref Script<object> script,
                                                              ref Compilation compilation,
                                                              ref IEnumerable<Diagnostic> enumerable,
                                                              ref string key,
                                                              ref CancellationToken cancellationToken,
                                                              ref ScriptState<object> scriptState,
                                                              ref MethodInfo methodInfo2,
                                                              ref Exception exception3,
                                                              CodeIDECSharpComponent component)
    {
      // The lookup result is dereferenced through ?., so a null result gives a null name, as does
      // a null Name.
      string name = CMSSECTIONENTRYIDMETADATANonVersionableAttribute.GetNextAssemblyRegistryValueOptions.RunningContinuationModeHZ(methodName)?.Name;
      // str1 is overwritten even when the name is null, so any earlier value in str1 is lost
      // either way. A later step that reads str1 must be ready for null.
      str1 = name;
      // Maps the null test onto index. A null name gives 1 * 1 + 329 = 330, and a found name gives
      // 0 * 1 + 329 = 329. The two outcomes differ by exactly one, and the caller tells them apart
      // only through this number, since the method returns nothing.
      index = ((name == null ? 1 : 0) * 1) + 329;
    }
    /// <summary>
    /// Resets the string-building state to empty. It puts a fresh zero-length char array in output,
    /// a string built from that array in str4, and 0 in count, then writes 350 to index. No other
    /// parameter is read or written. length and num keep the caller's values.
    /// </summary>
    private static void getIsFullyTrustedReason(ref int index,
                                                ref int length,
                                                ref int num,
                                                Exception exception,
                                                ref string input,
                                                ref Exception exception1,
                                                ref object output,
                                                ref bool flag,
                                                ref List<getArrayValueDebugActivityId> expectedContinuationIds,
                                                ref List<getArrayValueDebugActivityId> continuationIds,
                                                ref string reference1Name,
                                                ref List<getArrayValueDebugActivityId>.Enumerator enumerator,
                                                ref getArrayValueDebugActivityId continuationId,
                                                ref getArrayValueDebugActivityId continuationMode,
                                                ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
                                                ref string wellKnownTypeName,
                                                ref int valueSizeUsedSize,
                                                ref string reference1Path,
                                                ref string methodName,
                                                ref string viewClip,
                                                ref string str,
                                                ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1,
                                                ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
                                                ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
                                                ref string str1,
                                                ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
                                                ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
                                                ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
                                                ref string str2,
                                                ref int num1,
                                                ref GH_ParamAccess gHParamAccess,
                                                ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7,
                                                ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8,
                                                ref string str3,
                                                ref int num2,
                                                ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9,
                                                ref string str4,
                                                ref int count,
                                                ref List<string> list,
                                                ref List<string> list1,
                                                ref string[] strArrays,
                                                ref int num3,
                                                ref string directoryPath1,
                                                ref string assemblyFilePath,
                                                ref string reference2Path,
                                                ref string namespaceName,
                                                ref ValueTuple<int, int> valueTuple,
                                                ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10,
                                                ref string methodOffset,
                                                ref string reference2Name,
                                                ref XDocument xDocument,
                                                ref IEnumerator<string> enumerator1,
                                                ref string memberFullName,
                                                ref string memberName,
                                                ref IEnumerator<ValueTuple<string, string>> enumerator2,
                                                ref ValueTuple<string, string> valueTuple1,
                                                ref string updatedDescription,
                                                ref Exception exception2,
                                                ref ScriptOptions scriptOptions,
                                                ref Script<object> script,
                                                ref Compilation compilation,
                                                ref IEnumerable<Diagnostic> enumerable,
                                                ref string key,
                                                ref CancellationToken cancellationToken,
                                                ref ScriptState<object> scriptState,
                                                ref MethodInfo methodInfo2,
                                                ref Exception exception3,
                                                CodeIDECSharpComponent component)
    {
      // A zero-length array. Nothing is added to it in this step.
      char[] chars = new char[0];
      // output keeps the array object itself, not the string made from it. After this step, output
      // and str4 therefore hold different objects even though both stand for the same empty
      // content.
      output = chars;
      // Building a string from an empty char array gives a string of length zero, never null. A
      // later step that reads str4 can therefore call members on it without a null check.
      str4 = new string(chars);
      // count is reset together with str4, so both start from an empty state in the same step and
      // cannot get out of step with each other here.
      count = 0;
      // Unconditional: every call hands 350 on as the next index.
      index = 350;
    }
    /// <summary>
    /// Copies the component's ScriptCode to the Windows clipboard and then writes 0 to length. It
    /// takes only the three shared integers and the component. It does not read or change the
    /// script text, so the component's state is the same after the call.
    /// </summary>
    private static void OriginalIssuerDisableEvents(ref int index,
                                                    ref int length,
                                                    ref int num,
                                                    CodeIDECSharpComponent component)
    {
      // Windows Forms Clipboard.SetText throws ArgumentNullException when the text is null or
      // empty. It throws ThreadStateException when the calling thread is not in a single-threaded
      // apartment. In either case the exception leaves this method and the length write below does
      // not happen.
      Clipboard.SetText(component.ScriptCode);
      // Written only after the copy returns, so length = 0 is reached only on a completed copy.
      // index and num are left as passed.
      length = 0;
    }
    /// <summary>
    /// Tests whether enumerator2 is present and writes one of two index values. No other parameter
    /// is read or changed.
    /// </summary>
    private static void MemoryBarriergetIconFile(ref int index,
                                                 ref int length,
                                                 ref int num,
                                                 Exception exception,
                                                 ref string input,
                                                 ref Exception exception1,
                                                 ref object output,
                                                 ref bool flag,
                                                 ref List<getArrayValueDebugActivityId> expectedContinuationIds,
                                                 ref List<getArrayValueDebugActivityId> continuationIds,
                                                 ref string reference1Name,
                                                 ref List<getArrayValueDebugActivityId>.Enumerator enumerator,
                                                 ref getArrayValueDebugActivityId continuationId,
                                                 ref getArrayValueDebugActivityId continuationMode,
                                                 ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
                                                 ref string wellKnownTypeName,
                                                 ref int valueSizeUsedSize,
                                                 ref string reference1Path,
                                                 ref string methodName,
                                                 ref string viewClip,
                                                 ref string str,
                                                 ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1,
                                                 ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
                                                 ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
                                                 ref string str1,
                                                 ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
                                                 ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
                                                 ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
                                                 ref string str2,
                                                 ref int num1,
                                                 ref GH_ParamAccess gHParamAccess,
                                                 ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7,
                                                 ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8,
                                                 ref string str3,
                                                 ref int num2,
                                                 ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9,
                                                 ref string str4,
                                                 ref int count,
                                                 ref List<string> list,
                                                 ref List<string> list1,
                                                 ref string[] strArrays,
                                                 ref int num3,
                                                 ref string directoryPath1,
                                                 ref string assemblyFilePath,
                                                 ref string reference2Path,
                                                 ref string namespaceName,
                                                 ref ValueTuple<int, int> valueTuple,
                                                 ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10,
                                                 ref string methodOffset,
                                                 ref string reference2Name,
                                                 ref XDocument xDocument,
                                                 ref IEnumerator<string> enumerator1,
                                                 ref string memberFullName,
                                                 ref string memberName,
                                                 ref IEnumerator<ValueTuple<string, string>> enumerator2,
                                                 ref ValueTuple<string, string> valueTuple1,
                                                 ref string updatedDescription,
                                                 ref Exception exception2,
                                                 ref ScriptOptions scriptOptions,
                                                 ref Script<object> script,
                                                 ref Compilation compilation,
                                                 ref IEnumerable<Diagnostic> enumerable,
                                                 ref string key,
                                                 ref CancellationToken cancellationToken,
                                                 ref ScriptState<object> scriptState,
                                                 ref MethodInfo methodInfo2,
                                                 ref Exception exception3,
                                                 CodeIDECSharpComponent component)
    {
      // A null enumerator2 gives 1 * 1 + 385 = 386, and a non-null one gives 0 * 1 + 385 = 385.
      // The enumerator is only compared with null, not advanced or disposed, so its position is
      // the same after this step as before.
      index = ((enumerator2 == null ? 1 : 0) * 1) + 385;
    }
    /// <summary>
    /// Posts an error-level runtime message on the component, using the component's
    /// SharedLongEvidenceObject as the message text, then writes 5 to length and 222 to num. The
    /// data access object and the reflection-related ref parameters (method infos, types, object
    /// arrays, the caught invocation exception) are not used here. The component is cast to
    /// GH_ActiveObject to reach AddRuntimeMessage.
    /// </summary>
    private static void getUseMachineKeyStoreAtImplied(ref int index,
                                                       ref int length,
                                                       ref int num,
                                                       Exception exception,
                                                       ref object output,
                                                       ref object[] strArrays,
                                                       ref object[] strArrays1,
                                                       ref int num1,
                                                       ref int num2,
                                                       ref object data,
                                                       ref Type key,
                                                       ref object value,
                                                       ref MethodInfo methodInfo,
                                                       ref object[] strArrays2,
                                                       ref MethodInfo methodInfo1,
                                                       ref object obj,
                                                       ref Type type,
                                                       ref object data1,
                                                       ref MethodInfo methodInfo2,
                                                       ref object[] objs,
                                                       ref object[] objs1,
                                                       ref List<getArrayValueDebugActivityId> continuationIds,
                                                       ref int valueSizeUsedSize,
                                                       ref int valueSizeUsedSize1,
                                                       ref GH_ParamAccess gHParamAccess,
                                                       ref TargetInvocationException targetInvocationException,
                                                       ref Exception exception1,
                                                       CodeIDECSharpComponent component,
                                                       IGH_DataAccess dataAccess)
    {
      ((GH_ActiveObject)component).AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.SharedLongEvidenceObject);
      // length and num are written only after the message has been added. If AddRuntimeMessage
      // throws, neither changes, and the caller still holds its earlier values.
      length = 5;
      // num is set in the same step as length, so the pair (5, 222) always arrives together. index
      // stays as it was.
      num = 222;
    }
    /// <summary>
    /// Writes one data tree to a component output, then advances two counters and chooses the next
    /// index. The tree is taken from strArrays at position valueSizeUsedSize1 and written to the
    /// output with that same number, so array slot n always goes to output n. The loop test
    /// compares valueSizeUsedSize with the number of entries in expectedContinuationIds. The
    /// remaining parameters are not touched.
    /// </summary>
    private static void NestedFamilyGetUnicode(ref int index,
                                               ref int length,
                                               ref int num,
                                               Exception exception,
                                               ref object output,
                                               ref object[] strArrays,
                                               ref object[] strArrays1,
                                               ref int num1,
                                               ref int num2,
                                               ref object data,
                                               ref Type key,
                                               ref object value,
                                               ref MethodInfo methodInfo,
                                               ref object[] strArrays2,
                                               ref MethodInfo methodInfo1,
                                               ref object obj,
                                               ref Type type,
                                               ref object data1,
                                               ref MethodInfo methodInfo2,
                                               ref object[] objs,
                                               ref object[] objs1,
                                               ref List<getArrayValueDebugActivityId> expectedContinuationIds,
                                               ref int valueSizeUsedSize,
                                               ref int valueSizeUsedSize1,
                                               ref GH_ParamAccess gHParamAccess,
                                               ref TargetInvocationException targetInvocationException,
                                               ref Exception exception1,
                                               CodeIDECSharpComponent component,
                                               IGH_DataAccess dataAccess)
    {
      // The element is cast to IGH_DataTree: an element of any other type throws
      // InvalidCastException, while a null element passes the cast. A valueSizeUsedSize1 past the
      // end of strArrays throws IndexOutOfRangeException before anything is written to the output.
      dataAccess.SetDataTree(valueSizeUsedSize1, (IGH_DataTree)strArrays[valueSizeUsedSize1]);
      // valueSizeUsedSize counts completed writes and is the value tested against
      // expectedContinuationIds.Count below. It is kept separately from valueSizeUsedSize1, so the
      // two may hold different values if they were started differently.
      valueSizeUsedSize++;
      // Moves to the next output and array slot, ready for the following call.
      valueSizeUsedSize1++;
      // The count is tested after the increment. With three expected entries and a counter that
      // has just gone from 0 to 1, 1 < 3 gives 1 * -8 + 216 = 208. Once the counter reaches 3 the
      // test gives 0 and index becomes 216. A counter that already starts at or above Count goes
      // straight to 216 after a single write.
      index = ((valueSizeUsedSize < expectedContinuationIds.Count ? 1 : 0) * -8) + 216;
    }
    /// <summary>
    /// Reads the Access setting of the entry at position num1 in
    /// component.setSurrogateSelectorXmlAttribute and writes 195 or 196 to index. num1 is only
    /// read, not advanced, so calling this step again with the same num1 tests the same entry.
    /// </summary>
    private static void SETDEFAULTVALUESResourceTableMappingFinalStringMapped(ref int index,
                                                                              ref int length,
                                                                              ref int num,
                                                                              Exception exception,
                                                                              ref object output,
                                                                              ref object[] strArrays,
                                                                              ref object[] strArrays1,
                                                                              ref int num1,
                                                                              ref int num2,
                                                                              ref object data,
                                                                              ref Type key,
                                                                              ref object value,
                                                                              ref MethodInfo methodInfo,
                                                                              ref object[] strArrays2,
                                                                              ref MethodInfo methodInfo1,
                                                                              ref object obj,
                                                                              ref Type type,
                                                                              ref object data1,
                                                                              ref MethodInfo methodInfo2,
                                                                              ref object[] objs,
                                                                              ref object[] objs1,
                                                                              ref List<getArrayValueDebugActivityId> continuationIds,
                                                                              ref int valueSizeUsedSize,
                                                                              ref int valueSizeUsedSize1,
                                                                              ref GH_ParamAccess gHParamAccess,
                                                                              ref TargetInvocationException exception1,
                                                                              ref Exception exception2,
                                                                              CodeIDECSharpComponent component,
                                                                              IGH_DataAccess dataAccess)
    {
      // Traced through: list access gives (1 - 1) * -1 * 1 + 195 = 195, and item or tree access
      // gives (0 - 1) * -1 * 1 + 195 = 196. Only GH_ParamAccess.list leads to 195, so item and
      // tree access share the other outcome.
      index = ((component.setSurrogateSelectorXmlAttribute[num1].Access == GH_ParamAccess.list ? 1 : 0) - 1) * -1 * 1 + 195;
    }
    /// <summary>
    /// Writes 6 to length and 315 to num and does nothing else. index and every other parameter are
    /// left exactly as passed, including the script, compilation and diagnostic state.
    /// </summary>
    private static void KeyValuePairComparatorCompareTo(ref int index,
                                                        ref int length,
                                                        ref int num,
                                                        Exception exception,
                                                        ref string input,
                                                        ref Exception exception1,
                                                        ref object output,
                                                        ref bool flag,
                                                        ref List<getArrayValueDebugActivityId> expectedContinuationIds,
                                                        ref List<getArrayValueDebugActivityId> continuationIds,
                                                        ref string reference1Name,
                                                        ref List<getArrayValueDebugActivityId>.Enumerator enumerator,
                                                        ref getArrayValueDebugActivityId continuationId,
                                                        ref getArrayValueDebugActivityId continuationMode,
                                                        ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
                                                        ref string wellKnownTypeName,
                                                        ref int valueSizeUsedSize,
                                                        ref string reference1Path,
                                                        ref string methodName,
                                                        ref string viewClip,
                                                        ref string str,
                                                        ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1,
                                                        ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
                                                        ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
                                                        ref string str1,
                                                        ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
                                                        ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
                                                        ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
                                                        ref string str2,
                                                        ref int num1,
                                                        ref GH_ParamAccess gHParamAccess,
                                                        ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7,
                                                        ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8,
                                                        ref string str3,
                                                        ref int num2,
                                                        ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9,
                                                        ref string str4,
                                                        ref int count,
                                                        ref List<string> list,
                                                        ref List<string> list1,
                                                        ref string[] strArrays,
                                                        ref int num3,
                                                        ref string directoryPath1,
                                                        ref string assemblyFilePath,
                                                        ref string reference2Path,
                                                        ref string namespaceName,
                                                        ref ValueTuple<int, int> valueTuple,
                                                        ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10,
                                                        ref string methodOffset,
                                                        ref string reference2Name,
                                                        ref XDocument xDocument,
                                                        ref IEnumerator<string> enumerator1,
                                                        ref string memberFullName,
                                                        ref string memberName,
                                                        ref IEnumerator<ValueTuple<string, string>> enumerator2,
                                                        ref ValueTuple<string, string> valueTuple1,
                                                        ref string updatedDescription,
                                                        ref Exception exception2,
                                                        ref ScriptOptions scriptOptions,
                                                        ref Script<object> script,
                                                        ref Compilation compilation,
                                                        ref IEnumerable<Diagnostic> enumerable,
                                                        ref string key,
                                                        ref CancellationToken cancellationToken,
                                                        ref ScriptState<object> scriptState,
                                                        ref MethodInfo methodInfo2,
                                                        ref Exception exception3,
                                                        CodeIDECSharpComponent component)
    {
      // Constant values, not derived from any input. Every call gives the same result.
      length = 6;
      // Written together with length, so the pair (6, 315) always arrives as a unit.
      num = 315;
    }
    /// <summary>
    /// Copies namedTypeSymbol into class1, writes 141 to index and returns false. The bool result
    /// is the default value, not the outcome of any test. Of the Roslyn parameters, such as the
    /// syntax tree, semantic model and class declaration enumerator, only namedTypeSymbol is read
    /// and only class1 is written.
    /// </summary>
    private static bool VTBOOLPermissionState(ref int index,
                                              ref int length,
                                              ref int num,
                                              Exception exception,
                                              ref object input,
                                              ref CancellationToken cancellationToken,
                                              ref SyntaxTree syntaxTree,
                                              ref SyntaxNode currentClassDeclaration,
                                              ref MetadataReferenceProperties value,
                                              ref SemanticModel semanticModel,
                                              ref INamedTypeSymbol namedTypeSymbol1,
                                              ref bool flag1,
                                              ref bool flag2,
                                              ref List<ClassDeclarationSyntax>.Enumerator enumerator,
                                              ref ClassDeclarationSyntax classDeclarationSyntax,
                                              ref INamedTypeSymbol namedTypeSymbol,
                                              ref INamedTypeSymbol class1,
                                              ref bool flag3,
                                              ref Exception exception1,
                                              ref string key,
                                              string reference)
    {
      // Read into a local first. A null namedTypeSymbol is copied as null, so class1 may be null
      // after this step.
      INamedTypeSymbol symbol = namedTypeSymbol;
      // Overwrites whatever class1 held before. Afterwards class1 and namedTypeSymbol refer to the
      // same symbol, and namedTypeSymbol itself is unchanged.
      class1 = symbol;
      // Unconditional: the next index is 141 whether or not a symbol was present.
      index = 141;
      // false regardless of the symbol; callers get the copied symbol through class1, not through
      // this value.
      return default;
    }
    /// <summary>
    /// Disposes the List enumerator over getArrayValueDebugActivityId entries and writes 4 to
    /// length. Nothing else among its many ref parameters is read or changed.
    /// </summary>
    private static void getUtcTicksMyComputer(ref int index,
                                              ref int length,
                                              ref int num,
                                              Exception exception,
                                              ref string input,
                                              ref Exception exception1,
                                              ref object output,
                                              ref bool flag,
                                              ref List<getArrayValueDebugActivityId> expectedContinuationIds,
                                              ref List<getArrayValueDebugActivityId> continuationIds,
                                              ref string reference1Name,
                                              ref List<getArrayValueDebugActivityId>.Enumerator enumerator,
                                              ref getArrayValueDebugActivityId continuationId,
                                              ref getArrayValueDebugActivityId continuationMode,
                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
                                              ref string wellKnownTypeName,
                                              ref int valueSizeUsedSize,
                                              ref string reference1Path,
                                              ref string methodName,
                                              ref string viewClip,
                                              ref string str,
                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1,
                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
                                              ref string str1,
                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
                                              ref string str2,
                                              ref int num1,
                                              ref GH_ParamAccess gHParamAccess,
                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7,
                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8,
                                              ref string str3,
                                              ref int num2,
                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9,
                                              ref string str4,
                                              ref int count,
                                              ref List<string> list,
                                              ref List<string> list1,
                                              ref string[] strArrays,
                                              ref int num3,
                                              ref string directoryPath1,
                                              ref string assemblyFilePath,
                                              ref string reference2Path,
                                              ref string namespaceName,
                                              ref ValueTuple<int, int> valueTuple,
                                              ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10,
                                              ref string methodOffset,
                                              ref string reference2Name,
                                              ref XDocument xDocument,
                                              ref IEnumerator<string> enumerator1,
                                              ref string memberFullName,
                                              ref string memberName,
                                              ref IEnumerator<ValueTuple<string, string>> enumerator2,
                                              ref ValueTuple<string, string> valueTuple1,
                                              ref string updatedDescription,
                                              ref Exception exception2,
                                              ref ScriptOptions scriptOptions,
                                              ref Script<object> script,
                                              ref Compilation compilation,
                                              ref IEnumerable<Diagnostic> enumerable,
                                              ref string key,
                                              ref CancellationToken cancellationToken,
                                              ref ScriptState<object> scriptState,
                                              ref MethodInfo methodInfo2,
                                              ref Exception exception3,
                                              CodeIDECSharpComponent component)
    {
      // enumerator arrives by ref, so Dispose acts on the caller's struct instance. enumerator1
      // and enumerator2, the other enumerators in the parameter list, are left alone.
      enumerator.Dispose();
      // length = 4 is written only after Dispose returns. index and num keep the caller's values.
      length = 4;
    }
    /// <summary>
    /// Tests whether reference1Name ends with a two-character suffix built from char constants,
    /// keeps the suffix's char array in output and writes 316 or 317 to index. reference1Name
    /// itself is not changed.
    /// </summary>
    private static void getRngAllClipboard(ref int index,
                                           ref int length,
                                           ref int num,
                                           Exception exception,
                                           ref string input,
                                           ref Exception exception1,
                                           ref object output,
                                           ref bool flag,
                                           ref List<getArrayValueDebugActivityId> expectedContinuationIds,
                                           ref List<getArrayValueDebugActivityId> continuationIds,
                                           ref string reference1Name,
                                           ref List<getArrayValueDebugActivityId>.Enumerator enumerator,
                                           ref getArrayValueDebugActivityId continuationId,
                                           ref getArrayValueDebugActivityId continuationMode,
                                           ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
                                           ref string wellKnownTypeName,
                                           ref int valueSizeUsedSize,
                                           ref string reference1Path,
                                           ref string methodName,
                                           ref string viewClip,
                                           ref string str,
                                           ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1,
                                           ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
                                           ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
                                           ref string str1,
                                           ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
                                           ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
                                           ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
                                           ref string str2,
                                           ref int num1,
                                           ref GH_ParamAccess gHParamAccess,
                                           ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7,
                                           ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8,
                                           ref string str3,
                                           ref int num2,
                                           ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9,
                                           ref string str4,
                                           ref int count,
                                           ref List<string> list,
                                           ref List<string> list1,
                                           ref string[] strArrays,
                                           ref int num3,
                                           ref string directoryPath1,
                                           ref string assemblyFilePath,
                                           ref string reference2Path,
                                           ref string namespaceName,
                                           ref ValueTuple<int, int> valueTuple,
                                           ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10,
                                           ref string methodOffset,
                                           ref string reference2Name,
                                           ref XDocument xDocument,
                                           ref IEnumerator<string> enumerator1,
                                           ref string memberFullName,
                                           ref string memberName,
                                           ref IEnumerator<ValueTuple<string, string>> enumerator2,
                                           ref ValueTuple<string, string> valueTuple1,
                                           ref string updatedDescription,
                                           ref Exception exception2,
                                           ref ScriptOptions scriptOptions,
                                           ref Script<object> script,
                                           ref Compilation compilation,
                                           ref IEnumerable<Diagnostic> enumerable,
                                           ref string key,
                                           ref CancellationToken cancellationToken,
                                           ref ScriptState<object> scriptState,
                                           ref MethodInfo methodInfo2,
                                           ref Exception exception3,
                                           CodeIDECSharpComponent component)
    {
      // Copied to a local before the test. A null reference1Name throws NullReferenceException at
      // the EndsWith call below, before index is written.
      string text = reference1Name;
      // Each of the two characters is the XOR of two integer constants. Changing either constant
      // changes the character tested, and the order of the two entries sets the order of the
      // suffix.
      char[] chars = new char[] { (char)(38 ^ 10), (char)(81 ^ 113) };
      // output holds the char array, not the string built from it for the test. A later step that
      // reads output gets the array.
      output = chars;
      // EndsWith(string) compares using the current culture. A name that ends with the suffix
      // gives 0 * 1 + 316 = 316; any other name, including one shorter than two characters, gives
      // 1 * 1 + 316 = 317.
      index = ((!text.EndsWith(new string(chars)) ? 1 : 0) * 1) + 316;
    }
    /// <summary>
    /// Advances the enumerator over key/value string pairs and writes 91 or 114 to index depending
    /// on whether another pair was available. It returns null. List, XDocument, member and
    /// description parameters pass through unchanged.
    /// </summary>
    private static System.Collections.Generic.List<string> DeletedAccountEnumObjectParam(ref int index,
                                                                                          ref int length,
                                                                                          ref int num,
                                                                                          Exception exception,
                                                                                          ref List<string> list1,
                                                                                          ref object memberFullName,
                                                                                          ref CancellationToken cancellationToken,
                                                                                          ref XDocument xDocument,
                                                                                          ref IEnumerator<KeyValuePair<string, string>> enumerator,
                                                                                          ref KeyValuePair<string, string> keyValuePair,
                                                                                          ref string memberName,
                                                                                          ref string updatedDescription,
                                                                                          ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
                                                                                          ref IEnumerator<ValueTuple<string, string>> enumerator1,
                                                                                          ref ValueTuple<string, string> valueTuple1,
                                                                                          ref string updatedDescription1,
                                                                                          ref Exception exception1,
                                                                                          string key,
                                                                                          CodeIDECSharpComponent component)
    {
      // MoveNext moves the caller's enumerator, since it is passed by ref, so calling this step
      // twice in a row skips a pair. A successful move gives 1 * -23 + 114 = 91, and an exhausted
      // enumerator gives 0 * -23 + 114 = 114. Current and keyValuePair are not read or set here.
      index = ((enumerator.MoveNext() ? 1 : 0) * -23) + 114;
      // Returns null, the default List<string>. The list result carries nothing; only index does.
      return default;
    }
    /// <summary>
    /// Passes updatedDescription to the Add method of component.GetArgStoreTransactionOperation and
    /// writes 382 to index. No other parameter is read or changed, and length and num stay as they
    /// were.
    /// </summary>
    private static void TryParseExactREVISIONNUMBER(ref int index,
                                                    ref int length,
                                                    ref int num,
                                                    Exception exception,
                                                    ref string input,
                                                    ref Exception exception1,
                                                    ref object output,
                                                    ref bool flag,
                                                    ref List<getArrayValueDebugActivityId> expectedContinuationIds,
                                                    ref List<getArrayValueDebugActivityId> continuationIds,
                                                    ref string reference1Name,
                                                    ref List<getArrayValueDebugActivityId>.Enumerator enumerator,
                                                    ref getArrayValueDebugActivityId continuationId,
                                                    ref getArrayValueDebugActivityId continuationMode,
                                                    ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
                                                    ref string wellKnownTypeName,
                                                    ref int valueSizeUsedSize,
                                                    ref string reference1Path,
                                                    ref string methodName,
                                                    ref string viewClip,
                                                    ref string str,
                                                    ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1,
                                                    ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2,
                                                    ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3,
                                                    ref string str1,
                                                    ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4,
                                                    ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5,
                                                    ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6,
                                                    ref string str2,
                                                    ref int num1,
                                                    ref GH_ParamAccess gHParamAccess,
                                                    ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7,
                                                    ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8,
                                                    ref string str3,
                                                    ref int num2,
                                                    ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9,
                                                    ref string str4,
                                                    ref int count,
                                                    ref List<string> list,
                                                    ref List<string> list1,
                                                    ref string[] strArrays,
                                                    ref int num3,
                                                    ref string directoryPath1,
                                                    ref string assemblyFilePath,
                                                    ref string reference2Path,
                                                    ref string namespaceName,
                                                    ref ValueTuple<int, int> valueTuple,
                                                    ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10,
                                                    ref string methodOffset,
                                                    ref string reference2Name,
                                                    ref XDocument xDocument,
                                                    ref IEnumerator<string> enumerator1,
                                                    ref string memberFullName,
                                                    ref string memberName,
                                                    ref IEnumerator<ValueTuple<string, string>> enumerator2,
                                                    ref ValueTuple<string, string> valueTuple1,
                                                    ref string updatedDescription,
                                                    ref Exception exception2,
                                                    ref ScriptOptions scriptOptions,
                                                    ref Script<object> script,
                                                    ref Compilation compilation,
                                                    ref IEnumerable<Diagnostic> enumerable,
                                                    ref string key,
                                                    ref CancellationToken cancellationToken,
                                                    ref ScriptState<object> scriptState,
                                                    ref MethodInfo methodInfo2,
                                                    ref Exception exception3,
                                                    CodeIDECSharpComponent component)
    {
      // The value is handed over as it stands. This step does not check it for null or for being
      // present already, so repeated calls pass the same value each time.
      component.GetArgStoreTransactionOperation.Add(updatedDescription);
      // Set only after Add returns, so an Add that throws leaves index at its earlier value.
      index = 382;
    }
    /// <summary>
    /// Sets the ref bool value to true and writes 475 to index. The XML document, nodes,
    /// attributes, enumerator, disposable and strings it receives are not touched.
    /// </summary>
    private static void MvidValueSizeResolveROAsmEvent(ref int index,
                                                       ref int length,
                                                       ref int num,
                                                       Exception exception,
                                                       ref object output,
                                                       ref string replicationIdentity1,
                                                       ref string item,
                                                       ref string replicationIdentity2,
                                                       ref string replicationIdentifier,
                                                       ref XmlDocument xmlDocument,
                                                       ref XmlNode xmlNode,
                                                       ref string name,
                                                       ref bool value,
                                                       ref IEnumerator enumerator,
                                                       ref XmlNode xmlNode1,
                                                       ref XmlAttribute xmlAttribute,
                                                       ref XmlNode xmlNode2,
                                                       ref IDisposable disposable,
                                                       ref XmlElement xmlElement,
                                                       ref XmlAttribute xmlAttribute1,
                                                       ref XmlElement xmlElement1,
                                                       ref XmlElement xmlElement2,
                                                       ref string replicationMode,
                                                       ref Exception exception1,
                                                       CodeIDECSharpComponent component)
    {
      // A constant; the flag does not depend on any input.
      bool flag = true;
      // Written through ref, so the caller's bool becomes true whatever it held before.
      value = flag;
      // Unconditional next index.
      index = 475;
    }
    /// <summary>
    /// Tests whether namedTypeSymbol1 is null, writes 138 or 140 to index and returns false. It
    /// does not change the symbol or any other Roslyn parameter.
    /// </summary>
    private static bool ArgumentOutOfRangeSmallCapacitygetMonitoringSurvivedProcessMemorySize(ref int index,
                                                                                              ref int length,
                                                                                              ref int num,
                                                                                              Exception exception,
                                                                                              ref object input,
                                                                                              ref CancellationToken cancellationToken,
                                                                                              ref SyntaxTree syntaxTree,
                                                                                              ref SyntaxNode currentClassDeclaration,
                                                                                              ref MetadataReferenceProperties value,
                                                                                              ref SemanticModel semanticModel,
                                                                                              ref INamedTypeSymbol namedTypeSymbol1,
                                                                                              ref bool flag1,
                                                                                              ref bool flag2,
                                                                                              ref List<ClassDeclarationSyntax>.Enumerator enumerator,
                                                                                              ref ClassDeclarationSyntax classDeclarationSyntax,
                                                                                              ref INamedTypeSymbol namedTypeSymbol,
                                                                                              ref INamedTypeSymbol class1,
                                                                                              ref bool flag3,
                                                                                              ref Exception exception1,
                                                                                              ref string key,
                                                                                              string reference)
    {
      // A null symbol gives 1 * 2 + 138 = 140, and a present symbol gives 0 * 2 + 138 = 138. These
      // two outcomes are two apart, unlike the steps here that scale the test by one.
      index = ((namedTypeSymbol1 == null ? 1 : 0) * 2) + 138;
      // false in both cases; the test result is carried only by index.
      return default;
    }
    /// <summary>
    /// Writes 0 to length and nothing else. The folder and Python path strings, the process and
    /// error outputs and the caught exception are left exactly as passed.
    /// </summary>
    private static void TypeFormatCSharp(ref int index,
                                         ref int length,
                                         ref int num,
                                         Exception exception,
                                         ref object input1,
                                         ref string folderPath,
                                         ref string folderPath1,
                                         ref string folderPath2,
                                         ref string errorOutput,
                                         ref string pythonPath,
                                         ref string[] strArrays,
                                         ref string processOutput,
                                         ref string locationId,
                                         ref string str,
                                         ref Exception exception1,
                                         CodeIDECSharpComponent component)
    {
      // index and num keep the caller's values.
      length = 0;
    }
    /// <summary>
    /// Takes only the three shared integers and writes 0 to length.
    /// </summary>
    private static void RsaKeyValuegetIsEmpty(ref int index,
                                              ref int length,
                                              ref int num)
    {
      // index and num are left as passed.
      length = 0;
    }
    /// <summary>
    /// Tests whether memberName is null, writes 107 or 112 to index and returns null. No other
    /// parameter is read or changed.
    /// </summary>
    private static System.Collections.Generic.List<string> LayoutKindDebug(ref int index,
                                                                           ref int length,
                                                                           ref int num,
                                                                           Exception exception,
                                                                           ref List<string> list1,
                                                                           ref object memberFullName,
                                                                           ref CancellationToken cancellationToken,
                                                                           ref XDocument xDocument,
                                                                           ref IEnumerator<KeyValuePair<string, string>> enumerator,
                                                                           ref KeyValuePair<string, string> keyValuePair,
                                                                           ref string memberName,
                                                                           ref string updatedDescription,
                                                                           ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler,
                                                                           ref IEnumerator<ValueTuple<string, string>> enumerator1,
                                                                           ref ValueTuple<string, string> valueTuple1,
                                                                           ref string updatedDescription1,
                                                                           ref Exception exception1,
                                                                           string key,
                                                                           CodeIDECSharpComponent component)
    {
      // A null memberName gives 1 * 5 + 107 = 112, and a non-null name gives 0 * 5 + 107 = 107.
      // memberName is only tested, not changed, and an empty name counts as non-null.
      index = ((memberName == null ? 1 : 0) * 5) + 107;
      // Returns null, the default List<string>; only index carries the outcome.
      return default;
    }
  }
}

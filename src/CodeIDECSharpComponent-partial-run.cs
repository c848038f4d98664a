/*
 * Holds small static steps of the component's run logic that share state through ref parameters
 * rather than fields or return values. A caller owns the working locals and passes them in by
 * reference. Each step reads or updates a few of them. Most steps then write the number of the
 * next step into num, so control moves as a chain of numbered states. Other steps write num2 and
 * num3 instead, set a flag, or call into the component to change its outputs or restore its
 * content. Because a step changes only what it is handed, the caller's dispatch on num sets the
 * order of the steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Canvas.Interaction;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using GhostWriter.src;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using NuGet.Packaging.Core;
using NuGet.Versioning;
using Rhino.Geometry;

namespace GhostWriter;

public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Picks the next state by whether the path held in text10 names an existing file: 37 if it
    /// does, 36 if not. Only text10 and num are used, and every other argument is left as is.
    /// </summary>
    private static void CreateSubdirectoryLineSeparator(ref int num, ref int num2, ref int num3, ref object value, ref string text, ref string text2, ref string text3, ref string obj, ref string text4, ref string text5, ref string text6, ref string text7, ref string value2, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string obj2, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref DefaultInterpolatedStringHandler value3, ref string text19, ref Guid value4, ref string text20, ref DefaultInterpolatedStringHandler value5, ref string text21, ref string text22, ref string obj3, ref string text23, string s, string key, CodeIDECSharpComponent codeIDECSharpComponent)
    {
        // File.Exists returns false rather than throwing for a null, empty or malformed path, so
        // each of those inputs leads to 36 just like a missing file.
        int num4 = (File.Exists(text10) ? 37 : 36);
        num = num4;
    }

    /// <summary>
    /// Advances the index num7 over array. The next state is 343 while the new index is still
    /// inside the array, and 350 once it reaches array.Length.
    /// </summary>
    private static void GetUniqueObjectForIUnknownmretVal(ref int num, ref int num2, ref int num3, Exception e, ref string msg, ref Exception exception, ref object argumentValue, ref bool codehash, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> list, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> rightToLeftOverride, ref string sourceMatchTokens, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask>.Enumerator enumerator, ref getInstancesgetUnicodeEncoded.GuestMemberAccessMask instance, ref getInstancesgetUnicodeEncoded.GuestMemberAccessMask getInstance, ref DefaultInterpolatedStringHandler value, ref string text, ref int num4, ref string text2, ref string text3, ref string text4, ref string s3, ref DefaultInterpolatedStringHandler value2, ref DefaultInterpolatedStringHandler value3, ref DefaultInterpolatedStringHandler value4, ref string otherHash, ref DefaultInterpolatedStringHandler value5, ref DefaultInterpolatedStringHandler value6, ref DefaultInterpolatedStringHandler value7, ref string text6, ref int num5, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler value8, ref DefaultInterpolatedStringHandler value9, ref string upgradeFlags, ref int exceptionHandlingEnv, ref DefaultInterpolatedStringHandler value10, ref string str, ref int num6, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num7, ref string text7, ref string text8, ref string text9, ref string text10, ref (int, int) item, ref DefaultInterpolatedStringHandler value11, ref string text11, ref string text12, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string item2, ref string processRecursively, ref IEnumerator<(string, string)> enumerator3, ref (string, string) s5, ref string obj, ref Exception exception2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string obj2, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception3, CodeIDECSharpComponent codeIDECSharpComponent)
    {
        // The increment happens before the bound test, so num7 already names the element for the
        // next pass. For example, with a 3-element array and num7 at 1, it becomes 2 and goes to
        // 343; from 2 it becomes 3 and goes to 350.
        int num10 = ++num7;
        num7 = num10;
        // Using >= rather than == also sends control to 350 if num7 had started at or beyond the
        // end of the array.
        int num11 = ((num7 >= array.Length) ? 350 : 343);
        num = num11;
    }

    /// <summary>
    /// Takes the current pair from enumerator3 and passes both of its strings to a helper on
    /// MemberCountmowned. It then branches on whether that helper gave back a string.
    /// </summary>
    private static void ConfigIdPublisher(ref int num, ref int num2, ref int num3, Exception e, ref string msg, ref Exception exception, ref object argumentValue, ref bool codehash, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> list, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> rightToLeftOverride, ref string sourceMatchTokens, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask>.Enumerator enumerator, ref getInstancesgetUnicodeEncoded.GuestMemberAccessMask instance, ref getInstancesgetUnicodeEncoded.GuestMemberAccessMask getInstance, ref DefaultInterpolatedStringHandler value, ref string text, ref int num4, ref string text2, ref string text3, ref string text4, ref string s3, ref DefaultInterpolatedStringHandler value2, ref DefaultInterpolatedStringHandler value3, ref DefaultInterpolatedStringHandler value4, ref string otherHash, ref DefaultInterpolatedStringHandler value5, ref DefaultInterpolatedStringHandler value6, ref DefaultInterpolatedStringHandler value7, ref string text6, ref int num5, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler value8, ref DefaultInterpolatedStringHandler value9, ref string upgradeFlags, ref int exceptionHandlingEnv, ref DefaultInterpolatedStringHandler value10, ref string str, ref int num6, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num7, ref string text7, ref string text8, ref string text9, ref string text10, ref (int, int) item, ref DefaultInterpolatedStringHandler value11, ref string text11, ref string text12, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string item2, ref string processRecursively, ref IEnumerator<(string, string)> enumerator3, ref (string, string) s5, ref string obj, ref Exception exception2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string obj2, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception3, CodeIDECSharpComponent codeIDECSharpComponent)
    {
        (string, string) current = enumerator3.Current;
        // enumerator3 must already have been advanced by a MoveNext that returned true; before
        // that, Current is undefined for a generic enumerator. Storing the pair in s5 keeps it
        // available to the caller after this step returns.
        s5 = current;
        string S = MemberCountmowned.getWrappedObjectNumEnd.PtrToStringAnsiClosePunctuation(s5.Item1, s5.Item2);
        // The helper's result lands in obj, where the caller can read it after the branch.
        obj = S;
        // Only null sends control to 370. An empty string still counts as a result and goes to
        // 368.
        int num9 = ((obj != null) ? 368 : 370);
        num = num9;
    }

    /// <summary>
    /// Sets flag to true, stores 5 in num2 and 421 in num3, and leaves num untouched, so the
    /// caller's current state number is not changed by this step.
    /// </summary>
    private static bool RightToLeftOverridegetHandlerLength(ref int num, ref int num2, ref int num3, Exception e, ref string msg, ref object argumentValue, ref HashSet<string> hashIgnoreFiles, ref AvailableWaitHandleNumLocalTimeMark.GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction subhash, ref IEnumerator<string> enumerator, ref string self, ref string current, ref bool flag, CodeIDECSharpComponent codeIDECSharpComponent)
    {
        flag = true;
        num2 = 5;
        num3 = 421;
        // The result is a constant false, so a caller that tests it never takes a true branch
        // through this step.
        return false;
    }

    /// <summary>
    /// Goes straight to state 173 without reading any argument, as an unconditional link in the
    /// chain.
    /// </summary>
    private static void BuiltInWeakReference(ref int num, ref int num2, ref int num3, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> list, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> rightToLeftOverride, ref int num4, ref int resultOffset, ref Type type, ref IGH_Param param, ref object argumentValue, ref IGH_Param output, ref int num5, ref int nextIndex, ref Type type2, ref IGH_Param param2, ref IGH_Param output2, CodeIDECSharpComponent codeIDECSharpComponent)
    {
        num = 173;
    }

    /// <summary>
    /// Steps the list enumerator and chooses the next state from the result: 300 while there is a
    /// current element, 302 once the list is exhausted.
    /// </summary>
    private static void IsLeapYearMetadataSectionRequestedExecutionLevel(ref int num, ref int num2, ref int num3, Exception e, ref string msg, ref Exception exception, ref object argumentValue, ref bool codehash, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> list, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> rightToLeftOverride, ref string sourceMatchTokens, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask>.Enumerator enumerator, ref getInstancesgetUnicodeEncoded.GuestMemberAccessMask instance, ref getInstancesgetUnicodeEncoded.GuestMemberAccessMask getInstance, ref DefaultInterpolatedStringHandler value, ref string text, ref int num4, ref string text2, ref string text3, ref string text4, ref string s3, ref DefaultInterpolatedStringHandler value2, ref DefaultInterpolatedStringHandler value3, ref DefaultInterpolatedStringHandler value4, ref string otherHash, ref DefaultInterpolatedStringHandler value5, ref DefaultInterpolatedStringHandler value6, ref DefaultInterpolatedStringHandler value7, ref string text6, ref int num5, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler value8, ref DefaultInterpolatedStringHandler value9, ref string upgradeFlags, ref int exceptionHandlingEnv, ref DefaultInterpolatedStringHandler value10, ref string str, ref int num6, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num7, ref string text7, ref string text8, ref string text9, ref string text10, ref (int, int) item, ref DefaultInterpolatedStringHandler value11, ref string text11, ref string text12, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string item2, ref string processRecursively, ref IEnumerator<(string, string)> enumerator3, ref (string, string) s5, ref string obj, ref Exception exception2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string obj2, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception3, CodeIDECSharpComponent codeIDECSharpComponent)
    {
        // enumerator is a List<T>.Enumerator struct passed by ref, so MoveNext advances the
        // caller's own enumerator; passed by value, only a copy would move and the caller would
        // see the same position again. Changing the list during the walk makes MoveNext throw
        // InvalidOperationException.
        int num8 = (enumerator.MoveNext() ? 300 : 302);
        num = num8;
    }

    /// <summary>
    /// Writes 4 into num2 and 468 into num3 and leaves num alone. None of the XML arguments is read
    /// or changed.
    /// </summary>
    private static void actionsCopyRequireSecObject(ref int num, ref int num2, ref int num3, Exception e, ref object argumentValue, ref string functionName, ref string argumentPlaceholder, ref string foldPostfix, ref string newName, ref XmlDocument xmlDocument, ref XmlNode xmlNode, ref string fileName, ref bool metakeycode, ref IEnumerator enumerator, ref XmlNode node, ref XmlAttribute xmlAttribute, ref XmlNode xmlNode2, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string obj, ref Exception tryExpr, CodeIDECSharpComponent codeIDECSharpComponent)
    {
        num2 = 4;
        num3 = 468;
    }

    /// <summary>
    /// Branches on whether the component's IRuntimeFieldInfoControlPolicy member is set: null leads
    /// to 220, any other value to 219. dataAccess and the reflection locals are passed in but not
    /// used by this step.
    /// </summary>
    private static void InstancesShouldOverrideFieldName(ref int num, ref int num2, ref int num3, Exception e, ref object argumentValue, ref object[] array, ref object[] array2, ref int num4, ref int num5, ref object nextHandler, ref Type type, ref object obj, ref MethodInfo methodInfo, ref object[] array3, ref MethodInfo methodInfo2, ref object obj2, ref Type type2, ref object id, ref MethodInfo methodInfo3, ref object[] array4, ref object[] array5, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> list, ref int num6, ref int num7, ref GH_ParamAccess access, ref TargetInvocationException ex, ref Exception ignoredException, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess dataAccess)
    {
        int num8 = ((codeIDECSharpComponent.IRuntimeFieldInfoControlPolicy == null) ? 220 : 219);
        num = num8;
    }

    /// <summary>
    /// Advances enumerator2 over string pairs and picks 105 while a pair is available, or 110 when
    /// none is left.
    /// </summary>
    private static List<string> ConvRGetRuntimeMethodHandleFromMetadataToken(ref int num, ref int num2, ref int num3, Exception e, ref List<string> list, ref object argumentValue, ref CancellationToken cancellationToken, ref XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> current, ref string resolvedAssembly, ref string compilationOutputAssemblies, ref DefaultInterpolatedStringHandler value, ref IEnumerator<(string, string)> enumerator2, ref (string, string) item, ref string text, ref Exception exception, string name, CodeIDECSharpComponent codeIDECSharpComponent)
    {
        int num4 = ((!enumerator2.MoveNext()) ? 110 : 105);
        num = num4;
        // The List<string> return value is always null, so a caller has to take its results from
        // the ref locals, not from this return.
        return null;
    }

    /// <summary>
    /// Sets metakeycode to true and moves to state 464 unconditionally; no XML node or file name is
    /// read.
    /// </summary>
    private static void UCOMITypeLibSentinel(ref int num, ref int num2, ref int num3, Exception e, ref object argumentValue, ref string functionName, ref string argumentPlaceholder, ref string foldPostfix, ref string newName, ref XmlDocument xmlDocument, ref XmlNode xmlNode, ref string fileName, ref bool metakeycode, ref IEnumerator enumerator, ref XmlNode node, ref XmlAttribute xmlAttribute, ref XmlNode xmlNode2, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string obj, ref Exception tryExpr, CodeIDECSharpComponent codeIDECSharpComponent)
    {
        metakeycode = true;
        num = 464;
    }

    /// <summary>
    /// Removes the component's last output parameter, then compares the remaining output count with
    /// the number of entries in rightToLeftOverride to choose the next state.
    /// </summary>
    private static void TaiwanLunisolarCalendarXmlElement(ref int num, ref int num2, ref int num3, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> list, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> rightToLeftOverride, ref int num4, ref int resultOffset, ref Type type, ref IGH_Param param, ref object argumentValue, ref IGH_Param output, ref int num5, ref int nextIndex, ref Type type2, ref IGH_Param param2, ref IGH_Param output2, CodeIDECSharpComponent codeIDECSharpComponent)
    {
        // Index Count - 1 is read, so this step may only run while at least one output parameter
        // exists.
        codeIDECSharpComponent.Params.UnregisterOutputParameter(codeIDECSharpComponent.Params.Output[codeIDECSharpComponent.Params.Output.Count - 1], true);
        // For example, with 5 outputs and 3 entries in rightToLeftOverride, one removal leaves 4
        // and goes to 172; a second removal leaves 3 and goes to 174.
        int num6 = ((codeIDECSharpComponent.Params.Output.Count <= rightToLeftOverride.Count) ? 174 : 172);
        num = num6;
    }

    /// <summary>
    /// Tests whether enumerator2 has been created: null goes to 364, an existing enumerator to 363.
    /// It is not advanced here, so no element is consumed.
    /// </summary>
    private static void ConvUPEPlus(ref int num, ref int num2, ref int num3, Exception e, ref string msg, ref Exception exception, ref object argumentValue, ref bool codehash, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> list, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> rightToLeftOverride, ref string sourceMatchTokens, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask>.Enumerator enumerator, ref getInstancesgetUnicodeEncoded.GuestMemberAccessMask instance, ref getInstancesgetUnicodeEncoded.GuestMemberAccessMask getInstance, ref DefaultInterpolatedStringHandler value, ref string text, ref int num4, ref string text2, ref string text3, ref string text4, ref string s3, ref DefaultInterpolatedStringHandler value2, ref DefaultInterpolatedStringHandler value3, ref DefaultInterpolatedStringHandler value4, ref string otherHash, ref DefaultInterpolatedStringHandler value5, ref DefaultInterpolatedStringHandler value6, ref DefaultInterpolatedStringHandler value7, ref string text6, ref int num5, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler value8, ref DefaultInterpolatedStringHandler value9, ref string upgradeFlags, ref int exceptionHandlingEnv, ref DefaultInterpolatedStringHandler value10, ref string str, ref int num6, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num7, ref string text7, ref string text8, ref string text9, ref string text10, ref (int, int) item, ref DefaultInterpolatedStringHandler value11, ref string text11, ref string text12, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string item2, ref string processRecursively, ref IEnumerator<(string, string)> enumerator3, ref (string, string) s5, ref string obj, ref Exception exception2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string obj2, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception3, CodeIDECSharpComponent codeIDECSharpComponent)
    {
        int num8 = ((enumerator2 == null) ? 364 : 363);
        num = num8;
    }

    /// <summary>
    /// Restores the deserialised file content and then the dependencies, sets
    /// setDelegateCurrentInfo on the component to true, and clears num2 to 0.
    /// </summary>
    private static void UseNewMaxArraySizeBinaryFormatter(ref int num, ref int num2, ref int num3, ref object argumentValue, CodeIDECSharpComponent codeIDECSharpComponent)
    {
        // The flag is set only after both restore calls return, so an exception from either call
        // leaves setDelegateCurrentInfo and num2 as they were.
        codeIDECSharpComponent.RestoreDeserialisedFileContent();
        codeIDECSharpComponent.RestoreDependencies();
        codeIDECSharpComponent.setDelegateCurrentInfo = true;
        // num is not changed here, so control continues from whatever state number the caller
        // already holds.
        num2 = 0;
    }

    /// <summary>
    /// Stores 4 in num2 and 376 in num3 without touching num or any of the script, XML or parameter
    /// locals.
    /// </summary>
    private static void CleanupCodesetDynamicBase(ref int num, ref int num2, ref int num3, Exception e, ref string msg, ref Exception exception, ref object argumentValue, ref bool codehash, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> list, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> rightToLeftOverride, ref string sourceMatchTokens, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask>.Enumerator enumerator, ref getInstancesgetUnicodeEncoded.GuestMemberAccessMask instance, ref getInstancesgetUnicodeEncoded.GuestMemberAccessMask getInstance, ref DefaultInterpolatedStringHandler value, ref string text, ref int num4, ref string text2, ref string text3, ref string text4, ref string s3, ref DefaultInterpolatedStringHandler value2, ref DefaultInterpolatedStringHandler value3, ref DefaultInterpolatedStringHandler value4, ref string otherHash, ref DefaultInterpolatedStringHandler value5, ref DefaultInterpolatedStringHandler value6, ref DefaultInterpolatedStringHandler value7, ref string text6, ref int num5, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler value8, ref DefaultInterpolatedStringHandler value9, ref string upgradeFlags, ref int exceptionHandlingEnv, ref DefaultInterpolatedStringHandler value10, ref string str, ref int num6, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num7, ref string text7, ref string text8, ref string text9, ref string text10, ref (int, int) item, ref DefaultInterpolatedStringHandler value11, ref string text11, ref string text12, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string item2, ref string processRecursively, ref IEnumerator<(string, string)> enumerator3, ref (string, string) s5, ref string obj, ref Exception exception2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string obj2, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception3, CodeIDECSharpComponent codeIDECSharpComponent)
    {
        num2 = 4;
        num3 = 376;
    }

    /// <summary>
    /// Only resets num2 to 0; num and num3 are accepted but not changed.
    /// </summary>
    private static void BeginTreatAsSafe(ref int num, ref int num2, ref int num3)
    {
        num2 = 0;
    }

    /// <summary>
    /// Checks whether the non-generic enumerator over XML nodes also implements IDisposable,
    /// keeping the cast result in disposable for the caller. The next state is 466 when it does and
    /// 467 when it does not.
    /// </summary>
    private static void StackBasedReturnMessageGenerateAppDomainEvidence(ref int num, ref int num2, ref int num3, Exception e, ref object argumentValue, ref string functionName, ref string argumentPlaceholder, ref string foldPostfix, ref string newName, ref XmlDocument xmlDocument, ref XmlNode xmlNode, ref string fileName, ref bool metakeycode, ref IEnumerator enumerator, ref XmlNode node, ref XmlAttribute xmlAttribute, ref XmlNode xmlNode2, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string obj, ref Exception tryExpr, CodeIDECSharpComponent codeIDECSharpComponent)
    {
        // The as cast yields null both for an enumerator that is not disposable and for a null
        // enumerator. Either case goes to 467 without throwing, and disposable stays null.
        disposable = enumerator as IDisposable;
        int num4 = ((disposable == null) ? 467 : 466);
        num = num4;
    }

    /// <summary>
    /// Advances the two counters num5 and nextIndex together. Control continues at 185 while
    /// nextIndex is below the count of FromFileTimeUtcRSAPKCSSignatureDescription, and moves to 194
    /// once it reaches that count.
    /// </summary>
    private static void IsMailNewsDisplayEnumParams(ref int num, ref int num2, ref int num3, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> list, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> rightToLeftOverride, ref int num4, ref int resultOffset, ref Type type, ref IGH_Param param, ref object argumentValue, ref IGH_Param output, ref int num5, ref int nextIndex, ref Type type2, ref IGH_Param param2, ref IGH_Param output2, CodeIDECSharpComponent codeIDECSharpComponent)
    {
        // The two counters rise in step, so their difference stays fixed for the whole pass. For
        // example, starting at 2 and 0 with a count of 2, they become 3 and 1 and go to 185, then
        // 4 and 2 and go to 194.
        int num6 = ++num5;
        num5 = num6;
        int num7 = ++nextIndex;
        nextIndex = num7;
        num = ((nextIndex >= codeIDECSharpComponent.FromFileTimeUtcRSAPKCSSignatureDescription.Count) ? 194 : 185);
    }

    /// <summary>
    /// Compares the runtime type of input parameter num4 with type: a match goes to 179, a mismatch
    /// to 178.
    /// </summary>
    private static void getEncodedEnumTypeAccountControllersSid(ref int num, ref int num2, ref int num3, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> list, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> rightToLeftOverride, ref int num4, ref int resultOffset, ref Type type, ref IGH_Param param, ref object argumentValue, ref IGH_Param output, ref int num5, ref int nextIndex, ref Type type2, ref IGH_Param param2, ref IGH_Param output2, CodeIDECSharpComponent codeIDECSharpComponent)
    {
        // GetType() == type tests the exact type, so an instance of a subclass of type counts as a
        // mismatch. num4 must be a valid index into the input list for the indexer to succeed.
        int num6 = ((codeIDECSharpComponent.Params.Input[num4].GetType() == type) ? 179 : 178);
        num = num6;
    }

    /// <summary>
    /// Moves num4 to the next index of list and continues at 307 while it is in range, going to 323
    /// once it reaches list.Count.
    /// </summary>
    private static void getUserQuotaWindowWidth(ref int num, ref int num2, ref int num3, Exception e, ref string msg, ref Exception exception, ref object argumentValue, ref bool codehash, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> list, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> rightToLeftOverride, ref string sourceMatchTokens, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask>.Enumerator enumerator, ref getInstancesgetUnicodeEncoded.GuestMemberAccessMask instance, ref getInstancesgetUnicodeEncoded.GuestMemberAccessMask getInstance, ref DefaultInterpolatedStringHandler value, ref string text, ref int num4, ref string text2, ref string text3, ref string text4, ref string s3, ref DefaultInterpolatedStringHandler value2, ref DefaultInterpolatedStringHandler value3, ref DefaultInterpolatedStringHandler value4, ref string otherHash, ref DefaultInterpolatedStringHandler value5, ref DefaultInterpolatedStringHandler value6, ref DefaultInterpolatedStringHandler value7, ref string text6, ref int num5, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler value8, ref DefaultInterpolatedStringHandler value9, ref string upgradeFlags, ref int exceptionHandlingEnv, ref DefaultInterpolatedStringHandler value10, ref string str, ref int num6, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num7, ref string text7, ref string text8, ref string text9, ref string text10, ref (int, int) item, ref DefaultInterpolatedStringHandler value11, ref string text11, ref string text12, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string item2, ref string processRecursively, ref IEnumerator<(string, string)> enumerator3, ref (string, string) s5, ref string obj, ref Exception exception2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string obj2, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception3, CodeIDECSharpComponent codeIDECSharpComponent)
    {
        // With 2 entries and num4 at 0, it becomes 1 and goes to 307; from 1 it becomes 2 and goes
        // to 323.
        int num8 = ++num4;
        num4 = num8;
        num = ((num4 < list.Count) ? 307 : 323);
    }

    /// <summary>
    /// Picks the next state from whether setInitializationFlagsSmuggledMethodCallMessage holds
    /// text: 392 when it does, 394 when it is null or empty. The reader and script locals are not
    /// used, and the bool result is a constant false.
    /// </summary>
    private static bool RegistryHiveGetArgument(ref int num, ref int num2, ref int num3, Exception e, ref object argumentValue, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string obj, ref bool metakeycode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, CodeIDECSharpComponent codeIDECSharpComponent, GH_IReader reader)
    {
        num = (string.IsNullOrEmpty(codeIDECSharpComponent.setInitializationFlagsSmuggledMethodCallMessage) ? 394 : 392);
        return false;
    }
}

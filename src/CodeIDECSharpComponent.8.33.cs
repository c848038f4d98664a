/*
 * Groups step methods that each do one small piece of work for the C# script component and then
 * write the next value of the shared integer `state`. Every step receives the same working
 * variables by reference, so values set in one step, such as enumerators, loop indices and the
 * compiled script, are seen by later steps. Branches are encoded arithmetically: a condition
 * becomes 0 or 1, is multiplied by a coefficient and added to a base to pick the next state. The
 * steps cover walking enumerators, bounds- and flag-checking the component's item list, reading
 * inputs through IGH_DataAccess, comparing XML attribute values, and running the compiled script
 * to capture its return value.
 */
using Grasshopper.Kernel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using GhostWriter.ResolvePerform;
using GhostWriter.src.UnmanagedMemoryAccessorURL;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel.Types;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Does no work with its many parameters and only moves the sequence to state 360; the long
        /// by-ref signature matches its sibling steps so each can be called with the same set of
        /// shared variables.
        /// </summary>
        private static void COMServerEntryFieldIdOutOfMemory(ref int state, ref int forLoopIndex, ref int endFixedLoopIndex, Exception ex, ref string tag, ref Exception sakeInnerErrorException, ref object string1, ref bool existsAttachments, ref List<AppendObjmodel> returnAppendObjmodels, ref List<AppendObjmodel> setAppendObjmodel, ref string randoMcounter, ref List<AppendObjmodel>.Enumerator enumerator172, ref AppendObjmodel SetAppendObjmodelValue, ref AppendObjmodel appendObjmodel227, ref DefaultInterpolatedStringHandler renewalMessageBuilder, ref string methodInfo, ref int paramIndex, ref string iamInteractiveUserNamespaces, ref string globalDicGuid, ref string packageparamname, ref string path3, ref DefaultInterpolatedStringHandler p3Builder, ref DefaultInterpolatedStringHandler p3Builder1, ref DefaultInterpolatedStringHandler p3Builder2, ref string csharpScript, ref DefaultInterpolatedStringHandler script43, ref DefaultInterpolatedStringHandler script42, ref DefaultInterpolatedStringHandler csharpCompletionItems, ref string errorCsScript, ref int errorIndex, ref Grasshopper.Kernel.GH_ParamAccess variableName16, ref DefaultInterpolatedStringHandler p2Builder, ref DefaultInterpolatedStringHandler p4Builder, ref string p4, ref int p4Index, ref DefaultInterpolatedStringHandler p4Builder1, ref string className, ref int classNameIndex, ref List<string> searchPaths, ref List<string> listSearchPaths, ref string[] classNames, ref int classNamesIndex, ref string typeNameToSearch, ref string typeName, ref string resultTypeName, ref string nameKey, ref ValueTuple<int, int> members, ref DefaultInterpolatedStringHandler barTuple, ref string submitLoop, ref string buttonValue, ref XDocument xmlDocument, ref IEnumerator<string> enumerator58, ref string isClearedCollection, ref string guiButtonValue, ref IEnumerator<ValueTuple<string, string>> enumerator57, ref ValueTuple<string, string> item86, ref string context, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> createdDiagnostic, ref string compileErrors, ref CancellationToken cancellationToken, ref ScriptState<object> state2, ref MethodInfo voidMethodInfo, ref Exception innermostException, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Unconditional transition: whatever the incoming state, the next step is 360.
            state = 360;
        }

        /// <summary>
        /// Advances the AppendObjmodel list enumerator by one element and picks the next state from
        /// whether an element was available.
        /// </summary>
        private static void NDataNetCodeGroup(ref int state, ref int forLoopIndex, ref int endFixedLoopIndex, Exception ex, ref string tag, ref Exception sakeInnerErrorException, ref object string1, ref bool existsAttachments, ref List<AppendObjmodel> returnAppendObjmodels, ref List<AppendObjmodel> setAppendObjmodel, ref string randoMcounter, ref List<AppendObjmodel>.Enumerator enumerator172, ref AppendObjmodel SetAppendObjmodelValue, ref AppendObjmodel appendObjmodel227, ref DefaultInterpolatedStringHandler renewalMessageBuilder, ref string methodInfo, ref int paramIndex, ref string iamInteractiveUserNamespaces, ref string globalDicGuid, ref string packageparamname, ref string path3, ref DefaultInterpolatedStringHandler p3Builder, ref DefaultInterpolatedStringHandler p3Builder1, ref DefaultInterpolatedStringHandler p3Builder2, ref string csharpScript, ref DefaultInterpolatedStringHandler script43, ref DefaultInterpolatedStringHandler script42, ref DefaultInterpolatedStringHandler csharpCompletionItems, ref string errorCsScript, ref int errorIndex, ref Grasshopper.Kernel.GH_ParamAccess variableName16, ref DefaultInterpolatedStringHandler p2Builder, ref DefaultInterpolatedStringHandler p4Builder, ref string p4, ref int p4Index, ref DefaultInterpolatedStringHandler p4Builder1, ref string className, ref int classNameIndex, ref List<string> searchPaths, ref List<string> listSearchPaths, ref string[] classNames, ref int classNamesIndex, ref string typeNameToSearch, ref string typeName, ref string resultTypeName, ref string nameKey, ref ValueTuple<int, int> members, ref DefaultInterpolatedStringHandler barTuple, ref string submitLoop, ref string buttonValue, ref XDocument xmlDocument, ref IEnumerator<string> enumerator58, ref string isClearedCollection, ref string guiButtonValue, ref IEnumerator<ValueTuple<string, string>> enumerator57, ref ValueTuple<string, string> item86, ref string context, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> createdDiagnostic, ref string compileErrors, ref CancellationToken cancellationToken, ref ScriptState<object> state2, ref MethodInfo voidMethodInfo, ref Exception innermostException, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // `enumerator172` is a struct enumerator passed by ref, so MoveNext advances the
            // caller's enumerator, not a copy; with an element the result is 1 * -2 + 302 = 300,
            // and at the end of the list it is 0 * -2 + 302 = 302.
            int moveNext_2 = ((enumerator172.MoveNext() ? 1 : 0) * -2) + 302;
            // Writing the computed value into `state` is the only output of this step apart from
            // the enumerator's advanced position.
            state = moveNext_2;
        }

        /// <summary>
        /// Initialises the working string `p4` and its index counter before the state that follows,
        /// resetting them to a known starting point for that later work.
        /// </summary>
        private static void dwLowDateTimeGetAssemblyEvidence(ref int state, ref int forLoopIndex, ref int endFixedLoopIndex, Exception ex, ref string tag, ref Exception sakeInnerErrorException, ref object string1, ref bool existsAttachments, ref List<AppendObjmodel> returnAppendObjmodels, ref List<AppendObjmodel> setAppendObjmodel, ref string randoMcounter, ref List<AppendObjmodel>.Enumerator enumerator172, ref AppendObjmodel SetAppendObjmodelValue, ref AppendObjmodel appendObjmodel227, ref DefaultInterpolatedStringHandler renewalMessageBuilder, ref string methodInfo, ref int paramIndex, ref string iamInteractiveUserNamespaces, ref string globalDicGuid, ref string packageparamname, ref string path3, ref DefaultInterpolatedStringHandler p3Builder, ref DefaultInterpolatedStringHandler p3Builder1, ref DefaultInterpolatedStringHandler p3Builder2, ref string csharpScript, ref DefaultInterpolatedStringHandler script43, ref DefaultInterpolatedStringHandler script42, ref DefaultInterpolatedStringHandler csharpCompletionItems, ref string errorCsScript, ref int errorIndex, ref Grasshopper.Kernel.GH_ParamAccess variableName16, ref DefaultInterpolatedStringHandler p2Builder, ref DefaultInterpolatedStringHandler p4Builder, ref string p4, ref int p4Index, ref DefaultInterpolatedStringHandler p4Builder1, ref string className, ref int classNameIndex, ref List<string> searchPaths, ref List<string> listSearchPaths, ref string[] classNames, ref int classNamesIndex, ref string typeNameToSearch, ref string typeName, ref string resultTypeName, ref string nameKey, ref ValueTuple<int, int> members, ref DefaultInterpolatedStringHandler barTuple, ref string submitLoop, ref string buttonValue, ref XDocument xmlDocument, ref IEnumerator<string> enumerator58, ref string isClearedCollection, ref string guiButtonValue, ref IEnumerator<ValueTuple<string, string>> enumerator57, ref ValueTuple<string, string> item86, ref string context, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> createdDiagnostic, ref string compileErrors, ref CancellationToken cancellationToken, ref ScriptState<object> state2, ref MethodInfo voidMethodInfo, ref Exception innermostException, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // One zero-length char array is used for both assignments below, so `string1` and `p4`
            // are derived from the same source.
            char[] array = new char[0];
            object obj = array;
            // `string1` is typed object and receives the array object itself, not a string built
            // from it.
            string1 = obj;
            // Building a string from a zero-length array yields a string with no characters, so
            // `p4` starts with nothing in it.
            string @string = new string(array);
            p4 = @string;
            // `p4Index` is reset to 0 so any indexing into `p4` done after this step starts from
            // the beginning.
            int num = 0;
            p4Index = num;
            // Fixed transition to state 333 once the working values are set.
            state = 333;
        }

        /// <summary>
        /// Loop-bound test for walking the component's `GetMachineStoreForAssemblysetAsUint` list
        /// with `classNameIndex`.
        /// </summary>
        private static void WriterSeqNumGetDateTimeArray(ref int state, ref int forLoopIndex, ref int endFixedLoopIndex, Exception ex, ref string tag, ref Exception sakeInnerErrorException, ref object string1, ref bool existsAttachments, ref List<AppendObjmodel> returnAppendObjmodels, ref List<AppendObjmodel> setAppendObjmodel, ref string randoMcounter, ref List<AppendObjmodel>.Enumerator enumerator172, ref AppendObjmodel SetAppendObjmodelValue, ref AppendObjmodel appendObjmodel227, ref DefaultInterpolatedStringHandler renewalMessageBuilder, ref string methodInfo, ref int paramIndex, ref string iamInteractiveUserNamespaces, ref string globalDicGuid, ref string packageparamname, ref string path3, ref DefaultInterpolatedStringHandler p3Builder, ref DefaultInterpolatedStringHandler p3Builder1, ref DefaultInterpolatedStringHandler p3Builder2, ref string csharpScript, ref DefaultInterpolatedStringHandler script43, ref DefaultInterpolatedStringHandler script42, ref DefaultInterpolatedStringHandler csharpCompletionItems, ref string errorCsScript, ref int errorIndex, ref Grasshopper.Kernel.GH_ParamAccess variableName16, ref DefaultInterpolatedStringHandler p2Builder, ref DefaultInterpolatedStringHandler p4Builder, ref string p4, ref int p4Index, ref DefaultInterpolatedStringHandler p4Builder1, ref string className, ref int classNameIndex, ref List<string> searchPaths, ref List<string> listSearchPaths, ref string[] classNames, ref int classNamesIndex, ref string typeNameToSearch, ref string typeName, ref string resultTypeName, ref string nameKey, ref ValueTuple<int, int> members, ref DefaultInterpolatedStringHandler barTuple, ref string submitLoop, ref string buttonValue, ref XDocument xmlDocument, ref IEnumerator<string> enumerator58, ref string isClearedCollection, ref string guiButtonValue, ref IEnumerator<ValueTuple<string, string>> enumerator57, ref ValueTuple<string, string> item86, ref string context, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> createdDiagnostic, ref string compileErrors, ref CancellationToken cancellationToken, ref ScriptState<object> state2, ref MethodInfo voidMethodInfo, ref Exception innermostException, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Reads Count on each call, so the bound follows the list's current size; if the list
            // field were null this line would throw, which is why a separate step checks it for
            // null.
            int num = ((classNameIndex < codeIDECSharpComponent.GetMachineStoreForAssemblysetAsUint.Count) ? 1 : 0);
            // In range gives 1 * -5 + 340 = 335, the per-item path; once `classNameIndex` reaches
            // Count the result is 340, leaving the loop.
            int num2 = (num * -5) + 340;
            state = num2;
        }

        /// <summary>
        /// Fetches the input at index `j` from the Grasshopper data access into `value8` and
        /// branches on whether it arrived wrapped as an IGH_Goo.
        /// </summary>
        private static void getIsFlowSuppressedgetSecurityZone(ref int state, ref int forLoopIndex, ref int endFixedLoopIndex, Exception ex, ref object objMethodInfo, ref object[] invokeAttr2, ref object[] arguments, ref int length, ref int j, ref object value8, ref Type paramType, ref object paramObj, ref MethodInfo getParameterAsType, ref object[] methodParams, ref MethodInfo getIGHGooLine, ref object igH_Goo4, ref Type gooType4, ref object igH_Goo5, ref MethodInfo castTo, ref object[] methodParams2, ref object[] methodParams3, ref List<AppendObjmodel> list, ref int index30, ref int apply, ref GH_ParamAccess paramAccess, ref TargetInvocationException tie, ref Exception currentException, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess dataAccess)
        {
            // Clears `value8` before the fetch so a value from an earlier input index is not left
            // behind if GetData does not assign it; the bool GetData returns is not checked.
            object value = (value8 = null);
            value8 = value;
            // `j` is used as the input parameter index, so it has to be a valid input index for
            // the component.
            dataAccess.GetData(j, ref value8);
            // A null `value8` is not IGH_Goo, so an empty input takes the same path as a plain
            // non-goo value.
            int num = ((!(value8 is IGH_Goo)) ? 1 : 0);
            // A goo value gives 0 * 1 + 206 = 206; anything else, including null, gives 207.
            int num2 = (num * 1) + 206;
            state = num2;
        }

        /// <summary>
        /// Null guard on the component's `GetMachineStoreForAssemblysetAsUint` list, so later steps
        /// can read its Count and index into it.
        /// </summary>
        private static void ConvOvfICLAIMSECURITYATTRIBUTESINFORMATION(ref int state, ref int forLoopIndex, ref int endFixedLoopIndex, ref List<AppendObjmodel> returnAppendObjmodels, ref List<AppendObjmodel> setAppendObjmodel, ref int index, ref int index2, ref Type paramType, ref IGH_Param param, ref object paramObj, ref IGH_Param param3, ref int index3, ref int index4, ref Type paramType2, ref IGH_Param param4, ref IGH_Param param5, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Only the reference is tested; an empty but non-null list still counts as present.
            int num = ((codeIDECSharpComponent.GetMachineStoreForAssemblysetAsUint != null) ? 1 : 0);
            // Non-null gives 168 and null gives 167, so the two outcomes differ by exactly one
            // state.
            int num2 = (num * 1) + 167;
            state = num2;
        }

        /// <summary>
        /// Sets loop bookkeeping values instead of choosing a state: it marks `flag`, seeds
        /// `forLoopIndex` and `endFixedLoopIndex`, and returns false. `state` is left as it was, so
        /// whoever calls it has to read these out-parameters to decide what runs next.
        /// </summary>
        private static bool ToDoublegetCalendarWeekRule(ref int state, ref int forLoopIndex, ref int endFixedLoopIndex, Exception ex, ref string tag, ref object jsonObj, ref HashSet<string> keys, ref DllNotFoundExceptionSoapAction dllNotFoundExceptionHandler, ref IEnumerator<string> enumerator64, ref string key20, ref string key21, ref bool flag, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // `flag` is set to true on every call, whatever its previous value.
            flag = true;
            // The two loop variables are given fixed values, 3 and 421, rather than values derived
            // from any input.
            forLoopIndex = 3;
            endFixedLoopIndex = 421;
            // The return value is a constant false, so a caller gains nothing from testing it
            // beyond the side effects above.
            return false;
        }

        /// <summary>
        /// Checks whether the input parameter at position `index` has exactly the runtime type held
        /// in `paramType`.
        /// </summary>
        private static void LargestWindowWidthIUnrestricted(ref int state, ref int forLoopIndex, ref int endFixedLoopIndex, ref List<AppendObjmodel> returnAppendObjmodels, ref List<AppendObjmodel> setAppendObjmodel, ref int index, ref int index2, ref Type paramType, ref IGH_Param param, ref object paramObj, ref IGH_Param param3, ref int index3, ref int index4, ref Type paramType2, ref IGH_Param param4, ref IGH_Param param5, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // GetType compares exact types, so a parameter whose class derives from `paramType`
            // counts as a mismatch; an `index` outside the input list throws from the indexer.
            int num = ((codeIDECSharpComponent.Params.Input[index].GetType() == paramType) ? 1 : 0);
            // A type match gives 179 and a mismatch gives 178.
            int num2 = (num * 1) + 178;
            state = num2;
        }

        /// <summary>
        /// Compares the value of the `typeName` XML attribute with the string `source10` to choose
        /// between two XML-handling states.
        /// </summary>
        private static void IncreaseQuotaXMLLang(ref int state, ref int forLoopIndex, ref int endFixedLoopIndex, Exception ex, ref object sakeException, ref string jsonComponent, ref string inputParamType, ref string type, ref string typeName1, ref XmlDocument xmlDocument3, ref XmlNode componentXml, ref string source10, ref bool flag7, ref IEnumerator enumerator170, ref XmlNode xmlNode15, ref XmlAttribute typeName, ref XmlNode componentNameNode, ref IDisposable disposable4, ref XmlElement xmlComponentsElement, ref XmlAttribute xmlPasswordAttribute, ref XmlElement xmlComponentsElement2, ref XmlElement xmlComponentElement, ref string xmlResult, ref Exception ex2, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // The != operator on strings is an ordinal, case-sensitive comparison; if the
            // attribute reference itself were null, reading Value would throw.
            int num = ((typeName.Value != source10) ? 1 : 0);
            // Different values give 1 * 2 + 461 = 463, and equal values give 461.
            int num2 = (num * 2) + 461;
            state = num2;
        }

        /// <summary>
        /// Moves the non-generic XML node enumerator `enumerator170` forward and branches on
        /// whether another item exists.
        /// </summary>
        private static void GetTypeInfoInstanceAsyncProcessRequest(ref int state, ref int forLoopIndex, ref int endFixedLoopIndex, Exception ex, ref object sakeException, ref string jsonComponent, ref string inputParamType, ref string type, ref string typeName1, ref XmlDocument xmlDocument3, ref XmlNode componentXml, ref string source10, ref bool flag7, ref IEnumerator enumerator170, ref XmlNode xmlNode15, ref XmlAttribute typeName, ref XmlNode componentNameNode, ref IDisposable disposable4, ref XmlElement xmlComponentsElement, ref XmlAttribute xmlPasswordAttribute, ref XmlElement xmlComponentsElement2, ref XmlElement xmlComponentElement, ref string xmlResult, ref Exception ex2, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // With another item the result is 1 * -6 + 464 = 458, the per-item path; once the
            // enumerator is exhausted it is 464, the exit path.
            int num = ((enumerator170.MoveNext() ? 1 : 0) * -6) + 464;
            // The enumerator is a reference-typed IEnumerator, so its advanced position is kept
            // through the shared variable even without the by-ref struct handling used for the
            // list enumerator.
            state = num;
        }
        /// <summary>
        /// Tests whether `typeName` is already present in `searchPaths`, so later steps can tell
        /// known entries from new ones.
        /// </summary>
        private static void pwcsNamePersistKeySet(ref int state, ref int forLoopIndex, ref int endFixedLoopIndex, Exception ex, ref string tag, ref Exception sakeInnerErrorException, ref object string1, ref bool existsAttachments, ref List<AppendObjmodel> returnAppendObjmodels, ref List<AppendObjmodel> setAppendObjmodel, ref string randoMcounter, ref List<AppendObjmodel>.Enumerator enumerator172, ref AppendObjmodel SetAppendObjmodelValue, ref AppendObjmodel appendObjmodel227, ref DefaultInterpolatedStringHandler renewalMessageBuilder, ref string methodInfo, ref int paramIndex, ref string iamInteractiveUserNamespaces, ref string globalDicGuid, ref string packageparamname, ref string path3, ref DefaultInterpolatedStringHandler p3Builder, ref DefaultInterpolatedStringHandler p3Builder1, ref DefaultInterpolatedStringHandler p3Builder2, ref string csharpScript, ref DefaultInterpolatedStringHandler script43, ref DefaultInterpolatedStringHandler script42, ref DefaultInterpolatedStringHandler csharpCompletionItems, ref string errorCsScript, ref int errorIndex, ref Grasshopper.Kernel.GH_ParamAccess variableName16, ref DefaultInterpolatedStringHandler p2Builder, ref DefaultInterpolatedStringHandler p4Builder, ref string p4, ref int p4Index, ref DefaultInterpolatedStringHandler p4Builder1, ref string className, ref int classNameIndex, ref List<string> searchPaths, ref List<string> listSearchPaths, ref string[] classNames, ref int classNamesIndex, ref string typeNameToSearch, ref string typeName, ref string resultTypeName, ref string nameKey, ref ValueTuple<int, int> members, ref DefaultInterpolatedStringHandler barTuple, ref string submitLoop, ref string buttonValue, ref XDocument xmlDocument, ref IEnumerator<string> enumerator58, ref string isClearedCollection, ref string guiButtonValue, ref IEnumerator<ValueTuple<string, string>> enumerator57, ref ValueTuple<string, string> item86, ref string context, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> createdDiagnostic, ref string compileErrors, ref CancellationToken cancellationToken, ref ScriptState<object> state2, ref MethodInfo voidMethodInfo, ref Exception innermostException, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // List<string>.Contains uses default string equality, which is ordinal and
            // case-sensitive, and makes a linear scan; duplicates in the list do not change the
            // answer.
            int num = (searchPaths.Contains(typeName) ? 1 : 0);
            // Present gives 347 and absent gives 346.
            int num2 = (num * 1) + 346;
            state = num2;
        }

        /// <summary>
        /// Runs the already-compiled `script`, stores its return value on the component, and
        /// branches on whether that value is null.
        /// </summary>
        private static void setIgnoreCaseLoopTimer(ref int state, ref int forLoopIndex, ref int endFixedLoopIndex, Exception ex, ref string tag, ref Exception sakeInnerErrorException, ref object string1, ref bool existsAttachments, ref List<AppendObjmodel> returnAppendObjmodels, ref List<AppendObjmodel> setAppendObjmodel, ref string randoMcounter, ref List<AppendObjmodel>.Enumerator enumerator172, ref AppendObjmodel SetAppendObjmodelValue, ref AppendObjmodel appendObjmodel227, ref DefaultInterpolatedStringHandler renewalMessageBuilder, ref string methodInfo, ref int paramIndex, ref string iamInteractiveUserNamespaces, ref string globalDicGuid, ref string packageparamname, ref string path3, ref DefaultInterpolatedStringHandler p3Builder, ref DefaultInterpolatedStringHandler p3Builder1, ref DefaultInterpolatedStringHandler p3Builder2, ref string csharpScript, ref DefaultInterpolatedStringHandler script43, ref DefaultInterpolatedStringHandler script42, ref DefaultInterpolatedStringHandler csharpCompletionItems, ref string errorCsScript, ref int errorIndex, ref Grasshopper.Kernel.GH_ParamAccess variableName16, ref DefaultInterpolatedStringHandler p2Builder, ref DefaultInterpolatedStringHandler p4Builder, ref string p4, ref int p4Index, ref DefaultInterpolatedStringHandler p4Builder1, ref string className, ref int classNameIndex, ref List<string> searchPaths, ref List<string> listSearchPaths, ref string[] classNames, ref int classNamesIndex, ref string typeNameToSearch, ref string typeName, ref string resultTypeName, ref string nameKey, ref ValueTuple<int, int> members, ref DefaultInterpolatedStringHandler barTuple, ref string submitLoop, ref string buttonValue, ref XDocument xmlDocument, ref IEnumerator<string> enumerator58, ref string isClearedCollection, ref string guiButtonValue, ref IEnumerator<ValueTuple<string, string>> enumerator57, ref ValueTuple<string, string> item86, ref string context, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> createdDiagnostic, ref string compileErrors, ref CancellationToken cancellationToken, ref ScriptState<object> state2, ref MethodInfo voidMethodInfo, ref Exception innermostException, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // A default CancellationToken can never be cancelled, so the run below continues until
            // the script finishes or throws.
            cancellationToken = default(CancellationToken);
            // Both null arguments mean no globals object is supplied and no exception filter is
            // given, so an exception from the script is propagated rather than captured in the
            // result state.
            Task<ScriptState<object>> runTask = script.RunAsync(null, null, cancellationToken);
            // Reading Result blocks the current thread until the script completes; a failure
            // surfaces here as an AggregateException. The full ScriptState is also kept in
            // `state2` for later steps.
            ScriptState<object> scriptState2 = (state2 = runTask.Result);
            // The script's return value is written to the component field `PinvokeImplOpenWrite`,
            // replacing whatever an earlier run left there.
            codeIDECSharpComponent.PinvokeImplOpenWrite = scriptState2.ReturnValue;
            // A script that ends without returning a value gives a null ReturnValue, so it takes
            // the same branch as one that explicitly returns null.
            int num = ((codeIDECSharpComponent.PinvokeImplOpenWrite == null) ? 1 : 0);
            // A null return gives 1 * 2 + 381 = 383, and a non-null return gives 381.
            int num2 = (num * 2) + 381;
            state = num2;
        }

        /// <summary>
        /// Checks the IsOutput flag of the item at `classNameIndex` in the component's list,
        /// dividing the loop body into an output branch and a non-output branch.
        /// </summary>
        private static void ContinuationWrapperCODEBASELASTMOD(ref int state, ref int forLoopIndex, ref int endFixedLoopIndex, Exception ex, ref string tag, ref Exception sakeInnerErrorException, ref object string1, ref bool existsAttachments, ref List<AppendObjmodel> returnAppendObjmodels, ref List<AppendObjmodel> setAppendObjmodel, ref string randoMcounter, ref List<AppendObjmodel>.Enumerator enumerator172, ref AppendObjmodel SetAppendObjmodelValue, ref AppendObjmodel appendObjmodel227, ref DefaultInterpolatedStringHandler renewalMessageBuilder, ref string methodInfo, ref int paramIndex, ref string iamInteractiveUserNamespaces, ref string globalDicGuid, ref string packageparamname, ref string path3, ref DefaultInterpolatedStringHandler p3Builder, ref DefaultInterpolatedStringHandler p3Builder1, ref DefaultInterpolatedStringHandler p3Builder2, ref string csharpScript, ref DefaultInterpolatedStringHandler script43, ref DefaultInterpolatedStringHandler script42, ref DefaultInterpolatedStringHandler csharpCompletionItems, ref string errorCsScript, ref int errorIndex, ref Grasshopper.Kernel.GH_ParamAccess variableName16, ref DefaultInterpolatedStringHandler p2Builder, ref DefaultInterpolatedStringHandler p4Builder, ref string p4, ref int p4Index, ref DefaultInterpolatedStringHandler p4Builder1, ref string className, ref int classNameIndex, ref List<string> searchPaths, ref List<string> listSearchPaths, ref string[] classNames, ref int classNamesIndex, ref string typeNameToSearch, ref string typeName, ref string resultTypeName, ref string nameKey, ref ValueTuple<int, int> members, ref DefaultInterpolatedStringHandler barTuple, ref string submitLoop, ref string buttonValue, ref XDocument xmlDocument, ref IEnumerator<string> enumerator58, ref string isClearedCollection, ref string guiButtonValue, ref IEnumerator<ValueTuple<string, string>> enumerator57, ref ValueTuple<string, string> item86, ref string context, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> createdDiagnostic, ref string compileErrors, ref CancellationToken cancellationToken, ref ScriptState<object> state2, ref MethodInfo voidMethodInfo, ref Exception innermostException, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // This relies on the bound test that compares `classNameIndex` with Count having
            // passed first; called with an index at or past the end, the indexer would throw.
            int num = ((!codeIDECSharpComponent.GetMachineStoreForAssemblysetAsUint[classNameIndex].IsOutput) ? 1 : 0);
            // A non-output item gives 337 and an output item gives 336.
            int num2 = (num * 1) + 336;
            state = num2;
        }
        /// <summary>
        /// Branches on whether the component's `SafeCspHashHandlesetLastAccessTime` string holds
        /// any text.
        /// </summary>
        private static void ComponentGuaranteesAttributeMAXPARAMS(ref int state, ref int forLoopIndex, ref int endFixedLoopIndex, Exception ex, ref object objMethodInfo, ref object[] invokeAttr2, ref object[] arguments, ref int length, ref int j, ref object value8, ref Type paramType, ref object paramObj, ref MethodInfo getParameterAsType, ref object[] methodParams, ref MethodInfo getIGHGooLine, ref object igH_Goo4, ref Type gooType4, ref object igH_Goo5, ref MethodInfo castTo, ref object[] methodParams2, ref object[] methodParams3, ref List<AppendObjmodel> list, ref int index30, ref int apply, ref GH_ParamAccess paramAccess, ref TargetInvocationException tie, ref Exception currentException, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess dataAccess)
        {
            // IsNullOrEmpty treats null and a zero-length string alike, so both take the same
            // path; a string of only spaces counts as having text.
            int num = ((string.IsNullOrEmpty(codeIDECSharpComponent.SafeCspHashHandlesetLastAccessTime)) ? 1 : 0);
            // Missing or empty text gives 218, and any text gives 217.
            int num2 = (num * 1) + 217;
            state = num2;
        }

        /// <summary>
        /// Advances the string enumerator `enumerator58` and chooses between handling the next
        /// string and leaving the loop.
        /// </summary>
        private static void setCalendarWeekRulegetShortTimePattern(ref int state, ref int forLoopIndex, ref int endFixedLoopIndex, Exception ex, ref string tag, ref Exception sakeInnerErrorException, ref object string1, ref bool existsAttachments, ref List<AppendObjmodel> returnAppendObjmodels, ref List<AppendObjmodel> setAppendObjmodel, ref string randoMcounter, ref List<AppendObjmodel>.Enumerator enumerator172, ref AppendObjmodel SetAppendObjmodelValue, ref AppendObjmodel appendObjmodel227, ref DefaultInterpolatedStringHandler renewalMessageBuilder, ref string methodInfo, ref int paramIndex, ref string iamInteractiveUserNamespaces, ref string globalDicGuid, ref string packageparamname, ref string path3, ref DefaultInterpolatedStringHandler p3Builder, ref DefaultInterpolatedStringHandler p3Builder1, ref DefaultInterpolatedStringHandler p3Builder2, ref string csharpScript, ref DefaultInterpolatedStringHandler script43, ref DefaultInterpolatedStringHandler script42, ref DefaultInterpolatedStringHandler csharpCompletionItems, ref string errorCsScript, ref int errorIndex, ref Grasshopper.Kernel.GH_ParamAccess variableName16, ref DefaultInterpolatedStringHandler p2Builder, ref DefaultInterpolatedStringHandler p4Builder, ref string p4, ref int p4Index, ref DefaultInterpolatedStringHandler p4Builder1, ref string className, ref int classNameIndex, ref List<string> searchPaths, ref List<string> listSearchPaths, ref string[] classNames, ref int classNamesIndex, ref string typeNameToSearch, ref string typeName, ref string resultTypeName, ref string nameKey, ref ValueTuple<int, int> members, ref DefaultInterpolatedStringHandler barTuple, ref string submitLoop, ref string buttonValue, ref XDocument xmlDocument, ref IEnumerator<string> enumerator58, ref string isClearedCollection, ref string guiButtonValue, ref IEnumerator<ValueTuple<string, string>> enumerator57, ref ValueTuple<string, string> item86, ref string context, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> createdDiagnostic, ref string compileErrors, ref CancellationToken cancellationToken, ref ScriptState<object> state2, ref MethodInfo voidMethodInfo, ref Exception innermostException, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // With another string the result is 1 * -7 + 361 = 354; when the sequence is exhausted
            // it is 361. The enumerator is not disposed here, so that has to happen in a later
            // step.
            int num = ((enumerator58.MoveNext() ? 1 : 0) * -7) + 361;
            state = num;
        }

        /// <summary>
        /// Starts a new pass over the parameters by zeroing both working indices and then entering
        /// state 183.
        /// </summary>
        private static void IsNullTokenVTLPSTR(ref int state, ref int forLoopIndex, ref int endFixedLoopIndex, ref List<AppendObjmodel> returnAppendObjmodels, ref List<AppendObjmodel> setAppendObjmodel, ref int index, ref int index2, ref Type paramType, ref IGH_Param param, ref object paramObj, ref IGH_Param param3, ref int index3, ref int index4, ref Type paramType2, ref IGH_Param param4, ref IGH_Param param5, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Both indices must be reset together so that any loop comparing or advancing them
            // starts each pass from the first position.
            index = 0;
            index2 = 0;
            // Fixed transition to state 183 after the reset.
            state = 183;
        }
    }
}

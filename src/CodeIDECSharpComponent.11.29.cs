/*
 * Each static method here is one step of a state machine and does a small piece of work for a
 * Grasshopper C# script component. These steps check a file path, filter compiler diagnostics,
 * collect text lines, compare the current script and settings with stored values, and rebuild or
 * fill the component's output parameters. The caller keeps all working values in variables and
 * passes them by ref to every step, so a value one step writes is what the next step reads. Most
 * steps end by writing nextState to choose the following step, and some write handlerState and
 * handlerTarget for the caller instead. Several steps take the same long list of ref parameters
 * even when they use only one or two, so the caller can call any of them with the same set of
 * variables.
 */
using Grasshopper.Kernel;
using System;
using System.IO;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Collections.Generic;
using GhostWriter.src;
using System.Linq;
using System.Xml;
using System.Collections;
using Grasshopper.Kernel.Data;
using System.Reflection;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the next step by whether filePath names an existing file. None of the other ref
        /// values are read or changed.
        /// </summary>
        private static void BleUnSgetCategoryMembershipData(ref int nextState, ref int handlerState,
            ref int handlerTarget, ref object boxed, ref string text1, ref string text2, ref string text3,
            ref string text4, ref string text5, ref string text6, ref string text7, ref string text8,
            ref string text9, ref string text10, ref string text11, ref string text12, ref string filePath,
            ref string text13, ref string text14, ref string text15, ref string text16, ref string text17,
            ref string text18, ref string text19,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text20,
            ref System.Guid id, ref string text21,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref string text22,
            ref string text23, ref string text24, ref string text25, string arg1, string arg2,
            CodeIDECSharpComponent component)
        {
            // File.Exists returns false for a null, empty or unreachable path instead of throwing.
            // So this is 39 when the file is there and 38 in every other case, such as a path that
            // was never set.
            nextState = (File.Exists(filePath) ? 1 : 0) * 1 + 38;
        }

        /// <summary>
        /// Only clears handlerState to 0. It leaves nextState and handlerTarget as they were, so
        /// the caller's current choice of next step stands.
        /// </summary>
        private static void getArgumentTypeDenyOnlyPrimaryGroupSid(ref int nextState, ref int handlerState,
            ref int handlerTarget, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs,
            ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref int count1, ref int count2,
            ref System.Type type1, ref IGH_Param param1, ref object boxed, ref IGH_Param param2,
            ref int outputIndex, ref int definitionIndex, ref System.Type paramType, ref IGH_Param param3,
            ref IGH_Param newParam, CodeIDECSharpComponent component)
        {
            handlerState = 0;
        }

        /// <summary>
        /// Adds the current line to the shared lines list and moves to step 348. The line is
        /// appended as it is, so it may be null or empty, and earlier lines keep their order.
        /// </summary>
        private static void getExcludeSetApartmentState(ref int nextState, ref int handlerState,
            ref int handlerTarget, Exception caught, ref string code, ref Exception error, ref object boxed,
            ref bool changed, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs,
            ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref string text1,
            ref List<UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator outputEnumerator,
            ref UnmanagedMemoryAccessorURL.AppendObjmodel current1,
            ref UnmanagedMemoryAccessorURL.AppendObjmodel current2,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text2,
            ref int number1, ref string text3, ref string text4, ref string text5, ref string text6,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text7,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text8,
            ref int number2, ref GH_ParamAccess access,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text9,
            ref int number3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10,
            ref string text10, ref int number4, ref List<string> lines, ref List<string> lines2,
            ref string[] parts, ref int number5, ref string line, ref string text11, ref string text12,
            ref string text13, ref (int, int) range,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14,
            ref string text15, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string text16, ref string text17, ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair, ref string text18, ref Exception error2, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics,
            ref string message, ref System.Threading.CancellationToken token, ref ScriptState<object> state,
            ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
        {
            // lines must already point to a list; the earlier step that filled it must have run
            // first, or this call throws.
            lines.Add(line);
            nextState = 348;
        }

        /// <summary>
        /// Removes the component's last output parameter, then checks whether the component still
        /// has more outputs than there are output definitions.
        /// </summary>
        private static void ContextAttributeEntrygetCharUnknownLow(ref int nextState, ref int handlerState,
            ref int handlerTarget, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs,
            ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref int count1, ref int count2,
            ref System.Type type1, ref IGH_Param param1, ref object boxed, ref IGH_Param param2,
            ref int outputIndex, ref int definitionIndex, ref System.Type paramType, ref IGH_Param param3,
            ref IGH_Param newParam, CodeIDECSharpComponent component)
        {
            // Output must hold at least one parameter. With an empty list the index is -1 and the
            // indexer throws before anything is removed.
            component.Params.UnregisterOutputParameter(component.Params.Output[component.Params.Output.Count - 1], true);
            // For 5 outputs and 3 definitions, the count drops to 4, 4 > 3 holds, and the result
            // is 174 - 2 = 172. Once the count falls to 3 the test fails and the result is 174.
            nextState = (component.Params.Output.Count > outputs.Count ? 1 : 0) * -2 + 174;
        }

        /// <summary>
        /// Keeps only the diagnostics that match the predicate from the other class and stores them
        /// in errors. It then picks step 244 when at least one diagnostic remains and 243 when none
        /// do.
        /// </summary>
        private static string GetRuntimeFieldsFUNCDESC(ref int nextState, ref int handlerState,
            ref int handlerTarget, ref List<Diagnostic> errors, ref object boxed, ref string text,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder,
            IEnumerable<Diagnostic> diagnostics)
        {
            // ToList runs the filter at once and gives a new list, so errors does not change if
            // diagnostics is enumerated again later. A null diagnostics throws here.
            List<Diagnostic> filtered = diagnostics
                .Where(BackupTaskToApm.GetTypeCompEnterpriseControllersSid.getReturnParameterIsFaulted)
                .ToList();
            errors = filtered;
            int hasErrors;
            if (errors.Count == 0) hasErrors = 0;
            else hasErrors = 1;
            // Examples: no matching diagnostics give 0 * 1 + 243 = 243, and any number of them
            // gives 244.
            nextState = hasErrors * 1 + 243;

            // The string result is null on every path through this method. Callers get their
            // outcome from errors and nextState, not from the return value.
            string result = default;
            return result;
        }

        /// <summary>
        /// Sets handlerState to 6 and handlerTarget to 468 for the caller to act on. nextState and
        /// all the XML-related ref values are left as they are.
        /// </summary>
        private static void ShaNullStreamReader(ref int nextState, ref int handlerState, ref int handlerTarget,
            Exception caught, ref object boxed, ref string text1, ref string text2, ref string text3,
            ref string text4, ref XmlDocument xmlDocument, ref XmlNode node1, ref string text5, ref bool flag,
            ref IEnumerator nodeEnumerator, ref XmlNode node2, ref XmlAttribute attribute1, ref XmlNode node3,
            ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2,
            ref XmlElement element2, ref XmlElement element3, ref string text6, ref Exception error,
            CodeIDECSharpComponent component)
        {
            handlerState = 6;
            handlerTarget = 468;
        }

        /// <summary>
        /// Hands targetType to the component's DefaultDependencyAttributeGetConstructor, then
        /// records handlerState 5 and handlerTarget 433.
        /// </summary>
        private static void ISymbolDocumentsetPreviousApplicationIdentity(ref int nextState, ref int handlerState,
            ref int handlerTarget, Exception caught, ref object boxed, ref string text1, ref string text2,
            ref string targetType, ref string text3, ref Exception error, CodeIDECSharpComponent component)
        {
            // The call comes before the handler values are written, so if it throws, handlerState
            // and handlerTarget still hold their earlier values.
            component.DefaultDependencyAttributeGetConstructor(targetType);
            handlerState = 5;
            handlerTarget = 433;
        }

        /// <summary>
        /// Only sets handlerState to 3. nextState, handlerTarget and the other ref values are
        /// unchanged.
        /// </summary>
        private static void MachinePermissionSetEntry(ref int nextState, ref int handlerState,
            ref int handlerTarget, Exception caught, ref string text1, ref object boxed, ref string text2,
            ref string text3, ref System.Threading.CancellationToken token,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair,
            ref string text4, ref string assemblyPath, ref string text5, ref string text6,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder,
            CodeIDECSharpComponent component)
        {
            handlerState = 3;
        }

        /// <summary>
        /// Starts an enumeration over the outputs list and moves to step 299. The steps that walk
        /// the list use the enumerator stored here.
        /// </summary>
        private static void GenerateDefinitionKeyCallback(ref int nextState, ref int handlerState,
            ref int handlerTarget, Exception caught, ref string code, ref Exception error, ref object boxed,
            ref bool changed, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs,
            ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref string text1,
            ref List<UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator outputEnumerator,
            ref UnmanagedMemoryAccessorURL.AppendObjmodel current1,
            ref UnmanagedMemoryAccessorURL.AppendObjmodel current2,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text2,
            ref int number1, ref string text3, ref string text4, ref string text5, ref string text6,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text7,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text8,
            ref int number2, ref GH_ParamAccess access,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text9,
            ref int number3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10,
            ref string text10, ref int number4, ref List<string> lines, ref List<string> lines2,
            ref string[] parts, ref int number5, ref string line, ref string text11, ref string text12,
            ref string text13, ref (int, int) range,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14,
            ref string text15, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string text16, ref string text17, ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair, ref string text18, ref Exception error2, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics,
            ref string message, ref System.Threading.CancellationToken token, ref ScriptState<object> state,
            ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
        {
            List<UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator enumerator =
                                    outputs.GetEnumerator();
            // List<T>.Enumerator is a struct, so it must live in the ref variable. A MoveNext on a
            // local copy would not move the shared position. Changing outputs after this point
            // makes a later MoveNext throw InvalidOperationException.
            outputEnumerator = enumerator;
            nextState = 299;
        }

        /// <summary>
        /// Only sets handlerState to 4. Its List&lt;string&gt; return value is null on every path,
        /// so callers must not rely on it.
        /// </summary>
        private static List<string> DebuggerHiddenAttributeMetadataSectionContentType(ref int nextState,
            ref int handlerState, ref int handlerTarget, Exception caught, ref List<string> result,
            ref object boxed, ref System.Threading.CancellationToken token,
            ref System.Xml.Linq.XDocument document,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair,
            ref string text1, ref string text2,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder,
            ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string text3,
            ref Exception error, string projectPath, CodeIDECSharpComponent component)
        {
            handlerState = 4;
            List<string> value = default;
            return value;
        }

        /// <summary>
        /// Moves to step 70 with no other effect, not even on handlerState.
        /// </summary>
        private static void CngAlgorithmIDGetGeneration(ref int nextState, ref int handlerState,
            ref int handlerTarget, Exception caught, ref string text1, ref object boxed, ref string text2,
            ref string text3, ref System.Threading.CancellationToken token,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair,
            ref string text4, ref string assemblyPath, ref string text5, ref string text6,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder,
            CodeIDECSharpComponent component)
        {
            nextState = 70;
        }

        /// <summary>
        /// Passes the current message to the component's ThreadStateExceptionHasExtension, then
        /// sets handlerState 5 and handlerTarget 385.
        /// </summary>
        private static void FailDebugKeyNumber(ref int nextState, ref int handlerState,
            ref int handlerTarget, Exception caught, ref string code, ref Exception error, ref object boxed,
            ref bool changed, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs,
            ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref string text1,
            ref List<UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator outputEnumerator,
            ref UnmanagedMemoryAccessorURL.AppendObjmodel current1,
            ref UnmanagedMemoryAccessorURL.AppendObjmodel current2,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text2,
            ref int number1, ref string text3, ref string text4, ref string text5, ref string text6,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text7,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text8,
            ref int number2, ref GH_ParamAccess access,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text9,
            ref int number3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10,
            ref string text10, ref int number4, ref List<string> lines, ref List<string> lines2,
            ref string[] parts, ref int number5, ref string line, ref string text11, ref string text12,
            ref string text13, ref (int, int) range,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14,
            ref string text15, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string text16, ref string text17, ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair, ref string text18, ref Exception error2, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics,
            ref string message, ref System.Threading.CancellationToken token, ref ScriptState<object> state,
            ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
        {
            // message is read as it stands after earlier steps. The handler values are written
            // only after the call returns normally.
            component.ThreadStateExceptionHasExtension(message);
            handlerState = 5;
            handlerTarget = 385;
        }

        /// <summary>
        /// Writes one computed result into the matching output slot of the data access object. It
        /// then moves both counters forward and decides whether another output remains.
        /// </summary>
        private static void GetRegisteredActivatedClientTypesBaseOctet(ref int nextState, ref int handlerState,
            ref int handlerTarget, Exception caught, ref object boxed, ref object[] results,
            ref object[] arguments, ref int count1, ref int count2, ref object value1, ref System.Type type1,
            ref object value2, ref MethodInfo method1, ref object[] arguments2, ref MethodInfo method2,
            ref object value3, ref System.Type type2, ref object value4, ref MethodInfo method3,
            ref object[] arguments3, ref object[] arguments4,
            ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref int outputCounter,
            ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError,
            ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // results[outputIndex] must be null or implement IGH_DataTree, or the cast throws
            // InvalidCastException. outputIndex must also lie within results and within the
            // component's output range.
            dataAccess.SetDataTree(outputIndex, (IGH_DataTree)results[outputIndex]);
            // outputCounter and outputIndex are each raised by one, so the gap between them stays
            // the same on every pass.
            var currentIndex = outputCounter + 1;
            outputCounter = currentIndex;
            var nextIteration = outputIndex + 1;
            outputIndex = nextIteration;
            // For 2 outputs starting at outputCounter 0: the first pass makes it 1, 1 < 2 holds,
            // and the result is 230 - 8 = 222. The next pass makes it 2 and the result is 230.
            nextState = (outputCounter < outputs.Count ? 1 : 0) * -8 + 230;
        }

        /// <summary>
        /// Looks at the definition at definitionIndex in the component's definition list and
        /// branches on its IsOutput flag.
        /// </summary>
        private static void EntryPointNotFoundExceptionRTDynamicMethod(ref int nextState, ref int handlerState,
            ref int handlerTarget, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs,
            ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref int count1, ref int count2,
            ref System.Type type1, ref IGH_Param param1, ref object boxed, ref IGH_Param param2,
            ref int outputIndex, ref int definitionIndex, ref System.Type paramType, ref IGH_Param param3,
            ref IGH_Param newParam, CodeIDECSharpComponent component)
        {
            int isInput;
            // definitionIndex must be within the list's range, or the indexer throws.
            if (component.GetMachineStoreForAssemblysetAsUint[definitionIndex].IsOutput)
                isInput = 0; else isInput = 1;
            // An output definition gives isInput 0 and step 186. Any other definition gives 1 * 6
            // + 186 = 192.
            nextState = isInput * 6 + 186;
        }

        /// <summary>
        /// Moves pairEnumerator forward by one item. It picks step 367 when a pair is available in
        /// Current and step 372 when the sequence has ended.
        /// </summary>
        private static void getIsStoppedFrameCount(ref int nextState, ref int handlerState,
            ref int handlerTarget, Exception caught, ref string code, ref Exception error, ref object boxed,
            ref bool changed, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs,
            ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref string text1,
            ref List<UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator outputEnumerator,
            ref UnmanagedMemoryAccessorURL.AppendObjmodel current1,
            ref UnmanagedMemoryAccessorURL.AppendObjmodel current2,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text2,
            ref int number1, ref string text3, ref string text4, ref string text5, ref string text6,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text7,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text8,
            ref int number2, ref GH_ParamAccess access,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text9,
            ref int number3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10,
            ref string text10, ref int number4, ref List<string> lines, ref List<string> lines2,
            ref string[] parts, ref int number5, ref string line, ref string text11, ref string text12,
            ref string text13, ref (int, int) range,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14,
            ref string text15, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string text16, ref string text17, ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair, ref string text18, ref Exception error2, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics,
            ref string message, ref System.Threading.CancellationToken token, ref ScriptState<object> state,
            ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
        {
            // Examples: MoveNext true gives 1 * -5 + 372 = 367, and false gives 372. After false,
            // Current must not be read.
            int next = (pairEnumerator.MoveNext() ? 1 : 0) * -5 + 372;
            nextState = next;
        }

        /// <summary>
        /// Turns the Type value stored on the current definition into a System.Type through the
        /// helper class and saves it in paramType. It then branches on whether outputIndex still
        /// points at an existing output parameter.
        /// </summary>
        private static void GetDateTimeArraySecurityAssert(ref int nextState, ref int handlerState,
            ref int handlerTarget, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs,
            ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref int count1, ref int count2,
            ref System.Type type1, ref IGH_Param param1, ref object boxed, ref IGH_Param param2,
            ref int outputIndex, ref int definitionIndex, ref System.Type paramType, ref IGH_Param param3,
            ref IGH_Param newParam, CodeIDECSharpComponent component)
        {
            // paramType is later used to create a parameter object, so this value must be a
            // concrete type that makes an IGH_Param.
            System.Type resolvedType = UnregisterDynamicPropertyMidday
                .QgetPathDiscovery.PermissionStateBitFieldEnumToString(
                    component.GetMachineStoreForAssemblysetAsUint[definitionIndex].Type);
            paramType = resolvedType;
            // When outputIndex < Output.Count, the inner value is 1 - 1 = 0 and the result is 187.
            // When outputIndex has reached the end, it is (0 - 1) * -1 * 3 = 3 and the result is
            // 190.
            nextState = ((outputIndex < component.Params.Output.Count ? 1 : 0) - 1) * -1 * 3 + 187;
        }

        /// <summary>
        /// Builds two separate lists from the component's definitions, one for each predicate,
        /// stores them in inputs and outputs, and moves to step 170.
        /// </summary>
        private static void ValidKeySizeLdelemRef(ref int nextState, ref int handlerState,
            ref int handlerTarget, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs,
            ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref int count1, ref int count2,
            ref System.Type type1, ref IGH_Param param1, ref object boxed, ref IGH_Param param2,
            ref int outputIndex, ref int definitionIndex, ref System.Type paramType, ref IGH_Param param3,
            ref IGH_Param newParam, CodeIDECSharpComponent component)
        {
            // The two predicates are applied on their own, so one definition could appear in both
            // lists or in neither. The code does not require a split.
            List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputDefinitions =
                ((IEnumerable<UnmanagedMemoryAccessorURL.AppendObjmodel>)component.GetMachineStoreForAssemblysetAsUint)
                    .Where(BackupTaskToApm.GetTypeCompEnterpriseControllersSid.StringIdsMuiResourceMapResourceTypeIdIntSize)
                    .ToList();
            // ToList makes a new list, so adding or removing definitions on the component later
            // does not change inputs. The definition objects themselves are still shared.
            inputs = inputDefinitions;
            List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputDefinitions =
                ((IEnumerable<UnmanagedMemoryAccessorURL.AppendObjmodel>)component.GetMachineStoreForAssemblysetAsUint)
                    .Where(BackupTaskToApm.GetTypeCompEnterpriseControllersSid.ParameterBuilderbytesAlreadySatisfied)
                    .ToList();
            // The outputs list stored here is what later steps compare against Output.Count when
            // they trim or walk the output parameters.
            outputs = outputDefinitions;
            nextState = 170;
        }

        /// <summary>
        /// Compares the incoming code with the stored ScriptCode, and two string members of the
        /// component with each other. It goes to step 291 if either pair differs and to 385 if both
        /// match.
        /// </summary>
        private static void getLocalTypehashCode(ref int nextState, ref int handlerState,
            ref int handlerTarget, Exception caught, ref string code, ref Exception error, ref object boxed,
            ref bool changed, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs,
            ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref string text1,
            ref List<UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator outputEnumerator,
            ref UnmanagedMemoryAccessorURL.AppendObjmodel current1,
            ref UnmanagedMemoryAccessorURL.AppendObjmodel current2,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text2,
            ref int number1, ref string text3, ref string text4, ref string text5, ref string text6,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text7,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text8,
            ref int number2, ref GH_ParamAccess access,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text9,
            ref int number3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10,
            ref string text10, ref int number4, ref List<string> lines, ref List<string> lines2,
            ref string[] parts, ref int number5, ref string line, ref string text11, ref string text12,
            ref string text13, ref (int, int) range,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14,
            ref string text15, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string text16, ref string text17, ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair, ref string text18, ref Exception error2, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics,
            ref string message, ref System.Threading.CancellationToken token, ref ScriptState<object> state,
            ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent component)
        {
            // Equals is called on ScriptCode, so that member must not be null. A null code just
            // counts as changed.
            var codeChanged = !component.ScriptCode.Equals(code);
            // The comparison is ordinal, so differences in case or culture-specific form count as
            // changes.
            var settingsChanged = !string.Equals(component.PermissionSetEnumeratorInternalTrimFree,
                component.DefaultStringOverlappedData,
                StringComparison.Ordinal);
            // changed keeps only the settings comparison. A change to the code alone leaves
            // changed false while still choosing step 291.
            changed = settingsChanged;
            int unchanged;
            if (codeChanged | changed) unchanged = 0;
            else unchanged = 1;
            // Examples: code differs and settings match gives 0 * 94 + 291 = 291. Both unchanged
            // gives 94 + 291 = 385.
            nextState = unchanged * 94 + 291;
        }

        /// <summary>
        /// Clears className to null and moves to step 118. The bool it returns is false on every
        /// path, so a caller reading it before later steps run gets false.
        /// </summary>
        private static bool GetEndComSlotgetAuditRuleType(ref int nextState, ref int handlerState,
            ref int handlerTarget, Exception caught, ref object boxed, ref System.Threading.CancellationToken token,
            ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool flag1, ref bool flag2,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool found,
            ref Exception error, ref string className, string code)
        {
            className = null;
            nextState = 118;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Stores the file location of the assembly that defines Rhino.Geometry.Curve in
        /// assemblyPath, then moves to step 65.
        /// </summary>
        private static void SyncDispatchMessageInterfaceMapping(ref int nextState, ref int handlerState,
            ref int handlerTarget, Exception caught, ref string text1, ref object boxed, ref string text2,
            ref string text3, ref System.Threading.CancellationToken token,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair,
            ref string text4, ref string assemblyPath, ref string text5, ref string text6,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder,
            CodeIDECSharpComponent component)
        {
            // The typeof lookup loads no new code, because that assembly is already referenced by
            // this component.
            string rhinoAssemblyPath = typeof(Rhino.Geometry.Curve).Assembly.Location;
            assemblyPath = rhinoAssemblyPath;
            nextState = 65;
        }

        /// <summary>
        /// Clears handlerState and returns false on every path. argument and the other ref values
        /// are not read.
        /// </summary>
        private static bool CompatibilitySwitchNotHandled(ref int nextState, ref int handlerState,
            ref int handlerTarget, Exception caught, ref string text1, ref string text2, ref string text3,
            ref bool flag, ref string text4, ref object boxed, CodeIDECSharpComponent component,
            string argument)
        {
            var result = false;
            handlerState = 0;
            return result;
        }

        /// <summary>
        /// Creates one output parameter from the current definition, registers it on the component,
        /// and moves both indices forward. It then repeats while definitions remain.
        /// </summary>
        private static void FromTicksVerificationException(ref int nextState, ref int handlerState,
            ref int handlerTarget, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> inputs,
            ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref int count1, ref int count2,
            ref System.Type type1, ref IGH_Param param1, ref object boxed, ref IGH_Param param2,
            ref int outputIndex, ref int definitionIndex, ref System.Type paramType, ref IGH_Param param3,
            ref IGH_Param newParam, CodeIDECSharpComponent component)
        {
            // paramType needs a public parameterless constructor and must implement IGH_Param.
            // Otherwise CreateInstance or the cast throws before anything is registered.
            IGH_Param created = (IGH_Param)Activator.CreateInstance(paramType);
            newParam = created;
            // Name and NickName both take the definition's Name, so the short label on the
            // component matches the full name.
            newParam.Name = component.GetMachineStoreForAssemblysetAsUint[definitionIndex].Name;
            newParam.NickName = component.GetMachineStoreForAssemblysetAsUint[definitionIndex].Name;
            string description;
            if (component.GetMachineStoreForAssemblysetAsUint[definitionIndex].Description == null)
            {
                // A null Description is replaced with an empty string, built from an empty char
                // array that is also left in boxed. A non-null description is copied as given.
                char[] empty = new char[0];
                boxed = empty;
                description = new string(empty);
            }
            else description = component.GetMachineStoreForAssemblysetAsUint[definitionIndex].Description;
            newParam.Description = description;
            // Access is copied from the definition, so each registered parameter takes the item,
            // list or tree access that the definition sets.
            newParam.Access = component.GetMachineStoreForAssemblysetAsUint[definitionIndex].Access;
            // Each registration adds to the end of the output list, so the order in which
            // definitions are visited becomes the order of the outputs.
            component.Params.RegisterOutputParam(newParam);
            var nextIteration = outputIndex + 1;
            outputIndex = nextIteration;
            var nextDefinition = definitionIndex + 1;
            definitionIndex = nextDefinition;
            // For 3 definitions, going from definitionIndex 1 to 2 gives 2 < 3 and 194 - 9 = 185.
            // Going from 2 to 3 gives 194, and the loop stops.
            nextState = (definitionIndex < component.GetMachineStoreForAssemblysetAsUint.Count ? 1 : 0) * -9 + 194;
        }
    }
}

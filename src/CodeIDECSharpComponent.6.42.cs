/*
 * Runs as a set of small static steps that together walk Grasshopper component parameters, build a
 * text block of parameter declarations, locate the script folder and project file, list project
 * references, write the script file and copy result values to output parameters. Every step writes
 * at least one of three integer codes: nextState names the step to run next, exitState and
 * leaveState carry exit codes. All working variables are passed by ref, so a value one step writes
 * is what a later step reads. Loop steps compare an index with a count and turn the outcome into
 * one of two state numbers by multiplying a 0 or 1 flag by a fixed step and adding a base.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;


namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the current string from an enumerator the caller has already advanced and picks
        /// the next state from a lookup test on that string. Per IEnumerator rules, Current is only
        /// valid after MoveNext has returned true, so this step must not run before the first
        /// successful MoveNext or after MoveNext has returned false. It returns false on every path
        /// here; the chosen branch travels only through nextState.
        /// </summary>
        private static bool ReadCurrentEntry(ref int nextState, ref int exitState, ref int leaveState, System.Exception pendingException, ref string name, ref object scratch, ref System.Collections.Generic.HashSet<string> seen, ref GhostWriter.TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute lookup, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string text, ref bool flag, CodeIDECSharpComponent component)
        {
            var currentProject = enumerator.Current;
            // Stores the entry in the shared current variable so later steps can use it after the
            // enumerator moves on.
            current = currentProject;
            // The lookup is tested with the shared name and the entry just read. Worked values: a
            // true result gives 1 * 2 + 408 = 410, a false result gives 0 * 2 + 408 = 408, so the
            // two outcomes lead to states 410 and 408.
            int next = ((lookup.getThreadContextChangedReflectionOnlyGetType(name, current) ? 1 : 0) * 2 + 408);
            nextState = next;
            return false;
        }
        /// <summary>
        /// Branches on whether the parameter at index in DestroyStructureN is an output. The inputs
        /// and outputs lists arrive by ref so the following steps can sort the parameter into one
        /// of them. index must be within range of DestroyStructureN; CheckParameterIndexInRange is
        /// the step that tests this.
        /// </summary>
        private static void CheckParameterIsOutput(ref int nextState, ref int exitState, ref int leaveState, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputs, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref int count, ref int index, ref System.Type type1, ref Grasshopper.Kernel.IGH_Param param1, ref object scratch, ref Grasshopper.Kernel.IGH_Param param2, ref int counter, ref int loopIndex, ref System.Type type2, ref Grasshopper.Kernel.IGH_Param param3, ref Grasshopper.Kernel.IGH_Param param4, CodeIDECSharpComponent component)
        {
            // Worked values: IsOutput true gives 1 * 6 + 176 = 182, false gives 176. An index out
            // of range throws from the list indexer before any state is written, so nextState
            // keeps its previous value.
            int next = ((component.DestroyStructureN[index].IsOutput ? 1 : 0) * 6 + 176);
            nextState = next;
        }
        /// <summary>
        /// Copies one result value to the component output whose position equals dataIndex. The
        /// same dataIndex selects both the output slot and the entry in values, so values must be
        /// ordered to match the outputs and have at least dataIndex + 1 entries, or the array
        /// access throws IndexOutOfRangeException.
        /// </summary>
        private static void SetOutputData(ref int nextState, ref int exitState, ref int leaveState, System.Exception pendingException, ref object scratch, ref object[] values, ref object[] arguments, ref int counter1, ref int counter2, ref object instance, ref System.Type type1, ref object result, ref System.Reflection.MethodInfo method1, ref object[] arguments2, ref System.Reflection.MethodInfo method2, ref object value1, ref System.Type type2, ref object value2, ref System.Reflection.MethodInfo method3, ref object[] arguments3, ref object[] arguments4, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref int outputIndex, ref int dataIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // Uses the single-item SetData call on IGH_DataAccess, which passes one object to the
            // output at that index rather than a list or a tree.
            dataAccess.SetData(dataIndex, values[dataIndex]);
            // Fixed successor 228, which is also the state CheckTreeAccess picks when the access
            // mode is not tree.
            nextState = 228;
        }
        /// <summary>
        /// Loop guard for the parameter pass that uses index. It reads DestroyStructureN.Count
        /// afresh on every call, so adding or removing parameters during the pass changes where it
        /// stops.
        /// </summary>
        private static void CheckParameterIndexInRange(ref int nextState, ref int exitState, ref int leaveState, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputs, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref int count, ref int index, ref System.Type type1, ref Grasshopper.Kernel.IGH_Param param1, ref object scratch, ref Grasshopper.Kernel.IGH_Param param2, ref int counter, ref int loopIndex, ref System.Type type2, ref Grasshopper.Kernel.IGH_Param param3, ref Grasshopper.Kernel.IGH_Param param4, CodeIDECSharpComponent component)
        {
            // The multiplier is negative, so the in-range case gives the lower state: index <
            // Count gives 1 * -9 + 184 = 175, otherwise 184. With an empty DestroyStructureN and
            // index 0, the comparison is false and the pass goes straight to 184.
            int next = ((index < component.DestroyStructureN.Count ? 1 : 0) * -9 + 184);
            nextState = next;
        }
        /// <summary>
        /// Advances the second parameter loop, which counts with loopIndex rather than index, and
        /// decides whether another pass runs. The increment comes before the test, so the step
        /// handles the index that follows the one just used.
        /// </summary>
        private static void AdvanceParameterLoop(ref int nextState, ref int exitState, ref int leaveState, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputs, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref int count, ref int index, ref System.Type type1, ref Grasshopper.Kernel.IGH_Param param1, ref object scratch, ref Grasshopper.Kernel.IGH_Param param2, ref int counter, ref int loopIndex, ref System.Type type2, ref Grasshopper.Kernel.IGH_Param param3, ref Grasshopper.Kernel.IGH_Param param4, CodeIDECSharpComponent component)
        {
            // The new value is written back by ref before the comparison, so the next step sees
            // the advanced index even when the loop ends.
            int incremented = loopIndex + 1;
            loopIndex = incremented;
            // Example with three parameters: loopIndex moves from 1 to 2, 2 < 3 gives 1 * -9 + 194
            // = 185 and the loop goes on. Moving from 2 to 3 gives 194 and the loop ends.
            int next = (loopIndex < component.DestroyStructureN.Count ? 1 : 0) * -9 + 194;
            nextState = next;
        }
        /// <summary>
        /// Only sets exitState to 2. The large group of ref variables is the shared working set of
        /// the source-building and compile sequence, accepted here so the step matches the others
        /// of its group. None of them is read or changed.
        /// </summary>
        private static void SetExitState(ref int nextState, ref int exitState, ref int leaveState, System.Exception pendingException, ref string source, ref System.Exception error, ref object scratch, ref bool flag, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> parameters, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> declaredParameters, ref string label, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap currentParameter, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap otherParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string declarations, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text7, ref int counter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text8, ref int loopIndex, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text9, ref string text10, ref string text11, ref string text12, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string scriptFolderPath, ref string csprojFilePath, ref System.Xml.Linq.XDocument csprojDocument, ref System.Collections.Generic.IEnumerator<string> stringEnumerator, ref string text13, ref string text14, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string text15, ref System.Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text16, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // Exit code 2; nextState and leaveState keep whatever values they already had.
            int exit = 2;
            exitState = exit;
        }
        /// <summary>
        /// Writes the component's script to disk and then sets exit code 0.
        /// </summary>
        private static void WriteScriptFileStep(ref int nextState, ref int exitState, ref int leaveState, ref object scratch, CodeIDECSharpComponent component)
        {
            // The folder is resolved at call time through GetScriptFolderPath, so a folder change
            // made before this step takes effect here. GetComponentIdentifier is passed as is,
            // without being invoked at this call site.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            // exitState is set only after WriteScriptFile returns. If the write throws, the
            // exception leaves the step and exitState is not changed.
            exitState = 0;
        }
        /// <summary>
        /// Chooses the next state from the access mode stored in the shared access variable for the
        /// current output. The step only branches; writing the value happens elsewhere, for example
        /// in SetOutputData for the non-tree case.
        /// </summary>
        private static void CheckTreeAccess(ref int nextState, ref int exitState, ref int leaveState, System.Exception pendingException, ref object scratch, ref object[] values, ref object[] arguments, ref int counter1, ref int counter2, ref object instance, ref System.Type type1, ref object result, ref System.Reflection.MethodInfo method1, ref object[] arguments2, ref System.Reflection.MethodInfo method2, ref object value1, ref System.Type type2, ref object value2, ref System.Reflection.MethodInfo method3, ref object[] arguments3, ref object[] arguments4, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref int outputIndex, ref int dataIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // Worked values: tree access gives (1 + -1) * -1 * 1 + 227 = 227. Item or list access
            // gives (0 + -1) * -1 * 1 + 227 = 228.
            int next = ((access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 227;
            nextState = next;
        }
        /// <summary>
        /// Sets exit code 4 and leave code 264 together, so whatever reads leaveState knows which
        /// state follows once the exit handling with code 4 is done. Its string return is null, the
        /// default, and it carries no result.
        /// </summary>
        private static string SetLeaveStates(ref int nextState, ref int exitState, ref int leaveState, System.Exception pendingException, ref CodeIDECSharpComponent.InputEncodingCtorDelegate callback, ref object scratch, ref string text1, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string>.Enumerator enumerator1, ref System.Collections.Generic.List<string> list2, ref System.Collections.Generic.List<string> list3, ref string[] parts, ref int index, ref string text2, ref string text3, ref System.Collections.Generic.List<string>.Enumerator enumerator2, ref string text4, ref System.Collections.Generic.List<string> list4, ref System.Collections.Generic.List<string> list5, ref string text5, ref string text6, ref string text7, ref System.Collections.Generic.List<string> list6, string input)
        {
            // The exit code is set before the leave code; both are written before the method
            // returns.
            int exit = 4;
            exitState = exit;
            int leave = 264;
            leaveState = leave;
            // default for string is null.
            return default;
        }
        /// <summary>
        /// Pairs exit code 5 with leave code 75. Like SetLeaveStates, it only records where control
        /// goes; none of the enumerator, pair or text variables it receives is touched.
        /// </summary>
        private static void SetHandlerStates(ref int nextState, ref int exitState, ref int leaveState, System.Exception pendingException, ref string text1, ref object scratch, ref string text2, ref string text3, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string text4, ref string text5, ref string text6, ref string text7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            // The leave code written on the next line is 75, so a change to one number here may
            // need the matching state elsewhere to change with it.
            int exit = 5;
            exitState = exit;
            leaveState = 75;
        }
        /// <summary>
        /// Appends one parameter declaration to the declarations text: the declared type, a
        /// one-character separator, the parameter name and a two-character terminator. paramIndex
        /// must be a valid index into declaredParameters, or the list indexer throws
        /// ArgumentOutOfRangeException and declarations stays unchanged.
        /// </summary>
        private static void AppendParameterDeclaration(ref int nextState, ref int exitState, ref int leaveState, System.Exception pendingException, ref string source, ref System.Exception error, ref object scratch, ref bool flag, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> parameters, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> declaredParameters, ref string label, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap currentParameter, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap otherParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string declarations, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text7, ref int counter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text8, ref int loopIndex, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text9, ref string text10, ref string text11, ref string text12, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string scriptFolderPath, ref string csprojFilePath, ref System.Xml.Linq.XDocument csprojDocument, ref System.Collections.Generic.IEnumerator<string> stringEnumerator, ref string text13, ref string text14, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string text15, ref System.Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text16, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // Five pieces are combined in order. Example: empty declarations with Type "double"
            // and Name "x" becomes "double", then the separator, then "x", then the terminator.
            // Each later call adds its text after the ones before it.
            string[] parts = new string[5] {
                declarations,
                declaredParameters[paramIndex].Type,
                new string(new char[] {
                    (char)(209 ^ 241),
                    }),
                declaredParameters[paramIndex].Name,
                new string(new char[] {
                    (char)(41 ^ 18),
                    (char)(132 ^ 142), })
            };
            // The concatenation completes before the assignment, so declarations is replaced in
            // one step and never holds a half-built value.
            declarations = string.Concat(parts);
            // Fixed successor 324 after each declaration is added.
            nextState = 324;
        }
        /// <summary>
        /// Jumps to state 216 with no test and no change to any output index, counter or list.
        /// </summary>
        private static void GoToOutputLoop(ref int nextState, ref int exitState, ref int leaveState, System.Exception pendingException, ref object scratch, ref object[] values, ref object[] arguments, ref int counter1, ref int counter2, ref object instance, ref System.Type type1, ref object result, ref System.Reflection.MethodInfo method1, ref object[] arguments2, ref System.Reflection.MethodInfo method2, ref object value1, ref System.Type type2, ref object value2, ref System.Reflection.MethodInfo method3, ref object[] arguments3, ref object[] arguments4, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref int outputIndex, ref int dataIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // 216 is a fixed target; if the output loop moves to another state number, this must
            // change with it.
            int next = 216;
            nextState = next;
        }
        /// <summary>
        /// Starts walking the references that a helper reads out of the loaded project document.
        /// Each reference is a pair of strings. The enumerator is only created here; it has not
        /// been advanced, so Current is not valid until the next step calls MoveNext and gets true.
        /// </summary>
        private static void BeginReferenceEnumeration(ref int nextState, ref int exitState, ref int leaveState, System.Exception pendingException, ref string source, ref System.Exception error, ref object scratch, ref bool flag, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> parameters, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> declaredParameters, ref string label, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap currentParameter, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap otherParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string declarations, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text7, ref int counter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text8, ref int loopIndex, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text9, ref string text10, ref string text11, ref string text12, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string scriptFolderPath, ref string csprojFilePath, ref System.Xml.Linq.XDocument csprojDocument, ref System.Collections.Generic.IEnumerator<string> stringEnumerator, ref string text13, ref string text14, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string text15, ref System.Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text16, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // The enumerator is kept in the shared referenceEnumerator so later steps can advance
            // it. As an IEnumerator<T>, it is IDisposable.
            referenceEnumerator = GhostWriter.ComputeHashgetOrdinal.CompleteOnCountdownPromiseNeutralCultures.NewSlotNamedArguments(csprojDocument).GetEnumerator();
            // Fixed successor 361, where the enumeration continues.
            nextState = 361;
        }
        /// <summary>
        /// Jumps to state 256 and changes no other shared variable. Its string return is null.
        /// </summary>
        private static string GoToInputStep(ref int nextState, ref int exitState, ref int leaveState, System.Exception pendingException, ref CodeIDECSharpComponent.InputEncodingCtorDelegate callback, ref object scratch, ref string text1, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string>.Enumerator enumerator1, ref System.Collections.Generic.List<string> list2, ref System.Collections.Generic.List<string> list3, ref string[] parts, ref int index, ref string text2, ref string text3, ref System.Collections.Generic.List<string>.Enumerator enumerator2, ref string text4, ref System.Collections.Generic.List<string> list4, ref System.Collections.Generic.List<string> list5, ref string text5, ref string text6, ref string text7, ref System.Collections.Generic.List<string> list6, string input)
        {
            // Fixed target 256.
            int next = 256;
            nextState = next;
            return default;
        }
        /// <summary>
        /// Jumps to state 98 and returns a null list as a placeholder; the document, enumerators
        /// and result list passed by ref are left as they are.
        /// </summary>
        private static System.Collections.Generic.List<string> GoToReferenceStep(ref int nextState, ref int exitState, ref int leaveState, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string text1, ref string text2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string text3, ref System.Exception error, string input, CodeIDECSharpComponent component)
        {
            // Fixed target 98.
            int next = 98;
            nextState = next;
            return default;
        }
        /// <summary>
        /// Works out where the script lives: it stores the script folder and the project file path
        /// in the shared variables, then branches on whether a project path was found. Both paths
        /// are read again on each run of this step, so they follow the component's current
        /// settings.
        /// </summary>
        private static void ResolveProjectPaths(ref int nextState, ref int exitState, ref int leaveState, System.Exception pendingException, ref string source, ref System.Exception error, ref object scratch, ref bool flag, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> parameters, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> declaredParameters, ref string label, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap currentParameter, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap otherParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string declarations, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text7, ref int counter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text8, ref int loopIndex, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text9, ref string text10, ref string text11, ref string text12, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string scriptFolderPath, ref string csprojFilePath, ref System.Xml.Linq.XDocument csprojDocument, ref System.Collections.Generic.IEnumerator<string> stringEnumerator, ref string text13, ref string text14, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string text15, ref System.Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text16, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            // Kept in scriptFolderPath for later steps that read or write files in that folder.
            string folderPath = component.GetScriptFolderPath();
            scriptFolderPath = folderPath;
            // Kept in csprojFilePath. The Length test below assumes the returned path is not null.
            string projectPath = component.GetCsprojFilePath();
            csprojFilePath = projectPath;
            // A non-empty path gives (1 + -1) * -1 * 24 + 347 = 347, which goes on to use the
            // project file. An empty path gives (0 + -1) * -1 * 24 + 347 = 371, which skips it.
            int next = ((csprojFilePath.Length > 0 ? 1 : 0) + -1) * -1 * 24 + 347;
            nextState = next;
        }
        /// <summary>
        /// Advances loopIndex for the declaration pass and tests it against
        /// DestroyStructureN.Count, the same count used by the parameter loops.
        /// </summary>
        private static void AdvanceDeclarationLoop(ref int nextState, ref int exitState, ref int leaveState, System.Exception pendingException, ref string source, ref System.Exception error, ref object scratch, ref bool flag, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> parameters, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> declaredParameters, ref string label, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap currentParameter, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap otherParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string declarations, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text7, ref int counter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text8, ref int loopIndex, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text9, ref string text10, ref string text11, ref string text12, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string scriptFolderPath, ref string csprojFilePath, ref System.Xml.Linq.XDocument csprojDocument, ref System.Collections.Generic.IEnumerator<string> stringEnumerator, ref string text13, ref string text14, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string text15, ref System.Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text16, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // Increments first, so the test runs on the index of the next parameter.
            int incremented = loopIndex + 1;
            loopIndex = incremented;
            // Example with two parameters: loopIndex going from 0 to 1 gives 1 * -5 + 335 = 330,
            // so another declaration is processed. Going from 1 to 2 gives 335 and ends the pass.
            int next = ((loopIndex < component.DestroyStructureN.Count) ? 1 : 0) * -5 + 335;
            nextState = next;
        }
        /// <summary>
        /// Moves to the next output: outputIndex, the position in the outputs list, and dataIndex,
        /// the position used with SetData and values, both go up by one. Both start their advance
        /// here, so if one is changed elsewhere without the other, outputs and values would no
        /// longer line up.
        /// </summary>
        private static void AdvanceOutputLoop(ref int nextState, ref int exitState, ref int leaveState, System.Exception pendingException, ref object scratch, ref object[] values, ref object[] arguments, ref int counter1, ref int counter2, ref object instance, ref System.Type type1, ref object result, ref System.Reflection.MethodInfo method1, ref object[] arguments2, ref System.Reflection.MethodInfo method2, ref object value1, ref System.Type type2, ref object value2, ref System.Reflection.MethodInfo method3, ref object[] arguments3, ref object[] arguments4, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref int outputIndex, ref int dataIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // Both counters are increased before the range test, so the test checks the position
            // the loop would visit next.
            int nextOutput = outputIndex + 1;
            outputIndex = nextOutput;
            int nextData = dataIndex + 1;
            dataIndex = nextData;
            // The test uses outputs.Count only and does not check values.Length. Example with four
            // outputs: outputIndex 3 gives 3 < 4, so 1 * -8 + 230 = 222 and the loop continues.
            // outputIndex 4 gives 230 and the loop stops.
            int next = ((outputIndex < outputs.Count) ? 1 : 0) * -8 + 230;
            nextState = next;
        }
        /// <summary>
        /// Branches on whether the parameter at index uses single-item access, so item parameters
        /// and list or tree parameters can be handled in different steps. index must be valid for
        /// the parameters list, or the indexer throws.
        /// </summary>
        private static void CheckItemAccess(ref int nextState, ref int exitState, ref int leaveState, System.Exception pendingException, ref string source, ref System.Exception error, ref object scratch, ref bool flag, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> parameters, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> declaredParameters, ref string label, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator parameterEnumerator, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap currentParameter, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap otherParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string declarations, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text7, ref int counter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text8, ref int loopIndex, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text9, ref string text10, ref string text11, ref string text12, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string scriptFolderPath, ref string csprojFilePath, ref System.Xml.Linq.XDocument csprojDocument, ref System.Collections.Generic.IEnumerator<string> stringEnumerator, ref string text13, ref string text14, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> reference, ref string text15, ref System.Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text16, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runError, CodeIDECSharpComponent component)
        {
            // The flag is inverted: 0 for item access, 1 for list or tree access.
            int notItemAccess = (parameters[index].Access == GH_ParamAccess.item ? 0 : 1) * 1;
            // Item access gives state 306; any other access mode gives 307.
            nextState = notItemAccess + 306;
        }
        /// <summary>
        /// Ends the string enumeration that ReadCurrentEntry reads from. It disposes the enumerator
        /// and sets exit code 3, and returns false like that step.
        /// </summary>
        private static bool DisposeEntryEnumerator(ref int nextState, ref int exitState, ref int leaveState, System.Exception pendingException, ref string name, ref object scratch, ref System.Collections.Generic.HashSet<string> seen, ref GhostWriter.TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute lookup, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string text, ref bool flag, CodeIDECSharpComponent component)
        {
            // Dispose is called on the shared enumerator; the reference is not cleared, so it must
            // not be read again afterwards.
            enumerator.Dispose();
            // Exit code 3 is set only after Dispose returns. If Dispose throws, exitState is not
            // changed.
            exitState = 3;
            return false;
        }
    }
}

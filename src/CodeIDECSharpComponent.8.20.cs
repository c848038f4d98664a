/*
 * Holds step methods for the component's state machines. Each static method takes the machine's
 * locals by reference and does one small action. It then either writes the next state number into
 * state or sets exitState to signal an exit. Two-way branches are arithmetic: a test gives 0 or 1,
 * which is scaled and offset into one of two successor numbers. The steps here test enumerators
 * and parameter access, resolve a template path, prepare project paths, reset a text counter and
 * clear component members, and the component instance is passed in explicitly.
 */
using Grasshopper;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using System.Threading;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Protocol;
using NuGet.Packaging.Core;
using NuGet.Versioning;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Picks the successor state by whether sectionEnumerator exists, and writes nothing except
        /// state. Every other ref argument passes through untouched. That is why most steps here
        /// can share this long parameter list unchanged.
        /// </summary>
        private static void NextStateForSectionEnumerator(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string message, ref Exception error, ref object buffer, ref bool flag, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> inputParams, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> outputParams, ref string paramName, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator paramEnumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentParam, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany otherParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int paramIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string replacement, ref string text14, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string templatePath, ref string resolvedPath, ref IEnumerator<(string section, string code)> sectionEnumerator, ref (string section, string code) section, ref string text15, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // A non-null enumerator gives 0 * 1 + 375 = 375 and a null one gives 1 * 1 + 375 =
            // 376, so 375 is the successor that may safely call Dispose on it.
            state = (sectionEnumerator != null ? 0 : 1) * 1 + 375;
        }
        /// <summary>
        /// Returns the component's GetRemoveMethodgetDataPointer value and marks exit code 0.
        /// Unlike the branching steps, it leaves state unchanged. Of its parameters it uses only
        /// exitState and component.
        /// </summary>
        private static string ReadPendingValue(ref int state, ref int exitState, ref int resumeState, ref object buffer, ref string text, CodeIDECSharpComponent component)
        {
            string value;
            value = component.GetRemoveMethodgetDataPointer;
            exitState = 0;
            return value;
        }
        /// <summary>
        /// Substitutes a placeholder in templatePath with replacement, stores the result in
        /// resolvedPath, then branches on whether that file exists on disk.
        /// </summary>
        private static void ResolveTemplatePath(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string message, ref Exception error, ref object buffer, ref bool flag, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> inputParams, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> outputParams, ref string paramName, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator paramEnumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentParam, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany otherParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int paramIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string replacement, ref string text14, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string templatePath, ref string resolvedPath, ref IEnumerator<(string section, string code)> sectionEnumerator, ref (string section, string code) section, ref string text15, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // buffer is an object-typed scratch slot reused by several steps. It must hold a
            // char[] when the next line casts it, or the cast throws InvalidCastException.
            buffer = new char[2] { (char)(88u ^ 118u), (char)(56u ^ 22u) };
            // String.Replace swaps every occurrence, not only the first. A template without the
            // placeholder comes back unchanged, a null replacement removes the occurrences, and a
            // null templatePath throws NullReferenceException.
            resolvedPath = templatePath.Replace(new string((char[])buffer), replacement);
            // File.Exists returns false instead of throwing for missing, empty, null or malformed
            // paths. An existing file gives 0 * 2 + 358 = 358 and every other outcome gives 1 * 2
            // + 358 = 360, leaving 359 unused between the two successors.
            state = (System.IO.File.Exists(resolvedPath) ? 0 : 1) * 2 + 358;
        }
        /// <summary>
        /// Resets the text8 accumulator to a zero-length string and its counter count2 to 0
        /// together, so the pair starts fresh before execution continues at state 334.
        /// </summary>
        private static void ResetTextAndCounter(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string message, ref Exception error, ref object buffer, ref bool flag, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> inputParams, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> outputParams, ref string paramName, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator paramEnumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentParam, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany otherParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int paramIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string replacement, ref string text14, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string templatePath, ref string resolvedPath, ref IEnumerator<(string section, string code)> sectionEnumerator, ref (string section, string code) section, ref string text15, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The empty string is built from an empty char array placed in buffer, so after this
            // step buffer no longer holds whatever a previous step left there.
            buffer = new char[0];
            text8 = new string((char[])buffer);
            count2 = 0;
            state = 334;
        }
        /// <summary>
        /// Belongs to a different machine from most steps here. Its locals cover reflective
        /// invocation (targets, MethodInfo values, argument arrays, a TargetInvocationException)
        /// plus an IGH_DataAccess. It writes only exit code 0 and leaves state as it was, so it
        /// acts purely as an exit marker.
        /// </summary>
        private static void LeaveSolveStep(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object instance, ref object[] arguments1, ref object[] arguments2, ref int index1, ref int index2, ref object target1, ref Type type1, ref object target2, ref MethodInfo method1, ref object[] arguments3, ref MethodInfo method2, ref object target3, ref Type type2, ref object target4, ref MethodInfo method3, ref object[] arguments4, ref object[] arguments5, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> inputParams, ref int paramIndex, ref int paramCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            exitState = 0;
        }
        /// <summary>
        /// Branches on the access mode of the input parameter at paramIndex. inputParams must be
        /// non-null and paramIndex must lie in 0..inputParams.Count - 1, because the List indexer
        /// throws ArgumentOutOfRangeException outside that range.
        /// </summary>
        private static void NextStateForParamAccess(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string message, ref Exception error, ref object buffer, ref bool flag, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> inputParams, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> outputParams, ref string paramName, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator paramEnumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentParam, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany otherParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int paramIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string replacement, ref string text14, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string templatePath, ref string resolvedPath, ref IEnumerator<(string section, string code)> sectionEnumerator, ref (string section, string code) section, ref string text15, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // GH_ParamAccess.item gives 0 * 1 + 312 = 312, while list or tree access gives 1 * 1 +
            // 312 = 313.
            state = (inputParams[paramIndex].Access == GH_ParamAccess.item ? 0 : 1) * 1 + 312;
        }
        /// <summary>
        /// Decides only through state. The bool it returns is default, which is false, on every
        /// call, so callers must read state rather than the return value.
        /// </summary>
        private static bool NextStateForScriptFolder(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string message, ref object buffer, ref HashSet<string> names, ref GhostWriter.Properties.AddDiscretionaryAclAccountOperator.getCreategetTypeFormat format, ref IEnumerator<string> nameEnumerator, ref string name1, ref string name2, ref bool result, CodeIDECSharpComponent component)
        {
            // An existing script folder gives 1 * 1 + 410 = 411 and a missing one gives 410. This
            // is the reverse of the other tests here, where a true condition maps to the lower
            // number.
            state = (component.ScriptFolderPathExist() ? 1 : 0) * 1 + 410;
            return default;
        }
        /// <summary>
        /// Disposes the enumerator that walks the parameter list and signals exit code 3. List
        /// enumerators are structs, and passing paramEnumerator by ref makes Dispose act on the
        /// caller's own enumerator rather than on a temporary copy.
        /// </summary>
        private static void DisposeParamEnumerator(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string message, ref Exception error, ref object buffer, ref bool flag, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> inputParams, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> outputParams, ref string paramName, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator paramEnumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentParam, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany otherParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int paramIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string replacement, ref string text14, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string templatePath, ref string resolvedPath, ref IEnumerator<(string section, string code)> sectionEnumerator, ref (string section, string code) section, ref string text15, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            paramEnumerator.Dispose();
            // Exit code 3 is shared by every enumerator disposal in this file, so the code alone
            // does not tell the caller which enumerator was released.
            exitState = 3;
        }
        /// <summary>
        /// Disposes the (section, code) enumerator and signals exit code 3. The call is
        /// unconditional, so a null sectionEnumerator throws NullReferenceException here. The null
        /// test in NextStateForSectionEnumerator separates that case.
        /// </summary>
        private static void DisposeSectionEnumerator(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string message, ref Exception error, ref object buffer, ref bool flag, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> inputParams, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> outputParams, ref string paramName, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator paramEnumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentParam, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany otherParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int paramIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string replacement, ref string text14, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string templatePath, ref string resolvedPath, ref IEnumerator<(string section, string code)> sectionEnumerator, ref (string section, string code) section, ref string text15, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            sectionEnumerator.Dispose();
            exitState = 3;
        }
        /// <summary>
        /// Gathers the folder and project-file paths from the component and seeds name and suffix.
        /// It then branches on whether scriptName contains a one-character marker built into
        /// buffer.
        /// </summary>
        private static void PrepareProjectPaths(ref int state, ref int exitState, ref int resumeState, Exception caught, ref object buffer, ref string scriptName, ref string folderPath, ref string csprojPath, ref string name, ref string suffix, ref string[] parts, ref string text1, ref string text2, ref string text3, ref Exception error, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            folderPath = component.GetScriptFolderPath();
            csprojPath = component.GetCsprojFilePath();
            // Whichever branch follows, name begins as the whole scriptName and suffix as null.
            name = scriptName;
            suffix = null;
            // As in ResolveTemplatePath, buffer must hold a char[] when the next line casts it.
            buffer = new char[1] { (char)(74u ^ 10u) };
            // A name containing the marker gives 0 * 3 + 437 = 437, and a name without it gives 1
            // * 3 + 437 = 440. A null scriptName throws NullReferenceException at Contains. The
            // marker is a single character, so the test matches it anywhere in the name.
            state = ((!scriptName.Contains(new string((char[])buffer))) ? 1 : 0) * 3 + 437;
        }
        /// <summary>
        /// Performs the same action as DisposeParamEnumerator: it disposes the by-ref struct
        /// enumerator in place and signals exit code 3.
        /// </summary>
        private static void DisposeParamEnumeratorOnExit(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string message, ref Exception error, ref object buffer, ref bool flag, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> inputParams, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> outputParams, ref string paramName, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator paramEnumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentParam, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany otherParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int paramIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string replacement, ref string text14, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string templatePath, ref string resolvedPath, ref IEnumerator<(string section, string code)> sectionEnumerator, ref (string section, string code) section, ref string text15, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            paramEnumerator.Dispose();
            exitState = 3;
        }
        /// <summary>
        /// Sets three component members, DoFixupsWebpage,
        /// ManualResetEventSlimEnforceLegacyJapaneseDateParsing and RemoveAceBeginInvoke, to null,
        /// then continues at state 293. Code reading these members afterwards has to handle null
        /// until they are assigned again.
        /// </summary>
        private static void ClearRuntimeState(ref int state, ref int exitState, ref int resumeState, Exception caught, ref string message, ref Exception error, ref object buffer, ref bool flag, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> inputParams, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> outputParams, ref string paramName, ref List<GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator paramEnumerator, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany currentParam, ref GhostWriter.Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany otherParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int paramIndex, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string replacement, ref string text14, ref XDocument project, ref IEnumerator<string> pathEnumerator, ref string templatePath, ref string resolvedPath, ref IEnumerator<(string section, string code)> sectionEnumerator, ref (string section, string code) section, ref string text15, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text16, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            component.DoFixupsWebpage = null;
            component.ManualResetEventSlimEnforceLegacyJapaneseDateParsing = null;
            component.RemoveAceBeginInvoke = null;
            state = 293;
        }
    }
}

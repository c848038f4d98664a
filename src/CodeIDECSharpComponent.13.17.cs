/*
 * Holds single-step routines of CodeIDECSharpComponent that move a step-numbered control flow
 * forward: reading an XML document of nodes, walking pending source updates, loading a reference
 * document, locating the script base assembly, checking parameter access, and posting error
 * messages. Each routine gets its working variables through ref parameters, so a value written by
 * one step is seen by the next. Routines that belong to the same flow take the same parameter list
 * in the same order. Each routine finishes by writing a number: most set tcs, often by scaling a
 * 0-or-1 flag into one of two numbers, and the rest set tcs__ and sometimes prev_tcs. The
 * component passed last is where steps read and store shared fields and post Grasshopper runtime
 * messages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends a step of the XML-read flow without choosing a tcs branch. It writes 4 to tcs__ and
        /// 468 to prev_tcs. It leaves xdoc, the node enumerator and every node variable holding
        /// whatever earlier steps put in them.
        /// </summary>
        private static void ExitXmlReadStep(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref object init_from_array,
          ref string firstTargetName,
          ref string LocalAssembly,
          ref string Assembly,
          ref string fileName,
          ref XmlDocument xdoc,
          ref XmlNode computeRoot,
          ref string XmlNodeComputeRootTAG,
          ref bool computeNodeIsClosed,
          ref IEnumerator nodeEnumerator,
          ref XmlNode currentXmlNode,
          ref XmlAttribute fnIdAttr,
          ref XmlNode runNode,
          ref IDisposable nodeUsing,
          ref XmlElement xmlEl,
          ref XmlAttribute newIdAttr,
          ref XmlElement runElement,
          ref XmlElement msgNode,
          ref string lastAttributeValue,
          ref Exception ex,
          CodeIDECSharpComponent component)
        {
            tcs__ = 4;
            // prev_tcs is set together with tcs__; ReportStoredError writes the same pair of
            // fields, with 4 and 236.
            prev_tcs = 468;
        }

        /// <summary>
        /// Starts walking pendingUpdates, not updates, and moves on to step 299. pendingUpdates
        /// must be non-null here, or the GetEnumerator call throws NullReferenceException.
        /// </summary>
        private static void BeginUpdateEnumeration(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref string code,
          ref Exception lastError,
          ref object init_from_array,
          ref bool succeeded,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate> updates,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate> pendingUpdates,
          ref string text,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator updateEnumerator,
          ref AppIdToBaseTransform.ReadBlockTryUpdate update,
          ref AppIdToBaseTransform.ReadBlockTryUpdate previousUpdate,
          ref DefaultInterpolatedStringHandler builder1,
          ref string buffer,
          ref int position,
          ref string text1,
          ref string text2,
          ref string text3,
          ref string text4,
          ref DefaultInterpolatedStringHandler builder2,
          ref DefaultInterpolatedStringHandler builder3,
          ref DefaultInterpolatedStringHandler builder4,
          ref string text5,
          ref DefaultInterpolatedStringHandler builder5,
          ref DefaultInterpolatedStringHandler builder6,
          ref DefaultInterpolatedStringHandler builder7,
          ref string text6,
          ref int updateIndex,
          ref GH_ParamAccess access,
          ref DefaultInterpolatedStringHandler builder8,
          ref DefaultInterpolatedStringHandler builder9,
          ref string text7,
          ref int count,
          ref DefaultInterpolatedStringHandler builder10,
          ref string text8,
          ref int namespaceIndex,
          ref List<string> lines,
          ref List<string> usings,
          ref string[] parts,
          ref int partIndex,
          ref string text9,
          ref string text10,
          ref string text11,
          ref string text12,
          ref (int, int) range,
          ref DefaultInterpolatedStringHandler builder11,
          ref string elementName,
          ref string filePath,
          ref XDocument document,
          ref IEnumerator<string> valueEnumerator,
          ref string value,
          ref string text13,
          ref IEnumerator<(string, string)> pairEnumerator,
          ref (string, string) pair,
          ref string text14,
          ref Exception error,
          ref ScriptOptions scriptOptions,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string scriptPath,
          ref CancellationToken cancellationToken,
          ref ScriptState<object> scriptState,
          ref MethodInfo executeMethod,
          ref Exception runError,
          CodeIDECSharpComponent component)
        {
            // List<T>.Enumerator is a struct, so it is kept in the ref parameter itself. A local
            // copy would advance on its own, and the next step would not see its position. Adding
            // to or removing from pendingUpdates while this enumerator is in use makes its next
            // MoveNext throw InvalidOperationException.
            updateEnumerator = pendingUpdates.GetEnumerator();
            tcs = 299;
        }

        /// <summary>
        /// Branches on whether a run node was found. A non-null runNode sends control to 460 and a
        /// null one to 463. 463 is the same number that ContinueXmlRead and a failed CompareNodeId
        /// lead to.
        /// </summary>
        private static void CheckRunNode(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref object init_from_array,
          ref string firstTargetName,
          ref string LocalAssembly,
          ref string Assembly,
          ref string fileName,
          ref XmlDocument xdoc,
          ref XmlNode computeRoot,
          ref string XmlNodeComputeRootTAG,
          ref bool computeNodeIsClosed,
          ref IEnumerator nodeEnumerator,
          ref XmlNode currentXmlNode,
          ref XmlAttribute fnIdAttr,
          ref XmlNode runNode,
          ref IDisposable nodeUsing,
          ref XmlElement xmlEl,
          ref XmlAttribute newIdAttr,
          ref XmlElement runElement,
          ref XmlElement msgNode,
          ref string lastAttributeValue,
          ref Exception ex,
          CodeIDECSharpComponent component)
        {
            int num1;
            if (runNode != null)
            {
                num1 = 0;
            }
            else
            {
                num1 = 1;
            }
            // Worked values: num1 = 0 gives 0 * 3 + 460 = 460, and num1 = 1 gives 1 * 3 + 460 =
            // 463.
            tcs = num1 * 3 + 460;
        }

        /// <summary>
        /// Records message as the component's current error and posts it at error level. The text
        /// kept in GetRuntimeEventsClear is what ReportStoredError posts again. Unlike the other
        /// steps it takes no working state, only the three counters, and it leaves tcs and prev_tcs
        /// unchanged.
        /// </summary>
        private static void ReportError(ref int tcs, ref int tcs__, ref int prev_tcs, CodeIDECSharpComponent component, string message)
        {
            component.GetRuntimeEventsClear = message;
            // Both fields are set to null before the message is posted. Their earlier values are
            // dropped on every call, so code that reads them after an error must expect null.
            component.getSelfAffectingThreadingCancellationCallbackCoreWorkArguments = null;
            component.UnicodeEncodedgetIsAppEarlierThanSilverlight = null;
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
            // Writes 0 to tcs__, the same value EndAssemblyStep and EndSolveStep write.
            tcs__ = 0;
        }

        /// <summary>
        /// Ends a step of the template flow by writing 2 to tcs__. That flow's state includes the
        /// template enumerator and the xml, file, vdir and path strings. tcs, prev_tcs and all of
        /// that state keep their values.
        /// </summary>
        private static void FinishTemplateStep(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref string code,
          ref object init_from_array,
          ref string targetName,
          ref string assemblyName,
          ref CancellationToken cancellationToken,
          ref IEnumerator<KeyValuePair<string, string>> enumerator,
          ref KeyValuePair<string, string> item,
          ref string xml,
          ref string file,
          ref string vdir,
          ref string path,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler,
          CodeIDECSharpComponent component)
        {
            tcs__ = 2;
        }

        /// <summary>
        /// Compares the current node's fnIdAttr value with XmlNodeComputeRootTAG. A match leads to
        /// 461 and a mismatch to 463. fnIdAttr must be non-null on entry, so the node must carry
        /// the attribute before this step runs.
        /// </summary>
        private static void CompareNodeId(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref object init_from_array,
          ref string firstTargetName,
          ref string LocalAssembly,
          ref string Assembly,
          ref string fileName,
          ref XmlDocument xdoc,
          ref XmlNode computeRoot,
          ref string XmlNodeComputeRootTAG,
          ref bool computeNodeIsClosed,
          ref IEnumerator nodeEnumerator,
          ref XmlNode currentXmlNode,
          ref XmlAttribute fnIdAttr,
          ref XmlNode runNode,
          ref IDisposable nodeUsing,
          ref XmlElement xmlEl,
          ref XmlAttribute newIdAttr,
          ref XmlElement runElement,
          ref XmlElement msgNode,
          ref string lastAttributeValue,
          ref Exception ex,
          CodeIDECSharpComponent component)
        {
            int num1;
            // String == is ordinal and case-sensitive, so values that differ only in letter case
            // count as a mismatch.
            if (fnIdAttr.Value == XmlNodeComputeRootTAG)
            {
                num1 = 0;
            }
            else
            {
                num1 = 1;
            }
            // Worked values: equal strings give num1 = 0 and 0 * 2 + 461 = 461. "a" against "A"
            // gives num1 = 1 and 1 * 2 + 461 = 463.
            int num2 = (num1 * 2 + 461);
            tcs = num2;
        }

        /// <summary>
        /// Moves straight to 463 without reading any state. It reaches the same target as a null
        /// runNode in CheckRunNode and a mismatched id in CompareNodeId.
        /// </summary>
        private static void ContinueXmlRead(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref object init_from_array,
          ref string firstTargetName,
          ref string LocalAssembly,
          ref string Assembly,
          ref string fileName,
          ref XmlDocument xdoc,
          ref XmlNode computeRoot,
          ref string XmlNodeComputeRootTAG,
          ref bool computeNodeIsClosed,
          ref IEnumerator nodeEnumerator,
          ref XmlNode currentXmlNode,
          ref XmlAttribute fnIdAttr,
          ref XmlNode runNode,
          ref IDisposable nodeUsing,
          ref XmlElement xmlEl,
          ref XmlAttribute newIdAttr,
          ref XmlElement runElement,
          ref XmlElement msgNode,
          ref string lastAttributeValue,
          ref Exception ex,
          CodeIDECSharpComponent component)
        {
            tcs = 463;
        }

        /// <summary>
        /// Opens the package-read flow by moving to step 109. It does not read source and does not
        /// fill result, and its null return is not a list of packages.
        /// </summary>
        private static List<string> BeginPackageRead(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref List<string> result,
          ref object init_from_array,
          ref CancellationToken cancellationToken,
          ref XDocument document,
          ref IEnumerator<KeyValuePair<string, string>> enumerator,
          ref KeyValuePair<string, string> item,
          ref string key,
          ref string value,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler,
          ref IEnumerator<(string, string)> pairEnumerator,
          ref (string, string) pair,
          ref string text,
          ref Exception ex,
          string source,
          CodeIDECSharpComponent component)
        {
            tcs = 109;
            return (List<string>) null;
        }

        /// <summary>
        /// Chooses between 227 and 228 by the access kind of the parameter being handled. Tree
        /// access leads to 227, and item or list access leads to 228.
        /// </summary>
        private static void CheckParamAccess(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref object init_from_array,
          ref object[] inputValues,
          ref object[] outputValues,
          ref int inputIndex,
          ref int outputIndex,
          ref object instance,
          ref Type instanceType,
          ref object value,
          ref MethodInfo method,
          ref object[] arguments,
          ref MethodInfo getMethod,
          ref object result,
          ref Type resultType,
          ref object item,
          ref MethodInfo invokeMethod,
          ref object[] items,
          ref object[] results,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate> updates,
          ref int index,
          ref int paramIndex,
          ref GH_ParamAccess access,
          ref TargetInvocationException tie,
          ref Exception ex,
          CodeIDECSharpComponent component,
          IGH_DataAccess DA)
        {
            // The flag is 1 for tree and 0 otherwise. Subtracting 1 and multiplying by -1 turns
            // that flag into 0 or 1. Tree gives 227 + (1 - 1) * -1 = 227, and list gives 227 + (0
            // - 1) * -1 = 228.
            int num = 227 + ((access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1;
            tcs = num;
        }

        /// <summary>
        /// Drops the last two characters of text, resets the working buffer to empty with position
        /// 0, and moves to step 322.
        /// </summary>
        private static void TrimSourceText(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref string code,
          ref Exception lastError,
          ref object init_from_array,
          ref bool succeeded,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate> updates,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate> pendingUpdates,
          ref string text,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator updateEnumerator,
          ref AppIdToBaseTransform.ReadBlockTryUpdate update,
          ref AppIdToBaseTransform.ReadBlockTryUpdate previousUpdate,
          ref DefaultInterpolatedStringHandler builder1,
          ref string buffer,
          ref int position,
          ref string text1,
          ref string text2,
          ref string text3,
          ref string text4,
          ref DefaultInterpolatedStringHandler builder2,
          ref DefaultInterpolatedStringHandler builder3,
          ref DefaultInterpolatedStringHandler builder4,
          ref string text5,
          ref DefaultInterpolatedStringHandler builder5,
          ref DefaultInterpolatedStringHandler builder6,
          ref DefaultInterpolatedStringHandler builder7,
          ref string text6,
          ref int updateIndex,
          ref GH_ParamAccess access,
          ref DefaultInterpolatedStringHandler builder8,
          ref DefaultInterpolatedStringHandler builder9,
          ref string text7,
          ref int count,
          ref DefaultInterpolatedStringHandler builder10,
          ref string text8,
          ref int namespaceIndex,
          ref List<string> lines,
          ref List<string> usings,
          ref string[] parts,
          ref int partIndex,
          ref string text9,
          ref string text10,
          ref string text11,
          ref string text12,
          ref (int, int) range,
          ref DefaultInterpolatedStringHandler builder11,
          ref string elementName,
          ref string filePath,
          ref XDocument document,
          ref IEnumerator<string> valueEnumerator,
          ref string value,
          ref string text13,
          ref IEnumerator<(string, string)> pairEnumerator,
          ref (string, string) pair,
          ref string text14,
          ref Exception error,
          ref ScriptOptions scriptOptions,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string scriptPath,
          ref CancellationToken cancellationToken,
          ref ScriptState<object> scriptState,
          ref MethodInfo executeMethod,
          ref Exception runError,
          CodeIDECSharpComponent component)
        {
            // text must hold at least two characters. With fewer, Length - 2 is negative and
            // Substring throws ArgumentOutOfRangeException; a null text throws
            // NullReferenceException. For example "abcd" becomes "ab", and a two-character text
            // becomes empty.
            string str = text.Substring(0, text.Length - 2);
            text = str;
            // The same zero-length char array is stored in init_from_array and used to build
            // buffer, so both start out with no content.
            char[] chars = new char[0];
            init_from_array = chars;
            buffer = new string(chars);
            // position is reset together with buffer, so the two start from matching empty values
            // before step 322.
            position = 0;
            tcs = 322;
        }

        /// <summary>
        /// Ends the assembly-name flow by setting tcs__ to 0. That flow carries firstTargetName,
        /// LocalAssembly, Assembly and fileName, and this step leaves all four strings as they are.
        /// </summary>
        private static void EndAssemblyStep(ref int tcs, ref int tcs__, ref int prev_tcs, Exception exc, ref object init_from_array, ref string firstTargetName, ref string LocalAssembly, ref string Assembly, ref string fileName, ref Exception ex, CodeIDECSharpComponent component)
        {
            tcs__ = 0;
        }

        /// <summary>
        /// Ends a step of the read flow that takes a GH_IReader. It writes 5 to tcs__ and 402 to
        /// prev_tcs, then returns false. The script, compilation, options and regenerateInstance
        /// values are not changed here.
        /// </summary>
        private static bool EndReadStep(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref object init_from_array,
          ref ScriptOptions scriptOptions,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string scriptPath,
          ref bool regenerateInstance,
          ref CancellationToken cancellationToken,
          ref ScriptState<object> scriptState,
          ref MethodInfo executeMethod,
          CodeIDECSharpComponent component,
          GH_IReader reader)
        {
            tcs__ = 5;
            prev_tcs = 402;
            return false;
        }

        /// <summary>
        /// Tests whether updateIndex still points inside pendingUpdates. An index below Count goes
        /// to 324, and one at or past Count goes to 331.
        /// </summary>
        private static void CheckUpdateIndex(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref string code,
          ref Exception lastError,
          ref object init_from_array,
          ref bool succeeded,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate> updates,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate> pendingUpdates,
          ref string text,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator updateEnumerator,
          ref AppIdToBaseTransform.ReadBlockTryUpdate update,
          ref AppIdToBaseTransform.ReadBlockTryUpdate previousUpdate,
          ref DefaultInterpolatedStringHandler builder1,
          ref string buffer,
          ref int position,
          ref string text1,
          ref string text2,
          ref string text3,
          ref string text4,
          ref DefaultInterpolatedStringHandler builder2,
          ref DefaultInterpolatedStringHandler builder3,
          ref DefaultInterpolatedStringHandler builder4,
          ref string text5,
          ref DefaultInterpolatedStringHandler builder5,
          ref DefaultInterpolatedStringHandler builder6,
          ref DefaultInterpolatedStringHandler builder7,
          ref string text6,
          ref int updateIndex,
          ref GH_ParamAccess access,
          ref DefaultInterpolatedStringHandler builder8,
          ref DefaultInterpolatedStringHandler builder9,
          ref string text7,
          ref int count,
          ref DefaultInterpolatedStringHandler builder10,
          ref string text8,
          ref int namespaceIndex,
          ref List<string> lines,
          ref List<string> usings,
          ref string[] parts,
          ref int partIndex,
          ref string text9,
          ref string text10,
          ref string text11,
          ref string text12,
          ref (int, int) range,
          ref DefaultInterpolatedStringHandler builder11,
          ref string elementName,
          ref string filePath,
          ref XDocument document,
          ref IEnumerator<string> valueEnumerator,
          ref string value,
          ref string text13,
          ref IEnumerator<(string, string)> pairEnumerator,
          ref (string, string) pair,
          ref string text14,
          ref Exception error,
          ref ScriptOptions scriptOptions,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string scriptPath,
          ref CancellationToken cancellationToken,
          ref ScriptState<object> scriptState,
          ref MethodInfo executeMethod,
          ref Exception runError,
          CodeIDECSharpComponent component)
        {
            // Worked values with three pending updates: updateIndex 2 gives 1 * -7 + 331 = 324,
            // and updateIndex 3 gives 331. An empty list sends index 0 straight to 331. Only the
            // upper bound is tested, so a negative index also yields 324.
            tcs = (updateIndex < pendingUpdates.Count ? 1 : 0) * -7 + 331;
        }

        /// <summary>
        /// Starts enumerating deps and moves to step 277. The enumerator goes into the enumerator
        /// parameter, not depEnumerator, so that is the one holding the position over deps. deps
        /// must be non-null, and the null return carries no result.
        /// </summary>
        private static string BeginDependencyEnumeration(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref CodeIDECSharpComponent.SafeArrayAsSystemArrayUnstarted state,
          ref object init_from_array,
          ref string href,
          ref HashSet<string> seenNamespaces,
          ref List<string> output,
          ref List<string>.Enumerator enumerator,
          ref List<string> sortedList,
          ref List<string> remaining,
          ref string[] parts,
          ref int index,
          ref string sorted,
          ref string result,
          ref List<string>.Enumerator depEnumerator,
          ref string node,
          ref List<string> deps,
          ref List<string> rounds,
          ref string key,
          ref string currentClassFQName,
          ref string extendClass,
          ref List<string> ordered,
          string name)
        {
            enumerator = deps.GetEnumerator();
            tcs = 277;
            return null;
        }

        /// <summary>
        /// Posts the text held in GetRuntimeEventsClear, the field ReportError fills, at error
        /// level. It then writes 4 to tcs__ and 236 to prev_tcs. It takes the solve flow's full
        /// parameter list, including DA, but reads only the component.
        /// </summary>
        private static void ReportStoredError(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref object init_from_array,
          ref object[] inputValues,
          ref object[] outputValues,
          ref int inputIndex,
          ref int outputIndex,
          ref object instance,
          ref Type instanceType,
          ref object value,
          ref MethodInfo method,
          ref object[] arguments,
          ref MethodInfo getMethod,
          ref object result,
          ref Type resultType,
          ref object item,
          ref MethodInfo invokeMethod,
          ref object[] items,
          ref object[] results,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate> updates,
          ref int index,
          ref int paramIndex,
          ref GH_ParamAccess access,
          ref TargetInvocationException tie,
          ref Exception ex,
          CodeIDECSharpComponent component,
          IGH_DataAccess DA)
        {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.GetRuntimeEventsClear);
            tcs__ = 4;
            prev_tcs = 236;
        }

        /// <summary>
        /// Ends a step of the solve flow by setting tcs__ to 0. That flow carries the input and
        /// output arrays, the reflection handles and the IGH_DataAccess. Nothing in DA or in those
        /// arrays is touched here.
        /// </summary>
        private static void EndSolveStep(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref object init_from_array,
          ref object[] inputValues,
          ref object[] outputValues,
          ref int inputIndex,
          ref int outputIndex,
          ref object instance,
          ref Type instanceType,
          ref object value,
          ref MethodInfo method,
          ref object[] arguments,
          ref MethodInfo getMethod,
          ref object result,
          ref Type resultType,
          ref object item,
          ref MethodInfo invokeMethod,
          ref object[] items,
          ref object[] results,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate> updates,
          ref int index,
          ref int paramIndex,
          ref GH_ParamAccess access,
          ref TargetInvocationException tie,
          ref Exception ex,
          CodeIDECSharpComponent component,
          IGH_DataAccess DA)
        {
            tcs__ = 0;
        }

        /// <summary>
        /// Reads the whole file at filePath and parses it as XML. It passes the result through the
        /// two GetConsoleFallbackUICultureUnbox helpers and leaves valueEnumerator before its first
        /// value for step 353.
        /// </summary>
        private static void LoadReferenceDocument(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref string code,
          ref Exception lastError,
          ref object init_from_array,
          ref bool succeeded,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate> updates,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate> pendingUpdates,
          ref string text,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator updateEnumerator,
          ref AppIdToBaseTransform.ReadBlockTryUpdate update,
          ref AppIdToBaseTransform.ReadBlockTryUpdate previousUpdate,
          ref DefaultInterpolatedStringHandler builder1,
          ref string buffer,
          ref int position,
          ref string text1,
          ref string text2,
          ref string text3,
          ref string text4,
          ref DefaultInterpolatedStringHandler builder2,
          ref DefaultInterpolatedStringHandler builder3,
          ref DefaultInterpolatedStringHandler builder4,
          ref string text5,
          ref DefaultInterpolatedStringHandler builder5,
          ref DefaultInterpolatedStringHandler builder6,
          ref DefaultInterpolatedStringHandler builder7,
          ref string text6,
          ref int updateIndex,
          ref GH_ParamAccess access,
          ref DefaultInterpolatedStringHandler builder8,
          ref DefaultInterpolatedStringHandler builder9,
          ref string text7,
          ref int count,
          ref DefaultInterpolatedStringHandler builder10,
          ref string text8,
          ref int namespaceIndex,
          ref List<string> lines,
          ref List<string> usings,
          ref string[] parts,
          ref int partIndex,
          ref string text9,
          ref string text10,
          ref string text11,
          ref string text12,
          ref (int, int) range,
          ref DefaultInterpolatedStringHandler builder11,
          ref string elementName,
          ref string filePath,
          ref XDocument document,
          ref IEnumerator<string> valueEnumerator,
          ref string value,
          ref string text13,
          ref IEnumerator<(string, string)> pairEnumerator,
          ref (string, string) pair,
          ref string text14,
          ref Exception error,
          ref ScriptOptions scriptOptions,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string scriptPath,
          ref CancellationToken cancellationToken,
          ref ScriptState<object> scriptState,
          ref MethodInfo executeMethod,
          ref Exception runError,
          CodeIDECSharpComponent component)
        {
            // File.ReadAllText throws for a missing or unreadable path, and XDocument.Parse throws
            // XmlException on malformed text. Either failure happens before the assignment, so
            // document keeps its previous value.
            document = XDocument.Parse(File.ReadAllText(filePath));
            Microsoft.CodeAnalysis.GREGORIANStubHelpers.GetConsoleFallbackUICultureUnbox.InvalidOperationEmptyQueuegetKey(document);
            // The helper is called with elementName and true, and its Values collection is what
            // gets enumerated. A fresh enumerator sits before the first element, so MoveNext must
            // be called before Current is read.
            valueEnumerator = Microsoft.CodeAnalysis.GREGORIANStubHelpers.GetConsoleFallbackUICultureUnbox.IEnumIDENTITYATTRIBUTEbstrSource(document, elementName, true).Values.GetEnumerator();
            tcs = 353;
        }

        /// <summary>
        /// Checks whether the non-generic node enumerator also implements IDisposable, the same
        /// check foreach makes before disposing one. A disposable enumerator leads to 466 and any
        /// other to 467.
        /// </summary>
        private static void AcquireEnumeratorDisposable(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref object init_from_array,
          ref string firstTargetName,
          ref string LocalAssembly,
          ref string Assembly,
          ref string fileName,
          ref XmlDocument xdoc,
          ref XmlNode computeRoot,
          ref string XmlNodeComputeRootTAG,
          ref bool computeNodeIsClosed,
          ref IEnumerator nodeEnumerator,
          ref XmlNode currentXmlNode,
          ref XmlAttribute fnIdAttr,
          ref XmlNode runNode,
          ref IDisposable nodeUsing,
          ref XmlElement xmlEl,
          ref XmlAttribute newIdAttr,
          ref XmlElement runElement,
          ref XmlElement msgNode,
          ref string lastAttributeValue,
          ref Exception ex,
          CodeIDECSharpComponent component)
        {
            // The as cast yields null instead of throwing when the enumerator is not disposable.
            // It also yields null when nodeEnumerator itself is null, which likewise takes the 467
            // branch.
            nodeUsing = nodeEnumerator as IDisposable;
            int num1;
            if (nodeUsing != null)
            {
                num1 = 0;
            }
            else
            {
                num1 = 1;
            }
            tcs = num1 * 1 + 466;
        }

        /// <summary>
        /// Moves to the next entry of the component's getStackTraceIsClrTypeNamespace list. It goes
        /// to 335 while entries remain and to 340 once the index passes the end.
        /// </summary>
        private static void NextNamespace(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref string code,
          ref Exception lastError,
          ref object init_from_array,
          ref bool succeeded,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate> updates,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate> pendingUpdates,
          ref string text,
          ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator updateEnumerator,
          ref AppIdToBaseTransform.ReadBlockTryUpdate update,
          ref AppIdToBaseTransform.ReadBlockTryUpdate previousUpdate,
          ref DefaultInterpolatedStringHandler builder1,
          ref string buffer,
          ref int position,
          ref string text1,
          ref string text2,
          ref string text3,
          ref string text4,
          ref DefaultInterpolatedStringHandler builder2,
          ref DefaultInterpolatedStringHandler builder3,
          ref DefaultInterpolatedStringHandler builder4,
          ref string text5,
          ref DefaultInterpolatedStringHandler builder5,
          ref DefaultInterpolatedStringHandler builder6,
          ref DefaultInterpolatedStringHandler builder7,
          ref string text6,
          ref int updateIndex,
          ref GH_ParamAccess access,
          ref DefaultInterpolatedStringHandler builder8,
          ref DefaultInterpolatedStringHandler builder9,
          ref string text7,
          ref int count,
          ref DefaultInterpolatedStringHandler builder10,
          ref string text8,
          ref int namespaceIndex,
          ref List<string> lines,
          ref List<string> usings,
          ref string[] parts,
          ref int partIndex,
          ref string text9,
          ref string text10,
          ref string text11,
          ref string text12,
          ref (int, int) range,
          ref DefaultInterpolatedStringHandler builder11,
          ref string elementName,
          ref string filePath,
          ref XDocument document,
          ref IEnumerator<string> valueEnumerator,
          ref string value,
          ref string text13,
          ref IEnumerator<(string, string)> pairEnumerator,
          ref (string, string) pair,
          ref string text14,
          ref Exception error,
          ref ScriptOptions scriptOptions,
          ref Script<object> script,
          ref Compilation compilation,
          ref IEnumerable<Diagnostic> diagnostics,
          ref string scriptPath,
          ref CancellationToken cancellationToken,
          ref ScriptState<object> scriptState,
          ref MethodInfo executeMethod,
          ref Exception runError,
          CodeIDECSharpComponent component)
        {
            // The increment comes first, so the bound check below uses the new index, not the one
            // just handled.
            int num1 = namespaceIndex + 1;
            namespaceIndex = num1;
            // Worked values with a count of 2: index 0 becomes 1, and 1 < 2 gives -5 + 340 = 335.
            // Index 1 becomes 2, and 2 < 2 is false, giving 340. An empty list goes to 340 on the
            // first call.
            int num2 = ((namespaceIndex < component.getStackTraceIsClrTypeNamespace.Count ? 1 : 0) * -5 + 340);
            tcs = num2;
        }

        /// <summary>
        /// Branches on whether the package enumerator has been created: non-null goes to 101 and
        /// null goes to 102. Like BeginPackageRead, it returns null whichever branch is taken.
        /// </summary>
        private static List<string> CheckPackageEnumerator(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref List<string> result,
          ref object init_from_array,
          ref CancellationToken cancellationToken,
          ref XDocument document,
          ref IEnumerator<KeyValuePair<string, string>> enumerator,
          ref KeyValuePair<string, string> item,
          ref string key,
          ref string value,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler,
          ref IEnumerator<(string, string)> pairEnumerator,
          ref (string, string) pair,
          ref string text,
          ref Exception ex,
          string source,
          CodeIDECSharpComponent component)
        {
            int num1;
            if (enumerator != null)
            {
                num1 = 0;
            }
            else
            {
                num1 = 1;
            }
            // Worked values: num1 = 0 gives 0 * 1 + 101 = 101, and num1 = 1 gives 102.
            tcs = num1 * 1 + 101;
            return null;
        }

        /// <summary>
        /// Advances the template enumerator and branches on the result: another entry leads to 53,
        /// and the end of the sequence leads to 71. enumerator must be non-null here.
        /// </summary>
        private static void MoveNextTemplateEntry(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref string code,
          ref object init_from_array,
          ref string targetName,
          ref string assemblyName,
          ref CancellationToken cancellationToken,
          ref IEnumerator<KeyValuePair<string, string>> enumerator,
          ref KeyValuePair<string, string> item,
          ref string xml,
          ref string file,
          ref string vdir,
          ref string path,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler,
          CodeIDECSharpComponent component)
        {
            // true gives 1 * -18 + 71 = 53, and false gives 71. The new entry is not copied into
            // item here, so it is only available through enumerator.Current.
            tcs = (enumerator.MoveNext() ? 1 : 0) * -18 + 71;
        }

        /// <summary>
        /// Looks up the file location of the assembly that defines CodeIDEScriptBase and branches
        /// on it. A non-null location goes to 66 and a null one to 69. Either way the value is left
        /// in file for the chosen step.
        /// </summary>
        private static void LocateScriptAssembly(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref string code,
          ref object init_from_array,
          ref string targetName,
          ref string assemblyName,
          ref CancellationToken cancellationToken,
          ref IEnumerator<KeyValuePair<string, string>> enumerator,
          ref KeyValuePair<string, string> item,
          ref string xml,
          ref string file,
          ref string vdir,
          ref string path,
          ref DefaultInterpolatedStringHandler interpolatedStringHandler,
          CodeIDECSharpComponent component)
        {
            file = typeof(CodeIDEScriptBase).Assembly.Location;
            int num1;
            if (file != null)
            {
                num1 = 0;
            }
            else
            {
                num1 = 1;
            }
            // Worked values: num1 = 0 gives 0 * 3 + 66 = 66, and num1 = 1 gives 69.
            tcs = num1 * 3 + 66;
        }

        /// <summary>
        /// Ends a step of the class-search flow by writing 3 to tcs__ and 135 to prev_tcs, then
        /// returns false. That flow holds the syntax tree, semantic model, base type and class
        /// enumerator. found, isDerived, matches and className are left untouched.
        /// </summary>
        private static bool EndClassSearch(
          ref int tcs,
          ref int tcs__,
          ref int prev_tcs,
          Exception exc,
          ref object init_from_array,
          ref CancellationToken cancellationToken,
          ref SyntaxTree syntaxTree,
          ref SyntaxNode root,
          ref MetadataReferenceProperties referenceProperties,
          ref SemanticModel semanticModel,
          ref INamedTypeSymbol baseType,
          ref bool found,
          ref bool isDerived,
          ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
          ref ClassDeclarationSyntax classDeclaration,
          ref INamedTypeSymbol classSymbol,
          ref INamedTypeSymbol currentType,
          ref bool matches,
          ref Exception exception,
          ref string className,
          string message)
        {
            tcs__ = 3;
            prev_tcs = 135;
            return false;
        }
    }
}

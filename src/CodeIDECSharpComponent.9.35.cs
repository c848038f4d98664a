/*
 * Carries out the C# script component's work as a chain of small static steps, each given the
 * component and the run's working variables by reference. A step does one piece of work, such as
 * reading compiler diagnostics through reflection, copying descriptor settings onto input
 * parameters, testing strings and collections, walking enumerators, or saving and loading through
 * the base class. It then either writes the number of the following step into next, or writes
 * exit, sometimes with resume, to leave. Branches turn a bool into 0 or 1 and then scale and
 * offset it, so the arithmetic in each step encodes its two possible successors. Because the
 * working variables are shared by reference, an enumerator created in one step is advanced or
 * disposed in another, and a run's result often travels in those variables rather than in a step's
 * return value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using GH_IO.Serialization;
using GH_IO.Types;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters.Hints;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Special;
using Grasshopper.Documentation;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;

using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Fetches the compilation's diagnostics through a MethodInfo supplied by the caller
        /// instead of a direct call, then ends the run with exit 0 and hands the diagnostics back
        /// as the return value.
        /// </summary>
        private static IEnumerable<Diagnostic> getMajorVersiongetCLRSurrogateSection(
            ref int next,
            ref int exit,
            ref int resume,
            ref System.Type compilationType,
            ref object diagnosticsResult,
            ref System.Reflection.MethodInfo lookupMethod,
            ref System.Reflection.MethodInfo getDiagnosticsMethod,
            Compilation compilation)
        {
            // Invoke gets an argument array holding only CancellationToken.None, so the target
            // method must take exactly one token parameter. An exception thrown inside the target
            // comes back wrapped in TargetInvocationException, and a non-null result of any other
            // type fails the cast with InvalidCastException.
            var result = (IEnumerable<Diagnostic>)getDiagnosticsMethod.Invoke(compilation, new object[] { System.Threading.CancellationToken.None });
            exit = 0;
            return result;
        }

        /// <summary>
        /// Terminal step that only writes exit = 0; every other argument, the component and DA are
        /// left as they were.
        /// </summary>
        private static void EuropeanNumberEverything(
            ref int next,
            ref int exit,
            ref int resume,
            Exception ex,            
            ref object get_types,
            ref object[] invokeMethodArguments,
            ref object[] invokeMethodgetTotalDaysArgs,
            ref int j,
            ref int count,
            ref object stateResult,
            ref Type t,
            ref object qu,
            ref MethodInfo mi,
            ref object[] gTDargs,
            ref MethodInfo gTDinfo,
            ref object ps,
            ref Type pt,
            ref object psResult,
            ref MethodInfo si,
            ref object[] siArgs,
            ref object[] codeParsingargs,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> sc,
            ref int iRightMidTop,
            ref int iTopMidRight,
            ref GH_ParamAccess paramAccess,
            ref TargetInvocationException outerTargetInvokeEx,
            ref Exception originalException,

            CodeIDECSharpComponent tS,
            IGH_DataAccess DA)
        {
            exit = 0;
        }

        /// <summary>
        /// Ends a walk over the key/value enumerator held in sp by disposing it and leaving with
        /// exit = 1. sp must be non-null here, since Dispose is called on it directly.
        /// </summary>
        private static void ObjRefSurrogateAsyncCausalityTracer(ref int next, ref int exit, ref int resume, Exception ex, ref string set_SourceUri, ref object stopwatchResult, ref string[] pp, ref string p1, ref CancellationToken ct, ref IEnumerator<KeyValuePair<string, string>> sp, ref KeyValuePair<string, string> paramA, ref string fi, ref string fv, ref string defMatch, ref string wp,
            CodeIDECSharpComponent tS)
        {
            sp.Dispose();
            exit = 1;
            return;
        }

        /// <summary>
        /// Stores true in the by-ref flag get_FallbackToCmd, then leaves with exit 4 and resume 22.
        /// The flag reaches the caller only through the ref argument, because the bool return value
        /// is default, that is false, so callers must read the flag and not the return.
        /// </summary>
        private static bool LessThanIsPrime(ref int next, ref int exit, ref int resume, Exception ex, ref string qualifyAssemblyPropertyValue, ref string p1, ref string p2, ref bool get_FallbackToCmd, ref string bytesReceivedCallback, ref object sp, CodeIDECSharpComponent tS, string result)
        {
            bool resultOfTheMeeting = true;
            get_FallbackToCmd = resultOfTheMeeting;
            exit = 4;
            resume = 22;
            return default;
        }

        /// <summary>
        /// Disposes the tuple enumerator tp and leaves with exit 2. The returned list is default,
        /// which is null for List&lt;string&gt;, so any list produced by the run has to be read
        /// from the ref variables such as op.
        /// </summary>
        private static List<string> IReadOnlyListToIVectorViewAdapterEtwManifestEventFormat(ref int next, ref int exit, ref int resume, Exception ex, ref List<string> op, ref object systemCharset, ref CancellationToken ct, ref XDocument fromInputOutputString, ref IEnumerator<KeyValuePair<string, string>> sp, ref KeyValuePair<string, string> item3, ref string fi, ref string fv, ref IEnumerator<(string, string)> tp, ref (string, string) item2, ref string defMatch, ref Exception ex2, string state, CodeIDECSharpComponent tS)
        {
            tp.Dispose();
            exit = 2;
            return default;
        }

        /// <summary>
        /// Puts the component into an error state carrying the message in result.
        /// </summary>
        private static void setRootCodeGroupOtherOrganizationSid(ref int next, ref int exit, ref int resume,
            CodeIDECSharpComponent tS, string result)
        {
            // The error text is kept on the component as well as reported. The two other
            // properties are reset to null before the message is added, so no earlier value sits
            // alongside the new error.
            tS.IsVerifiedSorterGenericArray = result;
            tS.FileGroupErrorMessage = null;
            tS.GetAllDateTimePatternssetInitLocals = null;
            tS.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, result);
            exit = 0;
            return;
        }

        /// <summary>
        /// Reads the current string from iterator and branches on whether it starts with a fixed
        /// two-character prefix.
        /// </summary>
        private static void setIsSecuredIllogicalCallContext(
            ref int next,
            ref int exit,
            ref int resume,
            Exception ex,
            ref string every_type,
            ref Exception transitionTaskEx,
            ref object rawPostData,
            ref bool get_hideAllParts,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> edges,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> groups,
            ref string nodeData,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator group,
            ref SignalSpaceSeparator.setTreatControlCAsInputAudit edge,
            ref SignalSpaceSeparator.setTreatControlCAsInputAudit item,
            ref string srcDir,
            ref int numEdges,
            ref string inputID,
            ref string item2,
            ref string start_node,
            ref string end_node,
            ref string dataFieldLookup,
            ref string in_edge_id,
            ref int property,
            ref GH_ParamAccess paramAccess,
            ref string middle_node,
            ref int counter,
            ref string out_edge_id,
            ref int paramIndex,
            ref List<string> access_base_property,
            ref List<string> oldUriPropertyNames,
            ref string[] itemQualifyAssemblyPropertyValue,
            ref int index,
            ref string local_name,
            ref string idStr,
            ref string old_namespace,
            ref string new_namespace,
            ref (int oldLine, int newLine) lines_moved,
            ref string instructions,
            ref string item_name,
            ref XDocument intermediateXmlDocument,
            ref IEnumerator<string> iterator,
            ref string element,
            ref string item4,
            ref IEnumerator<(string, string)> stopwatch,
            ref (string, string) item1,
            ref string data,
            ref Exception ex2,
            ref ScriptOptions vhostName,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string path,
            ref CancellationToken ct,
            ref ScriptState<object> state,
            ref MethodInfo raiseCompleted,
            ref Exception e,

            CodeIDECSharpComponent tS)
        {
            // iterator must already have been advanced by a successful MoveNext in an earlier
            // step. The value is copied into element and item4 so that later steps see the same
            // string.
            string current = iterator.Current;
            element = current;
            string item3 = element;
            item4 = item3;
            string defMatch = item4;
            // The prefix is built at run time from two computed characters, and the same array is
            // also left in rawPostData.
            char[] defMatchChars = new char[] { (char)(24 ^ 54), (char)(139 ^ 165) };
            char[] chars = defMatchChars;
            rawPostData = chars;
            // Worked branch: a string starting with the prefix gives wayHandler 0, so next = 0 * 1
            // + 355 = 355, while any other string gives 1 and next = 356. defMatch must be
            // non-null, or StartsWith throws.
            byte wayHandler = defMatch.StartsWith(new string(chars)) ? (byte)0U : (byte)1U;
            int rg = wayHandler * 1 + 355;
            next = rg;
            return;
        }

        /// <summary>
        /// Loop test over the entries of InvokeMethodgetTotalDays, using paramIndex as the
        /// position.
        /// </summary>
        private static void GetNumericValueRuntimeHelpers(
            ref int next,
            ref int exit,
            ref int resume,
            Exception ex,
            ref string every_type,
            ref Exception transitionTaskEx,
            ref object rawPostData,
            ref bool get_hideAllParts,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> edges,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> groups,
            ref string nodeData,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator group,
            ref SignalSpaceSeparator.setTreatControlCAsInputAudit edge,
            ref SignalSpaceSeparator.setTreatControlCAsInputAudit item,
            ref string srcDir,
            ref int numEdges,
            ref string inputID,
            ref string item2,
            ref string start_node,
            ref string end_node,
            ref string dataFieldLookup,
            ref string in_edge_id,
            ref int property,
            ref GH_ParamAccess paramAccess,
            ref string middle_node,
            ref int counter,
            ref string out_edge_id,
            ref int paramIndex,
            ref List<string> access_base_property,
            ref List<string> oldUriPropertyNames,
            ref string[] itemQualifyAssemblyPropertyValue,
            ref int index,
            ref string local_name,
            ref string idStr,
            ref string old_namespace,
            ref string new_namespace,
            ref (int oldLine, int newLine) lines_moved,
            ref string instructions,
            ref string item_name,
            ref XDocument intermediateXmlDocument,
            ref IEnumerator<string> iterator,
            ref string element,
            ref string item4,
            ref IEnumerator<(string, string)> stopwatch,
            ref (string, string) item1,
            ref string data,
            ref Exception ex2,
            ref ScriptOptions vhostName,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string path,
            ref CancellationToken ct,
            ref ScriptState<object> state,
            ref MethodInfo raiseCompleted,
            ref Exception e,

            CodeIDECSharpComponent tS)
        {
            // Worked branch: with 3 entries and paramIndex 2 the test is true, result is 1 and
            // next = 1 * -5 + 340 = 335. Once paramIndex reaches 3 the result is 0 and next = 340.
            // This step only compares and does not change paramIndex.
            byte result = (byte)((paramIndex < tS.InvokeMethodgetTotalDays.Count) ? 1U : 0U);
            int resultOfTheMeeting = (int)result * -5 + 340;
            next = resultOfTheMeeting;
            return;
        }

        /// <summary>
        /// Membership test of item4 in the component's EventSourceAttributeAssemblyName collection.
        /// </summary>
        private static void GetGroupGBDecoder(
            ref int next,
            ref int exit,
            ref int resume,
            Exception ex,
            ref string every_type,
            ref Exception transitionTaskEx,
            ref object rawPostData,
            ref bool get_hideAllParts,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> edges,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> groups,
            ref string nodeData,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator group,
            ref SignalSpaceSeparator.setTreatControlCAsInputAudit edge,
            ref SignalSpaceSeparator.setTreatControlCAsInputAudit item,
            ref string srcDir,
            ref int numEdges,
            ref string inputID,
            ref string item2,
            ref string start_node,
            ref string end_node,
            ref string dataFieldLookup,
            ref string in_edge_id,
            ref int property,
            ref GH_ParamAccess paramAccess,
            ref string middle_node,
            ref int counter,
            ref string out_edge_id,
            ref int paramIndex,
            ref List<string> access_base_property,
            ref List<string> oldUriPropertyNames,
            ref string[] itemQualifyAssemblyPropertyValue,
            ref int index,
            ref string local_name,
            ref string idStr,
            ref string old_namespace,
            ref string new_namespace,
            ref (int oldLine, int newLine) lines_moved,
            ref string instructions,
            ref string item_name,
            ref XDocument intermediateXmlDocument,
            ref IEnumerator<string> iterator,
            ref string element,
            ref string item4,
            ref IEnumerator<(string, string)> stopwatch,
            ref (string, string) item1,
            ref string data,
            ref Exception ex2,
            ref ScriptOptions vhostName,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string path,
            ref CancellationToken ct,
            ref ScriptState<object> state,
            ref MethodInfo raiseCompleted,
            ref Exception e,

            CodeIDECSharpComponent component)
        {
            // Worked branch: when item4 is contained, result is 1 and next = 1 * 2 + 358 = 360;
            // otherwise next = 358. Whether Contains matches whole items or substrings, and with
            // which case rules, depends on the type of EventSourceAttributeAssemblyName.
            byte result = (byte)(component.EventSourceAttributeAssemblyName.Contains(item4) ? 1U : 0U);
            int resultOfTheMeeting = (int)result * 2 + 358;
            next = resultOfTheMeeting;
            return;
        }

        /// <summary>
        /// Null check on iterator before any step reads from it.
        /// </summary>
        private static void RevertAssertCaseInsensitiveHashCodeProvider(
            ref int next,
            ref int exit,
            ref int resume,
            Exception ex,
            ref string every_type,
            ref Exception transitionTaskEx,
            ref object rawPostData,
            ref bool get_hideAllParts,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> edges,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> groups,
            ref string nodeData,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator group,
            ref SignalSpaceSeparator.setTreatControlCAsInputAudit edge,
            ref SignalSpaceSeparator.setTreatControlCAsInputAudit item,
            ref string srcDir,
            ref int numEdges,
            ref string inputID,
            ref string item2,
            ref string start_node,
            ref string end_node,
            ref string dataFieldLookup,
            ref string in_edge_id,
            ref int property,
            ref GH_ParamAccess paramAccess,
            ref string middle_node,
            ref int counter,
            ref string out_edge_id,
            ref int paramIndex,
            ref List<string> access_base_property,
            ref List<string> oldUriPropertyNames,
            ref string[] itemQualifyAssemblyPropertyValue,
            ref int index,
            ref string local_name,
            ref string idStr,
            ref string old_namespace,
            ref string new_namespace,
            ref (int oldLine, int newLine) lines_moved,
            ref string instructions,
            ref string item_name,
            ref XDocument intermediateXmlDocument,
            ref IEnumerator<string> iterator,
            ref string element,
            ref string item4,
            ref IEnumerator<(string, string)> stopwatch,
            ref (string, string) item1,
            ref string data,
            ref Exception ex2,
            ref ScriptOptions vhostName,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string path,
            ref CancellationToken ct,
            ref ScriptState<object> state,
            ref MethodInfo raiseCompleted,
            ref Exception e,

            CodeIDECSharpComponent tS)
        {
            // A null iterator gives 1, so next = 1 * 1 + 363 = 364, and a live one gives 0, so
            // next = 363. A missing iterator is therefore routed to a different step than an
            // existing one.
            byte comparisonMappers = (byte)((iterator == null) ? 1U : 0U);
            int rg = comparisonMappers * 1 + 363;
            next = rg;
            return;
        }

        /// <summary>
        /// Copies the settings of one descriptor onto one existing input parameter, then tells
        /// Grasshopper that the parameters changed.
        /// </summary>
        private static void getPrincipalKernelObject(
            ref int next,
            ref int exit,
            ref int resume,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> edges,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> groups,
            ref int numEdges,
            ref int rowStateFilter,
            ref Type t,
            ref IGH_Param blockPriority,
            ref object fo,
            ref IGH_Param param,
            ref int counter,
            ref int nextValue,
            ref Type attributes,
            ref IGH_Param inputParameter,
            ref IGH_Param param_1,

            CodeIDECSharpComponent tS)
        {
            // numEdges picks the input parameter and rowStateFilter picks the descriptor, and
            // either being out of range throws ArgumentOutOfRangeException. The descriptor's Name
            // is used for both Name and NickName, so the two match after this step.
            tS.Params.Input[numEdges].Name = tS.InvokeMethodgetTotalDays[rowStateFilter].Name;
            tS.Params.Input[numEdges].NickName = tS.InvokeMethodgetTotalDays[rowStateFilter].Name;
            string description;
            // A null Description becomes an empty string so that the parameter is never given
            // null. The zero-length char array is also left in fo.
            if (tS.InvokeMethodgetTotalDays[rowStateFilter].Description == null)
            {
                char[] emptyChars = new char[0];
                fo = emptyChars;
                description = new string(emptyChars);
            }
            else
            {
                description = tS.InvokeMethodgetTotalDays[rowStateFilter].Description;
            }
            tS.Params.Input[numEdges].Description = description;
            // Access and Optional are copied as well, so item, list or tree access and whether the
            // input may stay unconnected follow the descriptor.
            tS.Params.Input[numEdges].Access = tS.InvokeMethodgetTotalDays[rowStateFilter].Access;
            tS.Params.Input[numEdges].Optional = tS.InvokeMethodgetTotalDays[rowStateFilter].IsOptional;
            // OnParametersChanged is raised once, after all five properties are set, so listeners
            // see the finished parameter. The run then continues at step 181.
            tS.Params.OnParametersChanged();
            next = 181;
            return;
        }

        /// <summary>
        /// Pass-through step that changes nothing and continues at step 371.
        /// </summary>
        private static void CheckSubKeyCreatePermissionUnitySerializationHolder(
            ref int next,
            ref int exit,
            ref int resume,
            Exception ex,
            ref string every_type,
            ref Exception transitionTaskEx,
            ref object rawPostData,
            ref bool get_hideAllParts,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> edges,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> groups,
            ref string nodeData,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator group,
            ref SignalSpaceSeparator.setTreatControlCAsInputAudit edge,
            ref SignalSpaceSeparator.setTreatControlCAsInputAudit item,
            ref string srcDir,
            ref int numEdges,
            ref string inputID,
            ref string item2,
            ref string start_node,
            ref string end_node,
            ref string dataFieldLookup,
            ref string in_edge_id,
            ref int property,
            ref GH_ParamAccess paramAccess,
            ref string middle_node,
            ref int counter,
            ref string out_edge_id,
            ref int paramIndex,
            ref List<string> access_base_property,
            ref List<string> oldUriPropertyNames,
            ref string[] itemQualifyAssemblyPropertyValue,
            ref int index,
            ref string local_name,
            ref string idStr,
            ref string old_namespace,
            ref string new_namespace,
            ref (int oldLine, int newLine) lines_moved,
            ref string instructions,
            ref string item_name,
            ref XDocument intermediateXmlDocument,
            ref IEnumerator<string> iterator,
            ref string element,
            ref string item4,
            ref IEnumerator<(string, string)> stopwatch,
            ref (string, string) item1,
            ref string data,
            ref Exception ex2,
            ref ScriptOptions vhostName,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string path,
            ref CancellationToken ct,
            ref ScriptState<object> state,
            ref MethodInfo raiseCompleted,
            ref Exception e,

            CodeIDECSharpComponent tS)
        {
            next = 371;
            return;
        }

        /// <summary>
        /// Collects the script folder path and the project file path from the component, then
        /// branches on whether a project file path is present.
        /// </summary>
        private static void setControlDomainPolicyDependentOSMetadataServicePackMinor(
            ref int next,
            ref int exit,
            ref int resume,
            Exception ex,
            ref string every_type,
            ref Exception transitionTaskEx,
            ref object rawPostData,
            ref bool get_hideAllParts,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> edges,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> groups,
            ref string nodeData,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator group,
            ref SignalSpaceSeparator.setTreatControlCAsInputAudit edge,
            ref SignalSpaceSeparator.setTreatControlCAsInputAudit item,
            ref string srcDir,
            ref int numEdges,
            ref string inputID,
            ref string item2,
            ref string start_node,
            ref string end_node,
            ref string dataFieldLookup,
            ref string in_edge_id,
            ref int property,
            ref GH_ParamAccess paramAccess,
            ref string middle_node,
            ref int counter,
            ref string out_edge_id,
            ref int paramIndex,
            ref List<string> access_base_property,
            ref List<string> oldUriPropertyNames,
            ref string[] itemQualifyAssemblyPropertyValue,
            ref int index,
            ref string local_name,
            ref string idStr,
            ref string old_namespace,
            ref string new_namespace,
            ref (int oldLine, int newLine) lines_moved,
            ref string instructions,
            ref string item_name,
            ref XDocument intermediateXmlDocument,
            ref IEnumerator<string> iterator,
            ref string element,
            ref string item4,
            ref IEnumerator<(string, string)> stopwatch,
            ref (string, string) item1,
            ref string data,
            ref Exception ex2,
            ref ScriptOptions vhostName,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string path,
            ref CancellationToken ct,
            ref ScriptState<object> state,
            ref MethodInfo raiseCompleted,
            ref Exception e,

            CodeIDECSharpComponent tS)
        {
            tS.GetScriptFilePath();
            // The folder path lands in instructions and the project file path in item_name, where
            // later steps pick them up.
            string scriptFolderPath = tS.GetScriptFolderPath();
            instructions = scriptFolderPath;
            string scriptFolderPath2 = tS.GetCsprojFilePath();
            item_name = scriptFolderPath2;
            // Worked branch: a non-empty path gives (1 - 1) * -1 * 24 + 352 = 352, and an empty
            // one gives (0 - 1) * -1 * 24 + 352 = 376. A null path throws NullReferenceException
            // at Length, so GetCsprojFilePath must return a string.
            int varName = ((item_name.Length > 0 ? 1 : 0) + -1) * -1 * 24 + 352;
            int rg = varName;
            next = rg;
            return;
        }

        /// <summary>
        /// Records in fi the file location of the assembly that defines Rhino.Geometry.Curve, then
        /// continues at step 91 with a default (null) return.
        /// </summary>
        private static List<string> GCInducedView(ref int next, ref int exit, ref int resume, Exception ex, ref List<string> op, ref object systemCharset, ref CancellationToken ct, ref XDocument fromInputOutputString, ref IEnumerator<KeyValuePair<string, string>> sp, ref KeyValuePair<string, string> item3, ref string fi, ref string fv, ref IEnumerator<(string, string)> tp, ref (string, string) item2, ref string defMatch, ref Exception ex2, string state, CodeIDECSharpComponent tS)
        {
            string location = typeof(Rhino.Geometry.Curve).Assembly.Location;
            fi = location;
            next = 91;
            return default;
        }

        /// <summary>
        /// Starts a walk over labels by storing its enumerator in outgoingEdges, then continues at
        /// step 277.
        /// </summary>
        private static string SEPSecondSuffHS(ref int next, ref int exit, ref int resume, Exception ex, ref CodeIDECSharpComponent.FaultActorgetRootScope getState, ref object item, ref string every_type, ref HashSet<string> visited, ref List<string> reverseEdgesMap, ref List<string>.Enumerator outgoingEdges, ref List<string> inputStreams, ref List<string> lines, ref string[] inPaths, ref int diffMax, ref string sourceRef, ref string targetRef, ref List<string>.Enumerator inEdges, ref string entity_type, ref List<string> labels, ref List<string> segments, ref string start_node, ref string end_node, ref string out_edge_id, ref List<string> reversedLabels, string r)
        {
            // List<string>.Enumerator is a struct, so it has to live in the ref variable
            // outgoingEdges for MoveNext calls in later steps to advance the same cursor; a local
            // copy would lose its position. Changing labels after this point makes the next
            // MoveNext throw InvalidOperationException.
            List<string>.Enumerator enumerator = labels.GetEnumerator();
            outgoingEdges = enumerator;
            next = 277;
            return default;
        }

        /// <summary>
        /// Save step. It delegates to the base class's Write through the helper and passes its result through
        /// unchanged.
        /// </summary>
        private static bool ShiftPressedStackCrawlMark(ref int next, ref int exit, ref int resume, ref object item, CodeIDECSharpComponent tS, GH_IWriter writer)
        {
            // exit = 0 ends the run straight after the base write.
            bool result = tS.WriteThroughBase(writer);
            exit = 0;
            return result;
        }

        /// <summary>
        /// The base keyword is only usable from instance members, so static steps call this
        /// instance helper to reach the base class's Write.
        /// </summary>
        private bool WriteThroughBase(GH_IWriter writer)
        {
            return base.Write(writer);
        }

        /// <summary>
        /// Pass-through step that only sends the run on to step 70.
        /// </summary>
        private static void getIsContainerInterfaceImpl(ref int next, ref int exit, ref int resume, Exception ex, ref string qualifyAssemblyPropertyValue, ref object item3, ref string p1, ref string p2, ref CancellationToken ct, ref IEnumerator<KeyValuePair<string, string>> sp, ref KeyValuePair<string, string> item2, ref string previousRange, ref string intermediateAssemblyNameWithoutAssemblies, ref string result, ref string item1, CodeIDECSharpComponent tS)
        {
            next = 70;
            return;
        }

        /// <summary>
        /// Load step. It delegates to the base class's Read through the helper and returns its result as the final
        /// value.
        /// </summary>
        private static bool ObjectUrlDynamicTypeUsage(
            ref int next,
            ref int exit,
            ref int resume,
            Exception ex,
            ref object item1,
            ref ScriptOptions operandsAsProperties,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string defMatch,
            ref bool val,
            ref CancellationToken ct,
            ref ScriptState<object> state,
            ref MethodInfo raiseCompleted,
            CodeIDECSharpComponent tS,
            GH_IReader reader)
        {
            // As with saving, this static step reaches base.Read through an instance helper, and
            // exit = 0 ends the run once the read is done.
            bool result = tS.ReadThroughBase(reader);
            exit = 0;
            return result;
        }

        /// <summary>
        /// Instance helper that gives static steps access to the base class's Read, which they
        /// cannot name through base themselves.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Leaves with exit 4 and resume 114 and returns null, so op and the other ref values carry
        /// any result.
        /// </summary>
        private static List<string> DefaultIconAllowHexSpecifier(ref int next, ref int exit, ref int resume, Exception ex, ref List<string> op, ref object systemCharset, ref CancellationToken ct, ref XDocument fromInputOutputString, ref IEnumerator<KeyValuePair<string, string>> sp, ref KeyValuePair<string, string> item3, ref string fi, ref string fv, ref IEnumerator<(string, string)> tp, ref (string, string) item2, ref string defMatch, ref Exception ex2, string state, CodeIDECSharpComponent tS)
        {
            exit = 4;
            resume = 114;
            return default;
        }

        /// <summary>
        /// One pass of the loop over outgoingEdges: it saves the lines gathered so far as one
        /// block, then advances the enumerator.
        /// </summary>
        private static string RandomizedObjectEqualityComparerTryStartNoGCRegion(
            ref int next,
            ref int exit,
            ref int resume,
            Exception ex,
            ref CodeIDECSharpComponent.FaultActorgetRootScope getState,
            ref object item,
            ref string every_type,
            ref HashSet<string> visited,
            ref List<string> reverseEdgesMap,
            ref List<string>.Enumerator outgoingEdges,
            ref List<string> inputStreams,
            ref List<string> lines,
            ref string[] inPaths,
            ref int diffMax,
            ref string sourceRef,
            ref string targetRef,
            ref List<string>.Enumerator inEdges,
            ref string entity_type,
            ref List<string> labels,
            ref List<string> segments,
            ref string start_node,
            ref string end_node,
            ref string out_edge_id,
            ref List<string> reversedLabels,
            string r)
        {
            // lines is joined with the platform newline into a single string and appended to
            // reverseEdgesMap. An empty list still adds one entry, and a null list throws
            // ArgumentNullException.
            reverseEdgesMap.Add(string.Join(Environment.NewLine, lines));
            // Worked branch: if MoveNext finds another label, wayHandler is 1 and next = 1 * -16 +
            // 267 = 251; when labels is exhausted, next = 267. MoveNext runs on the ref
            // enumerator, so its position persists between steps.
            byte wayHandler = (byte)(outgoingEdges.MoveNext() ? 1U : 0U);
            int rg = wayHandler * -16 + 267;
            next = rg;
            return default;
        }

        /// <summary>
        /// Leaves with exit 5 and resume 475 without touching any of the XML arguments.
        /// </summary>
        private static void getIsTerminatingConvertTimeFromUtc(
            ref int next,
            ref int exit,
            ref int resume,
            Exception ex,
            ref object item1,
            ref string p1,
            ref string p2,
            ref string item3,
            ref string item2,
            ref XmlDocument operandsAsProperties,
            ref XmlNode inPath,
            ref string nodeType,
            ref bool val,
            ref System.Collections.IEnumerator sp,
            ref XmlNode editWrapper,
            ref XmlAttribute attrNode,
            ref XmlNode node,
            ref IDisposable inputStreams,
            ref XmlElement elemNode,
            ref XmlAttribute attribute,
            ref XmlElement element,
            ref XmlElement descriptionNode,
            ref string edgesIn,
            ref Exception x,
            CodeIDECSharpComponent tS)
        {
            exit = 5;
            resume = 475;
            return;
        }

        /// <summary>
        /// Branches on whether the component's LPWStrUnregisterAssembly text is empty, leaving a
        /// zero-length char array in emptyChars.
        /// </summary>
        private static string NumgetMinimumLevel(ref int next, ref int exit, ref int resume, ref object emptyChars, ref string result, CodeIDECSharpComponent tS)
        {
            string unregisterAssembly = tS.LPWStrUnregisterAssembly;
            char[] empty = new char[0];
            emptyChars = empty;
            // String != compares content. Any non-empty text gives 0 and next = 7, while empty
            // text gives 1 and next = 8. A null value is not equal to the empty string, so it also
            // goes to 7.
            int rg = (unregisterAssembly != new string(empty) ? 0 : 1) * 1 + 7;
            next = rg;
            return default;
        }

        /// <summary>
        /// Records the class symbol from iClassTypeSymbol as the current module type for later
        /// steps, then continues at step 126 with a default (false) return.
        /// </summary>
        private static bool workQueuegetConstructorArguments(ref int next, ref int exit, ref int resume, Exception ex, ref object item1, ref CancellationToken ct, ref SyntaxTree syntaxTree, ref SyntaxNode node, ref MetadataReferenceProperties defaultReferenceProperties, ref SemanticModel model, ref INamedTypeSymbol iClassNamedTypeSymbol, ref bool isICLass, ref bool val, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator enumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax iClassClass, ref INamedTypeSymbol iClassTypeSymbol, ref INamedTypeSymbol curModuleType, ref bool curIsIClass, ref Exception _, ref string matchPrefix, string hashMap)
        {
            INamedTypeSymbol iMIEnumType = iClassTypeSymbol;
            curModuleType = iMIEnumType;
            next = 126;
            return default;
        }

        /// <summary>
        /// Resolves the name behind item2 and branches on whether a name was found.
        /// </summary>
        private static void RunningContinuationCompletedTask(
            ref int next,
            ref int exit,
            ref int resume,
            Exception ex,
            ref string every_type,
            ref Exception transitionTaskEx,
            ref object rawPostData,
            ref bool get_hideAllParts,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> edges,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> groups,
            ref string nodeData,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit>.Enumerator group,
            ref SignalSpaceSeparator.setTreatControlCAsInputAudit edge,
            ref SignalSpaceSeparator.setTreatControlCAsInputAudit item,
            ref string srcDir,
            ref int numEdges,
            ref string inputID,
            ref string item2,
            ref string start_node,
            ref string end_node,
            ref string dataFieldLookup,
            ref string in_edge_id,
            ref int property,
            ref GH_ParamAccess paramAccess,
            ref string middle_node,
            ref int counter,
            ref string out_edge_id,
            ref int paramIndex,
            ref List<string> access_base_property,
            ref List<string> oldUriPropertyNames,
            ref string[] itemQualifyAssemblyPropertyValue,
            ref int index,
            ref string local_name,
            ref string idStr,
            ref string old_namespace,
            ref string new_namespace,
            ref (int oldLine, int newLine) lines_moved,
            ref string instructions,
            ref string item_name,
            ref XDocument intermediateXmlDocument,
            ref IEnumerator<string> iterator,
            ref string element,
            ref string item4,
            ref IEnumerator<(string, string)> stopwatch,
            ref (string, string) item1,
            ref string data,
            ref Exception ex2,
            ref ScriptOptions vhostName,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string path,
            ref CancellationToken ct,
            ref ScriptState<object> state,
            ref MethodInfo raiseCompleted,
            ref Exception e,

            CodeIDECSharpComponent tS)
        {
            // The ?. operator turns a null lookup result into a null name instead of throwing.
            // Worked branch: a found name gives 0 and next = 318, and a null name gives 1 and next
            // = 319. Either way, the name or null is kept in dataFieldLookup.
            string name = SignalSpaceSeparator.IdOpssetNumberDecimalSeparator.AppDomainInitializerArgumentsGetPrimaryAndSecondary(item2)?.Name;
            dataFieldLookup = name;
            byte raw = (byte)((dataFieldLookup != null) ? 0U : 1U);
            int resultOfTheMeeting = (int)raw * 1 + 318;
            next = resultOfTheMeeting;
            return;
        }

        /// <summary>
        /// Pass-through step that continues at step 216 without touching its arguments or DA.
        /// </summary>
        private static void SafeLsaReturnBufferHandleMaxMethodImplVal(
            ref int next,
            ref int exit,
            ref int resume,
            Exception ex,
            ref object get_types,
            ref object[] invokeMethodArguments,
            ref object[] invokeMethodgetTotalDaysArgs,
            ref int property,
            ref int counter,
            ref object stateResult,
            ref Type t,
            ref object qu,
            ref MethodInfo mi,
            ref object[] gTDargs,
            ref MethodInfo gTDinfo,
            ref object ps,
            ref Type pt,
            ref object psResult,
            ref MethodInfo si,
            ref object[] siArgs,
            ref object[] codeParsingargs,
            ref List<SignalSpaceSeparator.setTreatControlCAsInputAudit> sc,
            ref int iRightMidTop,
            ref int iTopMidRight,
            ref GH_ParamAccess paramAccess,
            ref TargetInvocationException outerTargetInvokeEx,
            ref Exception originalException,

            CodeIDECSharpComponent tS,
            IGH_DataAccess DA)
        {
            next = 216;
            return;
        }

        /// <summary>
        /// Leaves with exit 4 and a default (false) return without setting resume, so resume keeps
        /// whatever value it already held. result and the other refs are left untouched.
        /// </summary>
        private static bool LoggingLevelsLoadHint(ref int next, ref int exit, ref int resume, Exception ex, ref string qualifyAssemblyPropertyValue, ref object item3, ref HashSet<string> visited, ref SEPSecondSuffFileOptions.DeclaredOnlyGetInterfaceMap current, ref IEnumerator<string> iterator, ref string item1, ref string item2, ref bool result, CodeIDECSharpComponent tS)
        {
            exit = 4;
            return default;
        }

        /// <summary>
        /// Ends the run and returns the lines of reversedLabels joined by the platform newline.
        /// Unlike the other string-returning steps in this file, which all return null, this return
        /// value carries data.
        /// </summary>
        private static string UseStdAsciiRulesLeftCtrlPressed(
            ref int next,
            ref int exit,
            ref int resume,
            Exception ex,
            ref CodeIDECSharpComponent.FaultActorgetRootScope getState,
            ref object item,
            ref string every_type,
            ref HashSet<string> visited,
            ref List<string> reverseEdgesMap,
            ref List<string>.Enumerator outgoingEdges,
            ref List<string> inputStreams,
            ref List<string> lines,
            ref string[] inPaths,
            ref int diffMax,
            ref string sourceRef,
            ref string targetRef,
            ref List<string>.Enumerator inEdges,
            ref string entity_type,
            ref List<string> labels,
            ref List<string> segments,
            ref string start_node,
            ref string end_node,
            ref string out_edge_id,
            ref List<string> reversedLabels,
            string r)
        {
            // A null reversedLabels throws ArgumentNullException from string.Join. An empty list
            // gives a string with no lines.
            string result = string.Join(Environment.NewLine, reversedLabels);
            exit = 0;
            return result;
        }
    }
}

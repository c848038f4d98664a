/*
 * Steps of a C# scripting component for Grasshopper, each written as a static method that runs one
 * step of a larger state machine. A driver passes the machine's locals by ref along with the
 * component, and each step changes those locals or component properties. Each step then writes the
 * number of the next step into state, or sets exitState (and sometimes resumeState) to leave.
 * Branches are written as arithmetic, condition times delta plus base, so a true test picks one
 * state number and a false test a nearby one. Steps with identical signatures share one set of
 * locals. Steps that return a value give null or default when they only advance the state, and
 * real data moves through the ref locals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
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
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the loop over the component's getHasFlushedFinalBlockViewAcl list. Only
        /// parameterIndex and state change. Every other ref local passes through untouched, so the
        /// routine's full set of locals stays alive for later steps.
        /// </summary>
        private static void LogSwitchLevelHandlerIsStopped(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref string previousCode,
            ref Exception caughtError,
            ref object boxedValue,
            ref bool codeChanged,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> previousParameters,
            ref string parameterName,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator
                parameterEnumerator,
            ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD
                parameter,
            ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD
                previousParameter,
            ref DefaultInterpolatedStringHandler builder1,
            ref string text1,
            ref int index1,
            ref string text2,
            ref string text3,
            ref string text4,
            ref string text5,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string text6,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7,
            ref string text7,
            ref int index2,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text8,
            ref int index3,
            ref DefaultInterpolatedStringHandler builder10,
            ref string text9,
            ref int parameterIndex,
            ref List<string> names,
            ref List<string> names2,
            ref string[] lines,
            ref int lineIndex,
            ref string text10,
            ref string candidate,
            ref string text11,
            ref string text12,
            ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text13,
            ref string text14,
            ref XDocument document,
            ref IEnumerator<string> nameEnumerator,
            ref string text15,
            ref string text16,
            ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair,
            ref string text17,
            ref Exception error2,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string text18,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref Exception error3,
            CodeIDECSharpComponent component
        )
        {
            // The increment comes before the bound test, so the test checks the new index rather
            // than the one just handled.
            int next = parameterIndex + 1;
            parameterIndex = next;
            // Picks 333 while the index is still inside the list and 338 once it reaches Count.
            // With Count 3 and parameterIndex moving from 1 to 2, 2 < 3 gives 1 * -5 + 338 = 333.
            // Moving from 2 to 3 gives 0 * -5 + 338 = 338. An empty list fails the test at once
            // and lands on 338.
            int num =
                (parameterIndex < component.getHasFlushedFinalBlockViewAcl.Count ? 1 : 0) * -5
                +
                338;
            state = num;
        }

        /// <summary>
        /// Stores the file path of the assembly that defines Rhino.Geometry.Curve in assemblyPath
        /// and moves to step 93. The List&lt;string&gt; return is default, meaning null, and
        /// carries no result; the path reaches later steps only through the ref local.
        /// </summary>
        private static List<string> AccountSchemaAdminsSidencoder(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref List<string> references,
            ref object boxedValue,
            ref CancellationToken cancellationToken,
            ref XDocument document,
            ref IEnumerator<KeyValuePair<string, string>> entryEnumerator,
            ref KeyValuePair<string, string> entry,
            ref string assemblyPath,
            ref string text,
            ref DefaultInterpolatedStringHandler builder,
            ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair,
            ref string text2,
            ref Exception error,
            string name,
            CodeIDECSharpComponent component
        )
        {
            // The path comes from the Curve type already loaded in the process, so it points at
            // that assembly wherever the host loaded it from.
            string location = typeof(Curve).Assembly.Location;
            assemblyPath = location;
            state = 93;
            return default;
        }

        /// <summary>
        /// Restores the component from a GH_IReader by calling the base class's Read, then ends the
        /// routine with exitState 0 and returns the base's success flag directly. Unlike
        /// getIsEventgetIsFixedSize, it neither clears component fields first nor writes the ref
        /// local result, so result keeps its earlier value.
        /// </summary>
        private static bool FromDefaultContextXmlFieldOrder(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref object boxedValue,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string code,
            ref bool result,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            CodeIDECSharpComponent component,
            GH_IReader reader
        )
        {
            // The helper calls the base Read, so none of this type's own restore steps run here.
            bool readResult = component.ReadThroughBase(reader);
            exitState = 0;
            return readResult;
        }

        /// <summary>
        /// Gives the static step methods access to the inherited Read. The base keyword is only
        /// allowed inside instance members, so a static helper holding the component has no other
        /// way to reach the base version. Calling component.Read directly would dispatch to this
        /// type's own override, if it has one.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Ends its routine by writing exitState 0 and nothing else. state keeps whatever value the
        /// previous step left there, and all locals pass through unchanged.
        /// </summary>
        private static void EnumComponentsAllInternalsVisible(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref object boxedValue,
            ref string text1,
            ref string text2,
            ref string text3,
            ref string text4,
            ref string text5,
            ref string[] lines,
            ref string line,
            ref string text6,
            ref string text7,
            ref Exception error,
            CodeIDECSharpComponent component
        )
        {
            exitState = 0;
        }

        /// <summary>
        /// Branches on whether GroupsSymLanguageVendor on the component is set. A non-null value
        /// gives 0 * 1 + 192 = 192, and null gives 1 * 1 + 192 = 193. Only the reference is tested,
        /// so any object at all counts as present.
        /// </summary>
        private static void IsClosedsetInputEncoding(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref object boxedValue,
            ref object[] arguments,
            ref object[] values,
            ref int count,
            ref int index,
            ref object value,
            ref Type valueType,
            ref object target,
            ref MethodInfo getMethod,
            ref object[] methodArguments,
            ref MethodInfo setMethod,
            ref object data,
            ref Type dataType,
            ref object result,
            ref MethodInfo invokeMethod,
            ref object[] invokeArguments,
            ref object[] outputs,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters,
            ref int parameterIndex,
            ref int outputIndex,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess
        )
        {
            int num =
                (component.GroupsSymLanguageVendor != null ? 0 : 1) * 1
                +
                192;
            state = num;
        }

        /// <summary>
        /// Decides whether anything changed by comparing the current script text with previousCode
        /// and two component strings with each other. The two results are combined with the
        /// non-short-circuit |, so both comparisons always run.
        /// </summary>
        private static void OptionalPermissionsInputEncoding(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref string previousCode,
            ref Exception caughtError,
            ref object boxedValue,
            ref bool codeChanged,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> previousParameters,
            ref string parameterName,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator
                parameterEnumerator,
            ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD
                parameter,
            ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD
                previousParameter,
            ref DefaultInterpolatedStringHandler builder1,
            ref string text1,
            ref int index1,
            ref string text2,
            ref string text3,
            ref string text4,
            ref string text5,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string text6,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7,
            ref string text7,
            ref int index2,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text8,
            ref int index3,
            ref DefaultInterpolatedStringHandler builder10,
            ref string text9,
            ref int parameterIndex,
            ref List<string> names,
            ref List<string> names2,
            ref string[] lines,
            ref int lineIndex,
            ref string text10,
            ref string candidate,
            ref string text11,
            ref string text12,
            ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text13,
            ref string text14,
            ref XDocument document,
            ref IEnumerator<string> nameEnumerator,
            ref string text15,
            ref string text16,
            ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair,
            ref string text17,
            ref Exception error2,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string text18,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref Exception error3,
            CodeIDECSharpComponent component
        )
        {
            // String.Equals(object) is an instance call, so ScriptCode must be non-null when this
            // step runs. A null previousCode simply counts as a change, because Equals returns
            // false for null.
            bool scriptChanged = !component.ScriptCode.Equals(previousCode);
            // This is an ordinal comparison, so differences in case count as changes. Two nulls
            // compare equal, while a null against any string counts as different.
            bool settingsChanged = !string.Equals(
                component.GetDateTimeArrayIConstructionReturnMessage,
                component.CMSASSEMBLYREFERENCEFLAGISPLATFORMInProcessHandler,
                StringComparison.Ordinal);
            // codeChanged keeps only the settings comparison. The script-text result lives in a
            // local of this step and is gone once it returns.
            codeChanged = settingsChanged;
            // Gives 289 when either comparison reports a change and 383 when nothing changed. A
            // change gives (true ? 0 : 1) * 94 + 289 = 289, and no change gives (false ? 0 : 1) *
            // 94 + 289 = 383.
            int num =
                ((scriptChanged | codeChanged)
                    ? 0
                    : 1) * 94
                +
                289;
            state = num;
        }

        /// <summary>
        /// Appends the current entry to results and moves partIndex to the next element of parts,
        /// keeping the loop at step 268 while elements remain. The string return is null and means
        /// nothing; results carries the output.
        /// </summary>
        private static string GetHeadersFileName(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref DateTimeFormatInfoScannergetCatchType kind,
            ref object boxedValue,
            ref string text,
            ref HashSet<string> seen,
            ref List<string> items,
            ref List<string>.Enumerator itemEnumerator,
            ref List<string> collected,
            ref List<string> sources,
            ref string[] parts,
            ref int partIndex,
            ref string part,
            ref string word,
            ref List<string>.Enumerator folderEnumerator,
            ref string folder,
            ref List<string> matches,
            ref List<string> results,
            ref string entry,
            ref string fileName,
            ref string text2,
            ref List<string> list,
            string input
        )
        {
            results.Add(entry);
            // checked makes an overflow past int.MaxValue throw OverflowException instead of
            // wrapping to a negative index.
            int next = checked(partIndex + 1);
            partIndex = next;
            // Take parts of length 4. Moving from index 2 to 3 gives 1 * -6 + 274 = 268, which
            // goes back into the loop. Moving from 3 to 4 gives 0 * -6 + 274 = 274, which leaves
            // it.
            int num =
                (partIndex < parts.Length ? 1 : 0) * -6
                +
                274;
            state = num;
            return null;
        }

        /// <summary>
        /// Ends its routine with exitState 0 and leaves state, the data-access handle and every
        /// local untouched.
        /// </summary>
        private static void ToTypeRuntimeFieldHandleInternal(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref object boxedValue,
            ref object[] arguments,
            ref object[] values,
            ref int count,
            ref int index,
            ref object value,
            ref Type valueType,
            ref object target,
            ref MethodInfo getMethod,
            ref object[] methodArguments,
            ref MethodInfo setMethod,
            ref object data,
            ref Type dataType,
            ref object result,
            ref MethodInfo invokeMethod,
            ref object[] invokeArguments,
            ref object[] outputs,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters,
            ref int parameterIndex,
            ref int outputIndex,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess
        )
        {
            exitState = 0;
        }

        /// <summary>
        /// Tests whether candidate is already in names, picking 345 when it is and 344 when it is
        /// not. List.Contains scans the list one item at a time using default string equality, so
        /// matching is ordinal and case-sensitive. A null candidate matches only a null entry and
        /// does not throw.
        /// </summary>
        private static void ISymbolDocumentWriterISecurityElementFactory(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref string previousCode,
            ref Exception caughtError,
            ref object boxedValue,
            ref bool codeChanged,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> previousParameters,
            ref string parameterName,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator
                parameterEnumerator,
            ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD
                parameter,
            ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD
                previousParameter,
            ref DefaultInterpolatedStringHandler builder1,
            ref string text1,
            ref int index1,
            ref string text2,
            ref string text3,
            ref string text4,
            ref string text5,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string text6,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7,
            ref string text7,
            ref int index2,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text8,
            ref int index3,
            ref DefaultInterpolatedStringHandler builder10,
            ref string text9,
            ref int parameterIndex,
            ref List<string> names,
            ref List<string> names2,
            ref string[] lines,
            ref int lineIndex,
            ref string text10,
            ref string candidate,
            ref string text11,
            ref string text12,
            ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text13,
            ref string text14,
            ref XDocument document,
            ref IEnumerator<string> nameEnumerator,
            ref string text15,
            ref string text16,
            ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair,
            ref string text17,
            ref Exception error2,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string text18,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref Exception error3,
            CodeIDECSharpComponent component
        )
        {
            int num =
                (names.Contains(candidate) ? 1 : 0) * 1
                +
                344;
            state = num;
        }

        /// <summary>
        /// Drives a loop over key/value pairs. MoveNext both tests and advances, so the
        /// enumerator's Current refers to the new pair only after this call, and a later step must
        /// read it. A successful move gives 1 * -20 + 101 = 81, and running out gives 0 * -20 + 101
        /// = 101. An empty sequence goes straight to 101. The returned list is null.
        /// </summary>
        private static List<string> getExceptionProgIdRedirectionRedirectedGuid(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref List<string> references,
            ref object boxedValue,
            ref CancellationToken cancellationToken,
            ref XDocument document,
            ref IEnumerator<KeyValuePair<string, string>> entryEnumerator,
            ref KeyValuePair<string, string> entry,
            ref string assemblyPath,
            ref string text,
            ref DefaultInterpolatedStringHandler builder,
            ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair,
            ref string text2,
            ref Exception error,
            string name,
            CodeIDECSharpComponent component
        )
        {
            int num =
                (entryEnumerator.MoveNext() ? 1 : 0) * -20
                +
                101;
            state = num;
            return null;
        }

        /// <summary>
        /// Adds the current entry to matches and moves to step 272 with no condition. Nothing here
        /// checks for duplicates, so an entry added twice appears twice in matches. The null return
        /// carries no value.
        /// </summary>
        private static string WarningNTAccount(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref DateTimeFormatInfoScannergetCatchType kind,
            ref object boxedValue,
            ref string text,
            ref HashSet<string> seen,
            ref List<string> items,
            ref List<string>.Enumerator itemEnumerator,
            ref List<string> collected,
            ref List<string> sources,
            ref string[] parts,
            ref int partIndex,
            ref string part,
            ref string word,
            ref List<string>.Enumerator folderEnumerator,
            ref string folder,
            ref List<string> matches,
            ref List<string> results,
            ref string entry,
            ref string fileName,
            ref string text2,
            ref List<string> list,
            string input
        )
        {
            matches.Add(entry);
            state = 272;
            return null;
        }

        /// <summary>
        /// Disposes the enumerator over the parameter list and leaves the routine with exitState 4.
        /// The enumerator is a struct passed by ref, so Dispose acts on the same instance the loop
        /// advanced, not on a copy.
        /// </summary>
        private static void getNumberDecimalSeparatorOutAttribute(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref string previousCode,
            ref Exception caughtError,
            ref object boxedValue,
            ref bool codeChanged,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> previousParameters,
            ref string parameterName,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator
                parameterEnumerator,
            ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD
                parameter,
            ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD
                previousParameter,
            ref DefaultInterpolatedStringHandler builder1,
            ref string text1,
            ref int index1,
            ref string text2,
            ref string text3,
            ref string text4,
            ref string text5,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string text6,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7,
            ref string text7,
            ref int index2,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text8,
            ref int index3,
            ref DefaultInterpolatedStringHandler builder10,
            ref string text9,
            ref int parameterIndex,
            ref List<string> names,
            ref List<string> names2,
            ref string[] lines,
            ref int lineIndex,
            ref string text10,
            ref string candidate,
            ref string text11,
            ref string text12,
            ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text13,
            ref string text14,
            ref XDocument document,
            ref IEnumerator<string> nameEnumerator,
            ref string text15,
            ref string text16,
            ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair,
            ref string text17,
            ref Exception error2,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string text18,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref Exception error3,
            CodeIDECSharpComponent component
        )
        {
            parameterEnumerator.Dispose();
            exitState
                = 4;
        }

        /// <summary>
        /// Stores value into the values array at index and moves on to step 185. index must lie
        /// between 0 and values.Length - 1, or the assignment throws IndexOutOfRangeException. The
        /// index is not advanced here.
        /// </summary>
        private static void GetObjectParamToBaseString(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref object boxedValue,
            ref object[] arguments,
            ref object[] values,
            ref int count,
            ref int index,
            ref object value,
            ref Type valueType,
            ref object target,
            ref MethodInfo getMethod,
            ref object[] methodArguments,
            ref MethodInfo setMethod,
            ref object data,
            ref Type dataType,
            ref object result,
            ref MethodInfo invokeMethod,
            ref object[] invokeArguments,
            ref object[] outputs,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters,
            ref int parameterIndex,
            ref int outputIndex,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess
        )
        {
            values[index] = value;
            state = 185;
        }

        /// <summary>
        /// Adds the current part to sources and advances partIndex over parts the same way
        /// GetHeadersFileName does, but with its own pair of states: 250 while parts remain and 256
        /// at the end. The null return carries no value.
        /// </summary>
        private static string GetCommandLineArgsLogonIdsSid(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref DateTimeFormatInfoScannergetCatchType kind,
            ref object boxedValue,
            ref string text,
            ref HashSet<string> seen,
            ref List<string> items,
            ref List<string>.Enumerator itemEnumerator,
            ref List<string> collected,
            ref List<string> sources,
            ref string[] parts,
            ref int partIndex,
            ref string part,
            ref string word,
            ref List<string>.Enumerator folderEnumerator,
            ref string folder,
            ref List<string> matches,
            ref List<string> results,
            ref string entry,
            ref string fileName,
            ref string text2,
            ref List<string> list,
            string input
        )
        {
            sources.Add(part);
            int next = checked(partIndex + 1);
            partIndex = next;
            // With three parts, moving from index 0 to 1 gives 1 * -6 + 256 = 250. Moving from 2
            // to 3 gives 0 * -6 + 256 = 256. checked turns an index overflow into
            // OverflowException.
            int num =
                (partIndex < parts.Length ? 1 : 0) * -6
                +
                256;
            state = num;
            return null;
        }

        /// <summary>
        /// A restore path with a fixed order. It first passes code to
        /// MicrosoftTelemetryGetNumberOfFrames, then clears three component fields, then runs the
        /// base class's Read through ReadThroughBase. The read's success flag goes into the ref
        /// local result and is not returned; the returned default is false whether or not the read
        /// worked. exitState 7 stores 401 in resumeState as the step to continue from.
        /// </summary>
        private static bool getIsEventgetIsFixedSize(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref object boxedValue,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string code,
            ref bool result,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            CodeIDECSharpComponent component,
            GH_IReader reader
        )
        {
            component.MicrosoftTelemetryGetNumberOfFrames(code);
            // The fields are cleared before the base read. So while base.Read runs, and until
            // another step assigns them, getLastAccessTimeResourceTypeIdString, ScriptCode and
            // CMSASSEMBLYREFERENCEFLAGISPLATFORMInProcessHandler all read as null.
            component.getLastAccessTimeResourceTypeIdString = null;
            component.ScriptCode = null;
            component.CMSASSEMBLYREFERENCEFLAGISPLATFORMInProcessHandler = null;
            bool readResult = component.ReadThroughBase(reader);
            result = readResult;
            exitState = 7;
            resumeState = 401;
            return default;
        }

        /// <summary>
        /// Maps the current parameter's access mode to the next state. Tree access takes one route,
        /// and item or list access takes the other.
        /// </summary>
        private static void InfiniteTimeSpanITaskCompletionAction(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref object boxedValue,
            ref object[] arguments,
            ref object[] values,
            ref int count,
            ref int index,
            ref object value,
            ref Type valueType,
            ref object target,
            ref MethodInfo getMethod,
            ref object[] methodArguments,
            ref MethodInfo setMethod,
            ref object data,
            ref Type dataType,
            ref object result,
            ref MethodInfo invokeMethod,
            ref object[] invokeArguments,
            ref object[] outputs,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters,
            ref int parameterIndex,
            ref int outputIndex,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess
        )
        {
            // ((isTree ? 1 : 0) - 1) * -1 is (1 - 1) * -1 = 0 for GH_ParamAccess.tree and (0 - 1)
            // * -1 = 1 for any other mode. So a tree parameter continues at 200 and item or list
            // continues at 201.
            int num =
                ((((access
                    == GH_ParamAccess.tree) ? 1 : 0) + -1) * -1) * 1
                +
                200;
            state = num;
        }

        /// <summary>
        /// Compares the text of currentNode with expectedValue using an ordinal comparison that
        /// ignores case. A match picks 460 and a mismatch 461. InnerText joins the text of all
        /// descendants, so a node with child elements is compared by that joined text. currentNode
        /// must be non-null, and a null expectedValue matches only null text.
        /// </summary>
        private static void getAreAuditRulesCanonicalByteCapacity(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref object boxedValue,
            ref string filePath,
            ref string expectedValue,
            ref string text1,
            ref string text2,
            ref XmlDocument xmlDocument,
            ref XmlNode rootNode,
            ref string attributeName,
            ref bool found,
            ref IEnumerator nodeEnumerator,
            ref XmlNode node,
            ref XmlAttribute attribute,
            ref XmlNode currentNode,
            ref IDisposable disposable,
            ref XmlElement element,
            ref XmlAttribute newAttribute,
            ref XmlElement newElement,
            ref XmlElement childElement,
            ref string text3,
            ref Exception error,
            CodeIDECSharpComponent component
        )
        {
            int num =
                (string.Equals(currentNode.InnerText, expectedValue, StringComparison.OrdinalIgnoreCase)
                    ? 0
                    : 1) * 1
                +
                460;
            state = num;
        }

        /// <summary>
        /// Checks whether the component holds script text. A non-null ScriptCode gives 0 * 1 + 287
        /// = 287, and null gives 1 * 1 + 287 = 288. An empty string counts as present, since only
        /// the reference is tested.
        /// </summary>
        private static void ReadPermissionsGlobalAssemblyCache(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref string previousCode,
            ref Exception caughtError,
            ref object boxedValue,
            ref bool codeChanged,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> previousParameters,
            ref string parameterName,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator
                parameterEnumerator,
            ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD
                parameter,
            ref Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD
                previousParameter,
            ref DefaultInterpolatedStringHandler builder1,
            ref string text1,
            ref int index1,
            ref string text2,
            ref string text3,
            ref string text4,
            ref string text5,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string text6,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7,
            ref string text7,
            ref int index2,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text8,
            ref int index3,
            ref DefaultInterpolatedStringHandler builder10,
            ref string text9,
            ref int parameterIndex,
            ref List<string> names,
            ref List<string> names2,
            ref string[] lines,
            ref int lineIndex,
            ref string text10,
            ref string candidate,
            ref string text11,
            ref string text12,
            ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text13,
            ref string text14,
            ref XDocument document,
            ref IEnumerator<string> nameEnumerator,
            ref string text15,
            ref string text16,
            ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair,
            ref string text17,
            ref Exception error2,
            ref ScriptOptions options,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string text18,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref Exception error3,
            CodeIDECSharpComponent component
        )
        {
            int num =
                (component.ScriptCode != null ? 0 : 1) * 1
                +
                287;
            state = num;
        }

        /// <summary>
        /// Branches on whether IdentityReferenceCollectionSEPHourSuff has content. Null or empty
        /// picks 1 * 1 + 173 = 174, and any other text picks 173. Text made only of spaces counts
        /// as present, because IsNullOrEmpty does not trim.
        /// </summary>
        private static void GetIUnknownForObjectInContextSend(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref object boxedValue,
            ref object[] arguments,
            ref object[] values,
            ref int count,
            ref int index,
            ref object value,
            ref Type valueType,
            ref object target,
            ref MethodInfo getMethod,
            ref object[] methodArguments,
            ref MethodInfo setMethod,
            ref object data,
            ref Type dataType,
            ref object result,
            ref MethodInfo invokeMethod,
            ref object[] invokeArguments,
            ref object[] outputs,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters,
            ref int parameterIndex,
            ref int outputIndex,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception error,
            CodeIDECSharpComponent component,
            IGH_DataAccess dataAccess
        )
        {
            int num =
                (string.IsNullOrEmpty(component.IdentityReferenceCollectionSEPHourSuff) ? 1 : 0) * 1
                +
                173;
            state = num;
        }

        /// <summary>
        /// Leaves the routine with exitState 3 and stores 267 in resumeState. It does not touch the
        /// lists or indices, and the null return carries no value.
        /// </summary>
        private static string LdlocSSetComObjectData(
            ref int state,
            ref int exitState,
            ref int resumeState,
            Exception exception,
            ref DateTimeFormatInfoScannergetCatchType kind,
            ref object boxedValue,
            ref string text,
            ref HashSet<string> seen,
            ref List<string> items,
            ref List<string>.Enumerator itemEnumerator,
            ref List<string> collected,
            ref List<string> sources,
            ref string[] parts,
            ref int partIndex,
            ref string part,
            ref string word,
            ref List<string>.Enumerator folderEnumerator,
            ref string folder,
            ref List<string> matches,
            ref List<string> results,
            ref string entry,
            ref string fileName,
            ref string text2,
            ref List<string> list,
            string input
        )
        {
            exitState
                = 3;
            resumeState = 267;
            return null;
        }

        /// <summary>
        /// Branches on whether the resolved parameter type is generic. A type such as
        /// List&lt;int&gt;, or an unfilled generic definition, gives 1 * 1 + 156 = 157, and
        /// anything else gives 156. namedType must be non-null here. The returned list is default
        /// (null), because this step only chooses the next state.
        /// </summary>
        private static List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> getLowestBreakIterationContextAttribute(
            ref int state,
            ref int exitState,
            ref int resumeState,
            ref List<Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters,
            ref string code,
            ref string[] lines,
            ref object boxedValue,
            ref CancellationToken cancellationToken,
            ref SyntaxTree syntaxTree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel semanticModel,
            ref MethodDeclarationSyntax methodDeclaration,
            ref Dictionary<string, string> descriptions,
            ref string summary,
            ref XDocument documentation,
            ref SeparatedSyntaxList<ParameterSyntax> parameterList,
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
            ref ParameterSyntax parameter,
            ref SyntaxToken identifier,
            ref string trimmedName,
            ref ITypeSymbol parameterTypeSymbol,
            ref GH_ParamAccess access,
            ref INamedTypeSymbol namedType,
            ref ImmutableArray<ITypeSymbol> typeArguments,
            ref bool flag,
            ref string typeName,
            ref bool flag2,
            ref bool isChecked,
            CodeIDECSharpComponent component
        )
        {
            int num =
                (namedType.IsGenericType ? 1 : 0) * 1
                +
                156;
            state = num;
            return default;
        }
    }
}

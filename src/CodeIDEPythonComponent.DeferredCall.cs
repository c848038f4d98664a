using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Python.Runtime;
using System.Collections;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // Security: this copy's PythonComponentAttributes and PyRuntimeInfo part repeat the kept ones
        // (src/CodeIDEPythonComponent.Attributes.cs, .PyRuntimeInfo.cs), so they are not built.
#if REPEATS_LEFT_OUT
        private sealed partial class PythonComponentAttributes : GHVScodeCSComponentAttribute
        {
            /// <summary>
            /// Draws with whatever Bounds is current. RenderStepExtendBounds runs first, so the
            /// body is painted over the enlarged box; state 9 and resume 5 pick the next step.
            /// </summary>
            private static void RenderStepDraw(ref int jump, ref int state, ref int resume, Exception error, CodeIDEPythonComponent.PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, System.Drawing.Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                attributes.Render(canvas, graphics, channel);
                state = 9;
                resume = 5;
            }
            /// <summary>
            /// Puts the pre-extension rectangle back after drawing, so hit testing and wiring
            /// between renders see the bounds Layout computed, not the enlarged ones.
            /// </summary>
            private static void RenderStepRestoreBounds(ref int jump, ref int state, ref int resume, Exception error, CodeIDEPythonComponent.PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, System.Drawing.Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                attributes.Bounds = attributes.baseBounds;
                jump = 3;
            }
            private static void RenderStepEnd(ref int jump, ref int state, ref int resume, Exception error, CodeIDEPythonComponent.PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, System.Drawing.Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                state = 0;
            }
            /// <summary>
            /// Runs the base Layout first, then keeps two rectangles: baseBounds as Layout produced
            /// it, and extendedBounds, which has the same left, top and right but a bottom lowered
            /// by ExtraHeight. With a base of (10, 20)-(110, 80) and an ExtraHeight of 30, the
            /// extended box is (10, 20)-(110, 110).
            /// </summary>
            private static void LayoutStep(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PythonComponentAttributes attributes)
            {
                attributes.Layout();
                // Must be read right after Layout and before Bounds is replaced below. Otherwise
                // the extended box would become the base and grow by ExtraHeight on every layout
                // pass.
                attributes.baseBounds = attributes.Bounds;
                attributes.extendedBounds=System.Drawing.RectangleF.FromLTRB(attributes.baseBounds.Left, attributes.baseBounds.Top, attributes.baseBounds.Right, attributes.baseBounds.Bottom + ExtraHeight);
                attributes.Bounds = attributes.extendedBounds;
                state = 0;
            }
            /// <summary>
            /// Switches to the enlarged box just before drawing, so the extra strip under the node
            /// is painted inside the bounds.
            /// </summary>
            private static void RenderStepExtendBounds(ref int jump, ref int state, ref int resume, Exception error, CodeIDEPythonComponent.PythonComponentAttributes attributes, Grasshopper.GUI.Canvas.GH_Canvas canvas, System.Drawing.Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel)
            {
                attributes.Bounds = attributes.extendedBounds;
                state = 7;
            }
            /// <summary>
            /// The static constructor runs once per process, before any member of the type is first
            /// used.
            /// </summary>
            static PythonComponentAttributes() => InitAttributesStatics();
        }

        public partial class PyRuntimeInfo
        {
            private static void SetLabel(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value)
            {
                runtime.label = value;
                state = 0;
            }
            /// <summary>
            /// Each accessor sets state 0 after reading or writing its field, so control returns to
            /// the caller's step.
            /// </summary>
            private static string GetExePath(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string value = runtime.exePath;
                state = 0;
                return value;
            }
            private static void SetDllPath(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value)
            {
                runtime.dllPath = value;
                state = 0;
            }
            private static void SetHomePath(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value)
            {
                runtime.homePath = value;
                state = 0;
            }
            private static void SetLibPath(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value)
            {
                runtime.libPath = value;
                state = 0;
            }
            private static string GetVersionText(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string value = runtime.versionText;
                state = 0;
                return value;
            }
            private static void SetSitePackagesPath(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value)
            {
                runtime.sitePackagesPath = value;
                state = 0;
            }
            private static void SetIsVirtualEnvironment(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime, bool value)
            {
                runtime.isVirtualEnvironment = value;
                state = 0;
            }
            private static void SetVersionText(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value)
            {
                runtime.versionText = value;
                state = 0;
            }
            private static void SetExePath(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value)
            {
                runtime.exePath = value;
                state = 0;
            }
            private static bool GetIsVirtualEnvironment(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                bool value = runtime.isVirtualEnvironment;
                state = 0;
                return value;
            }
            private static string GetArchitecture(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string value = runtime.architecture;
                state = 0;
                return value;
            }
            private static string GetHomePath(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string value = runtime.homePath;
                state = 0;
                return value;
            }
            private static string GetSource(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string value = runtime.source;
                state = 0;
                return value;
            }
            private static string GetDllPath(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string value = runtime.dllPath;
                state = 0;
                return value;
            }
            private static string GetLibPath(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string value = runtime.libPath;
                state = 0;
                return value;
            }
            private static string GetLabel(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string value = runtime.label;
                state = 0;
                return value;
            }
            private static void SetSource(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value)
            {
                runtime.source = value;
                state = 0;
            }
            private static string GetSitePackagesPath(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string value = runtime.sitePackagesPath;
                state = 0;
                return value;
            }
            private static void SetArchitecture(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value)
            {
                runtime.architecture = value;
                state = 0;
            }
            /// <summary>
            /// One-time static setup for the type, before first use.
            /// </summary>
            static PyRuntimeInfo() => InitRuntimeInfoStatics();
        }

        /// <summary>
        /// Branches on whether the current name, names[nameIndex], is already a key of knownHints.
        /// A known name jumps to 186, an unknown one to 187. nameIndex must be inside names, or the
        /// indexer throws.
        /// </summary>
        private static List<ScriptTools.ParameterParser.ParsedParameter> ParseParametersCheckKnownName(ref int jump, ref int state, ref int resume, Exception error, ref List<ScriptTools.ParameterParser.ParsedParameter> parameters, ref string code, ref string[] lines, ref object scope, ref string module, ref Py.GILState gil, ref object inspect, ref object signature, ref object function, ref IEnumerator functionEnumerator, ref object item, ref object annotation, ref string annotationText, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintPattern, ref IEnumerator parameterEnumerator, ref string parameterName, ref string parameterType, ref string parameterAccess, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownHints, ref bool hasDefault, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int lineIndex, ref int lineCount, ref int start, ref int end, ref object defaultValue, ref string description, ref string typeName, ref bool isList, ref string accessName, ref string hintName, ref List<string> outputNames, ref object returns, ref object returnItem, ref object returnAnnotation, ref object returnValue, ref List<string> names, ref object entry, ref object entryValue, ref IEnumerator returnEnumerator, ref object current, ref int nameIndex, ref string name, ref bool isOutput, ref string outputName, CodeIDEPythonComponent component)
        {
            jump = (knownHints.ContainsKey(names[nameIndex]) ? 0 : 1) * 1 + 186;
            return default;
        }
        /// <summary>
        /// Sets state 1 and resumes at 310. The messages enumerator and the current message are
        /// passed by ref so the loop keeps its position across steps.
        /// </summary>
        private static void ReportMessagesStep(ref int jump, ref int state, ref int resume, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            state = 1;
            resume = 310;
        }
#endif

        private sealed partial class StringPair
        {
            private static string GetFirst(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.StringPair pair)
            {
                string value = pair.first;
                state = 0;
                return value;
            }
            private static void SetSecond(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.StringPair pair, string value)
            {
                pair.second = value;
                state = 0;
            }
            private static void SetFirst(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.StringPair pair, string value)
            {
                pair.first = value;
                state = 0;
            }
            private static string GetSecond(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.StringPair pair)
            {
                string value = pair.second;
                state = 0;
                return value;
            }
            static StringPair() => InitStringPairStatics();
        }

        private sealed partial class RuntimeMessageClosure
        {
            private static CodeIDEPythonComponent.PyRuntimeInfo GetRuntime(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.RuntimeMessageClosure closure)
            {
                CodeIDEPythonComponent.PyRuntimeInfo value = closure.runtime;
                state = 0;
                return value;
            }
            private static Tuple<GH_RuntimeMessageLevel, string> GetMessage(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.RuntimeMessageClosure closure)
            {
                Tuple<GH_RuntimeMessageLevel, string> value = closure.message;
                state = 0;
                return value;
            }
            static RuntimeMessageClosure() => InitMessageClosureStatics();
        }

        // Security: the steps of this copy's component methods (they name members and types that no
        // file declares) and its Lambdas (a name the build already has,
        // src/CodeIDECSharpComponent.Steps.cs) are not built.
#if REPEATS_LEFT_OUT
        /// <summary>
        /// The enumerator is disposed only if it implements IDisposable. A null cast result jumps
        /// to 77 and skips disposal; otherwise the jump goes to 78.
        /// </summary>
        private static List<ScriptTools.ParameterParser.ParsedParameter> ParseParametersDisposeEnumerator(ref int jump, ref int state, ref int resume, Exception error, ref List<ScriptTools.ParameterParser.ParsedParameter> parameters, ref string code, ref string[] lines, ref object scope, ref string module, ref Py.GILState gil, ref object inspect, ref object signature, ref object function, ref IEnumerator functionEnumerator, ref object item, ref object annotation, ref string annotationText, ref Dictionary<string, ValueTuple<string, string>> typeHints, ref Regex hintPattern, ref IEnumerator parameterEnumerator, ref string parameterName, ref string parameterType, ref string parameterAccess, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> knownHints, ref bool hasDefault, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int lineIndex, ref int lineCount, ref int start, ref int end, ref object defaultValue, ref string description, ref string typeName, ref bool isList, ref string accessName, ref string hintName, ref List<string> outputNames, ref object returns, ref object returnItem, ref object returnAnnotation, ref object returnValue, ref List<string> names, ref object entry, ref object entryValue, ref IEnumerator returnEnumerator, ref object current, ref int nameIndex, ref string name, ref bool isOutput, ref string outputName, CodeIDEPythonComponent component)
        {
            disposable = parameterEnumerator as IDisposable;
            jump = (disposable == null ? 0 : 1) * 1 + 77;
            return default;
        }
        [Serializable]
        private sealed partial class Lambdas
        {
            private static string SelectLine(ref int jump, ref int state, ref int resume, string line)
            {
                string value = line;
                state = 0;
                return value;
            }
            private static bool FirstParameterIsInt(ref int jump, ref int state, ref int resume, ref object scratch, System.Reflection.MethodInfo method)
            {
                bool result = method.GetParameters()[0].ParameterType == typeof(Int32);
                state = 0;
                return result;
            }
            private static Version SelectVersion(ref int jump, ref int state, ref int resume, ScriptTools.Collections.RuntimeVersionPair<PyRuntimeInfo, Version> pair)
            {
                Version value = pair.Version;
                state = 0;
                return value;
            }
            private static string TrimLine(ref int jump, ref int state, ref int resume, string line)
            {
                string value = line.Trim();
                state = 0;
                return value;
            }
            /// <summary>
            /// Whitespace-only lines count as blank, as do empty ones.
            /// </summary>
            private static bool IsNotBlank(ref int jump, ref int state, ref int resume, string line)
            {
                bool result = !string.IsNullOrWhiteSpace(line);
                state = 0;
                return result;
            }
            private static bool IsInput(ref int jump, ref int state, ref int resume, ScriptTools.ParameterParser.ParsedParameter parameter)
            {
                bool result = !parameter.IsOutput;
                state = 0;
                return result;
            }
            /// <summary>
            /// Pairs each runtime with its parsed version. A PythonVersion that Version.TryParse
            /// rejects, such as an empty string or "3.x", gives a null version instead of throwing;
            /// "3.11.4" gives 3.11.4.
            /// </summary>
            private static ScriptTools.Collections.RuntimeVersionPair<PyRuntimeInfo, Version> PairWithVersion(ref int jump, ref int state, ref int resume, ref Version version, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                // The out version is overwritten on every call, so only the returned pair carries
                // a runtime's own version.
                ScriptTools.Collections.RuntimeVersionPair<PyRuntimeInfo, Version> pair = new ScriptTools.Collections.RuntimeVersionPair<PyRuntimeInfo, Version>(runtime, Version.TryParse(runtime.PythonVersion, out version) ? version : null);
                state = 0;
                return pair;
            }
            private static string SelectPythonVersion(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string value = runtime.PythonVersion;
                state = 0;
                return value;
            }
            private static bool RejectMethod(ref int jump, ref int state, ref int resume, ref object scratch, System.Reflection.MethodInfo method)
            {
                bool result = false;
                state = 0;
                return result;
            }
            /// <summary>
            /// Creates the single shared instance that the lambda steps hang off. The state is set
            /// to 1 here, not 0.
            /// </summary>
            private static void CreateInstance(ref int jump, ref int state, ref int resume)
            {
                Instance = new Lambdas();
                state = 1;
            }
            /// <summary>
            /// Strips only trailing carriage returns, so text split on '\n' from CRLF input loses
            /// its '\r' while leading whitespace stays.
            /// </summary>
            private static string TrimCarriageReturn(ref int jump, ref int state, ref int resume, string line)
            {
                string value = line.TrimEnd('\r');
                state = 0;
                return value;
            }
            private static bool IsNotBlankLine(ref int jump, ref int state, ref int resume, string line)
            {
                bool result = !string.IsNullOrWhiteSpace(line);
                state = 0;
                return result;
            }
            /// <summary>
            /// Requires an Int32 first parameter: a match jumps to 12, anything else to 14.
            /// </summary>
            private static bool FirstParameterIsIntStep(ref int jump, ref int state, ref int resume, ref object scratch, System.Reflection.MethodInfo method)
            {
                jump = (method.GetParameters()[0].ParameterType == typeof(Int32) ? 0 : 1) * 2 + 12;
                return default;
            }
            private static string SelectName(ref int jump, ref int state, ref int resume, string name)
            {
                string value = name;
                state = 0;
                return value;
            }
            private static PyRuntimeInfo SelectRuntime(ref int jump, ref int state, ref int resume, ScriptTools.Collections.RuntimeVersionPair<CodeIDEPythonComponent.PyRuntimeInfo, Version> pair)
            {
                CodeIDEPythonComponent.PyRuntimeInfo value = pair.Runtime;
                state = 0;
                return value;
            }
            private static string SelectType(ref int jump, ref int state, ref int resume, string type)
            {
                string value = type;
                state = 0;
                return value;
            }
            private static bool IsInputParameter(ref int jump, ref int state, ref int resume, ScriptTools.ParameterParser.ParsedParameter parameter)
            {
                bool result = !parameter.IsOutput;
                state = 0;
                return result;
            }
            /// <summary>
            /// Accepts only a second parameter built on the open List&lt;&gt; definition, whatever
            /// its element type.
            /// </summary>
            private static bool SecondParameterIsList(ref int jump, ref int state, ref int resume, ref object scratch, System.Reflection.MethodInfo method)
            {
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                state = 0;
                return result;
            }
            /// <summary>
            /// Keeps lines that do not begin with the single-character marker built from the
            /// constant below. The scratch slot is overwritten on every call, so it carries nothing
            /// between calls.
            /// </summary>
            private static bool IsNotComment(ref int jump, ref int state, ref int resume, ref object scratch, string line)
            {
                string text = line;
                scratch = new char[] { (char)(255u ^ 220u) };
                bool result = !text.StartsWith(new string((char[])scratch));
                state = 0;
                return result;
            }
            /// <summary>
            /// Overload filter, first step: a method with exactly two parameters goes to 11. Any
            /// other count gives ((0 - 1) * -1) * 3 + 11 = 14, which rejects it. This check must
            /// precede the index-1 lookups below.
            /// </summary>
            private static bool HasTwoParametersStep(ref int jump, ref int state, ref int resume, ref object scratch, System.Reflection.MethodInfo method)
            {
                jump = ((method.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3 + 11;
                return default;
            }
            private static string SelectPath(ref int jump, ref int state, ref int resume, string path)
            {
                string value = path;
                state = 0;
                return value;
            }
            private static bool RejectOverload(ref int jump, ref int state, ref int resume, ref object scratch, System.Reflection.MethodInfo method)
            {
                bool result = false;
                state = 0;
                return result;
            }
            /// <summary>
            /// Continues only if the second parameter type is generic (13); otherwise jumps to 14.
            /// GetGenericTypeDefinition throws for non-generic types, so this check has to come
            /// before SecondParameterIsList.
            /// </summary>
            private static bool SecondParameterIsGenericStep(ref int jump, ref int state, ref int resume, ref object scratch, System.Reflection.MethodInfo method)
            {
                jump = (method.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1) * 1 + 13;
                return default;
            }
            private static bool IsOutput(ref int jump, ref int state, ref int resume, ScriptTools.ParameterParser.ParsedParameter parameter)
            {
                bool result = parameter.IsOutput;
                state = 0;
                return result;
            }
            private static string SelectEntry(ref int jump, ref int state, ref int resume, string entry)
            {
                string value = entry;
                state = 0;
                return value;
            }
            private static bool IsOutputParameter(ref int jump, ref int state, ref int resume, ScriptTools.ParameterParser.ParsedParameter parameter)
            {
                bool result = parameter.IsOutput;
                state = 0;
                return result;
            }
            /// <summary>
            /// A generic method definition jumps to 10; any other method goes to 14.
            /// </summary>
            private static bool IsGenericDefinitionStep(ref int jump, ref int state, ref int resume, ref object scratch, System.Reflection.MethodInfo method)
            {
                jump = (method.IsGenericMethodDefinition ? 0 : 1) * 4 + 10;
                return default;
            }
            private static string SelectText(ref int jump, ref int state, ref int resume, string text)
            {
                string value = text;
                state = 0;
                return value;
            }
        }
#endif
        private sealed partial class DeferredCall
        {
            /// <summary>
            /// Applies the stored argument to the stored target at the point this step runs, not
            /// when the call was built.
            /// </summary>
            private static void InvokeStep(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.DeferredCall call)
            {
                call.target.Apply(call.argument);
                state = 0;
            }
            static DeferredCall() => InitDeferredCallStatics();
        }
        // Security: this copy's RuntimeMatchClosure (a repeat of the kept one in
        // src/CodeIDEPythonComponent.Steps.cs) and the steps of its component methods (they name members
        // and types that no file declares) are not built.
#if REPEATS_LEFT_OUT
        private sealed partial class RuntimeMatchClosure
        {
            private static bool MatchNone(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.RuntimeMatchClosure closure, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                bool result = false;
                state = 0;
                return result;
            }
            /// <summary>
            /// Compares executable paths through PathsEqual rather than plain string equality. A
            /// match jumps to 2 and a mismatch to 3.
            /// </summary>
            private static bool MatchExeStep(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.RuntimeMatchClosure closure, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                jump = (PathsEqual(closure.selected.PythonExe, runtime.PythonExe) ? 0 : 1) * 1 + 2;
                return default;
            }
            /// <summary>
            /// Version text is compared ordinally without case, so the strings must match exactly
            /// apart from letter case; "3.10" and "3.10.0" do not match.
            /// </summary>
            private static bool MatchVersion(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.RuntimeMatchClosure closure, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                bool result = string.Equals(closure.selected.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
                state = 0;
                return result;
            }
            /// <summary>
            /// Guards IsNewerVersion: a pair with a non-null version goes to 6, a null one to 7, so
            /// CompareTo is never called on a null version.
            /// </summary>
            private static bool HasVersionStep(ref int jump, ref int state, ref int resume, ScriptTools.Collections.RuntimeVersionPair<PyRuntimeInfo, Version> pair, CodeIDEPythonComponent.RuntimeMatchClosure closure)
            {
                jump = (pair.Version != null ? 0 : 1) * 1 + 6;
                return default;
            }
            /// <summary>
            /// The comparison is strict: a runtime whose version equals minimumVersion is not
            /// counted as newer. With a minimum of 3.9, 3.9 fails and 3.10 passes.
            /// </summary>
            private static bool IsNewerVersion(ref int jump, ref int state, ref int resume, ScriptTools.Collections.RuntimeVersionPair<PyRuntimeInfo, Version> pair, CodeIDEPythonComponent.RuntimeMatchClosure closure)
            {
                bool result = pair.Version.CompareTo(closure.minimumVersion) > 0;
                state = 0;
                return result;
            }
            private static bool MatchVersionIgnoringCase(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent.RuntimeMatchClosure closure, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                bool result = string.Equals(closure.selected.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
                state = 0;
                return result;
            }
            private static bool MatchNoPair(ref int jump, ref int state, ref int resume, ScriptTools.Collections.RuntimeVersionPair<PyRuntimeInfo, Version> pair, CodeIDEPythonComponent.RuntimeMatchClosure closure)
            {
                bool result = false;
                state = 0;
                return result;
            }
            static RuntimeMatchClosure() => InitRuntimeMatchStatics();
        }
        /// <summary>
        /// Disposing the GILState releases the Python global interpreter lock taken for the
        /// bounding-box work. Every PyObject use must come before this, and it must run on the
        /// thread that acquired the lock.
        /// </summary>
        private static bool ClippingBoxReleaseGil(ref int jump, ref int state, ref int resume, Exception error, ref PyObject result, ref Py.GILState gil, ref PyObject box, ref object value, ref BoundingBox bounds, ref object item, ref bool hasBounds, ref BoundingBox itemBounds, CodeIDEPythonComponent component)
        {
            gil.Dispose();
            state = 4;
            return default;
        }

        /// <summary>
        /// Draws the stored preview geometry with the canvas arguments and passes on whether
        /// drawing reported success.
        /// </summary>
        private static bool DrawPreviewStep(ref int jump, ref int state, ref int resume, CodeIDEPythonComponent component, IGH_PreviewArgs args)
        {
            bool result = component.DrawPreviewGeometry(component.previewGeometry, args);
            state = 0;
            return result;
        }
#endif
    }
}

/*
 * Holds single steps of a state machine for a Grasshopper component that runs Python scripts,
 * covering tasks such as reading a script file under the Python GIL, turning Python result lists
 * into Grasshopper outputs, choosing a Python runtime, parsing version text, matching lines
 * against a regex and disposing enumerators or scopes. Every step gets the run's shared locals by
 * ref, does one small action, and then either writes nextState to pick the following step or
 * writes exitCode, sometimes with exitTarget. Branches are written as (condition ? 0 : 1) * k +
 * base, which gives base when the condition holds and base + k when it does not. Most steps return
 * default, and only the steps that set exitCode 0 pass back a real value.
 */
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Python.Runtime;
using Grasshopper;
using GH_IO.Serialization;
using System.Threading.Tasks;
using System.ComponentModel.Design;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel.Special;
using System.Xml.Serialization;
using System.Windows.Forms;
using Rhino.Geometry;
using System.Runtime.CompilerServices;
using GH_IO;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Canvas.Interaction;
using System.Drawing.Drawing2D;
using Eto.Forms;
using NuGet.Versioning;
using System.Reflection;
using System.Collections.Concurrent;
using NuGet.Packaging;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step only: it reads whether the cached DesktopNotImpersonated member has been set
        /// and returns a null list. Every other ref argument is passed through unchanged.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> getExistsDynamicSecurityMethodAttribute(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // A null DesktopNotImpersonated gives 0 * 1 + 161 = 161; any non-null value gives 162.
            nextState = ((MonitoringSurvivedMemorySizeCOMServerThreadingModel.DesktopNotImpersonated == null) ? 0 : 1) * 1+ 161;

            // This value is a placeholder, because the state written above decides the next step.
            return default(System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>);
        }

        /// <summary>
        /// Step that ends the current path by setting exitCode 4 with no exitTarget. None of the
        /// Python, reflection or data-access arguments are touched.
        /// </summary>
        private static void GetEnvironmentVariablesKerbProxyLogon(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> f, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            {
                exitCode = 4;
            }
        }

        /// <summary>
        /// Exit step in the group that works with a Process and a Regex. It sets exitCode 4 and
        /// points exitTarget at 647.
        /// </summary>
        private static string SyncHashtablegetContext(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            {
                exitCode = 4;
                exitTarget = 647;
                // The string is null here, so callers must rely on the exit codes and not on this
                // value.
                return default(string);
            }
        }

        /// <summary>
        /// Branch that tests whether a GIL state object is held in the shared locals.
        /// </summary>
        private static bool GetElementTypeHostExecutionContext(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState gil, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // A non-null gil gives 379 and a null gil gives 380, so a later step can tell whether
            // the lock was taken.
            nextState = ((gil != null) ? 0 : 1)* 1+ 379;

            return default(bool);
        }

        /// <summary>
        /// Checks the lazily created dynamic call site LogLevelCommonVideos before it is used in
        /// CausalitySynchronousWorkMemberName.
        /// </summary>
        private static bool NotContentIndexedgetXmlTypeNamespace(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // An unset call site gives 350, where it can be created; a site that already exists
            // gives 351.
            nextState =  ((CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.LogLevelCommonVideos == null) ? 0 : 1) * 1+ 350;

            return default(bool);
        }

        /// <summary>
        /// Sets up the conversion of a list of Python items into managed values for one Grasshopper
        /// output, then goes to state 315.
        /// </summary>
        private static void ParallelLoopStateFlagsDateTimeArray(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyItems, ref System.Collections.Generic.List<object> f, ref System.Type itemType, ref System.Collections.Generic.List<object> values, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator itemEnumerator, ref object k, ref object l, Python.Runtime.PyObject m, Grasshopper.Kernel.IGH_DataAccess n, int o)
        {
            {
                // The type of the first item stands for the whole list, so pyItems must hold at
                // least one element, or indexing throws. If the first item converts to null, the
                // type falls back to object.
                itemType = pyItems[0].AsManagedObject(typeof(object))?.GetType() ?? typeof(object);
                // A new buffer for the converted values, filled by later states.
                values = new List<object>();
                // The enumerator runs over a copy made by ToList, so it does not walk the caller's
                // list itself.
                itemEnumerator = pyItems.ToList().GetEnumerator();

                nextState=315;
            }
        }

        /// <summary>
        /// Final step of a string-collecting loop: it appends the current item and hands back the
        /// accumulated list.
        /// </summary>
        private static System.Collections.Generic.List<string> ObjectUriOutOfMemory(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref System.Collections.Generic.List<string> results, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string item)
        {
            {
                // Duplicates are kept, because List.Add does no de-duplication.
                results.Add(item);
                exitCode = 0;
                // Returns the same list instance that came in by ref, not a copy.
                return results;
            }
        }

        /// <summary>
        /// Branch on whether the Python call produced a result tuple.
        /// </summary>
        private static void MessageSmugglerSetReturnType(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> f, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple resultTuple, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {

            // A non-null resultTuple gives 290; a null one gives 291.
            nextState =  ((resultTuple != null) ? 0 : 1) * 1+ 290;

        }

        /// <summary>
        /// Step that produces an already finished Task and then leaves with exitCode 5 and
        /// exitTarget 499.
        /// </summary>
        private static System.Threading.Tasks.Task getStreamingContextgetProgIdRedirectionSection(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task completedTask, CodeIDEPythonComponent i)
        {
            // The completed task is stored in the by-ref local, while the method itself returns
            // null.
            completedTask = System.Threading.Tasks.Task.CompletedTask;
            exitCode = 5;
            exitTarget = 499;
            return default(System.Threading.Tasks.Task);
        }

        /// <summary>
        /// Sets exitCode 0 and ignores the name, dictionary and string arguments.
        /// </summary>
        private static void getCommandLineOid(ref int nextState, ref int exitCode, ref int exitTarget, string d, System.Collections.Generic.Dictionary<string, object> e, string f)
        {
            {
                exitCode = 0;
            }
        }

        /// <summary>
        /// Exit step for the loop over runtime messages of level and text; it jumps out through
        /// exitTarget 310 with exitCode 4.
        /// </summary>
        private static void getInstalledUICulturegetNoAsyncCurrentCulture(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            {
                exitCode = 4;
                exitTarget = 310;
            }
        }

        /// <summary>
        /// Runs when the component is added to a Grasshopper document.
        /// </summary>
        private static void AssemblyKeyFileAttributeFieldInfo(ref int nextState, ref int exitCode, ref int exitTarget, CodeIDEPythonComponent component, Grasshopper.Kernel.GH_Document document)
        {
            // Stores the result of FDefaultCollelemsetAllLocalFiles in getArgsgetData before the
            // base notification, so that value is already set when AddedToDocument runs.
            getArgsgetData = component.FDefaultCollelemsetAllLocalFiles();
            // Forwards the document to the component's AddedToDocument handler.
            component.AddedToDocument(document);

            exitCode = 0;
        }

        /// <summary>
        /// Type test on the Python result object.
        /// </summary>
        private static void RegisterWellKnownServiceTypeInheritanceDemand(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> f, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject pyResult, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {

            // If pyResult is an instance of TwoLetterISOLanguageNameTypeEntry the state is 0 * 9 +
            // 277 = 277, otherwise 1 * 9 + 277 = 286. pyResult must not be null here.
            nextState = ((pyResult.IsInstance(TwoLetterISOLanguageNameTypeEntry)) ? 0 : 1)* 9+ 277;

        }

        /// <summary>
        /// Tests whether the selected Python runtime has a home directory configured.
        /// </summary>
        private static void InternalMemberValueEMetadataSectionManifestFlags(ref int nextState, ref int exitCode, ref int exitTarget, ref CodeIDEPythonComponent.LeftToRightIsolateStateMachineAttribute d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            {

                // The arms are reversed compared with the other branches: an empty or null
                // PythonHome gives 515, and a set one gives 514. pyRuntimeInfo must be non-null,
                // or reading PythonHome throws.
                nextState = ((string.IsNullOrEmpty(pyRuntimeInfo.PythonHome)) ? 1 : 0) * 1+ 514;

            }
        }

        /// <summary>
        /// Opening step of the script-file scan. It loads the text, prepares a set of names already
        /// seen and takes the Python GIL.
        /// </summary>
        private static bool IsLiteralStrongNameCompareAssemblies(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref string filePath, ref string fileText, ref System.Collections.Generic.HashSet<string> seenNames, ref Python.Runtime.Py.GILState gil, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Reads the whole file at once. A missing or unreadable path throws here, before the
            // lock below is taken.
            fileText = File.ReadAllText(filePath);
            // Ordinal comparison makes the set case-sensitive, so "Name" and "name" count as two
            // different entries.
            seenNames = new HashSet<string>(StringComparer.Ordinal);
            // Takes the global interpreter lock. The GILState is kept in the shared locals so that
            // the null check in GetElementTypeHostExecutionContext can see it.
            gil= Py.GIL();


            // Continues with the state that checks the LogLevelCommonVideos call site.
            nextState=340;


            return default(bool);
        }

        /// <summary>
        /// Branch on whether a Python runtime has been picked before the task is created.
        /// </summary>
        private static System.Threading.Tasks.Task CollectionCountInterfaceIsDual(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i)
        {
            // A known pyRuntimeInfo gives 491, while a null one gives 492.
            nextState = ((pyRuntimeInfo != null) ? 0 : 1)* 1+ 491;

            return default(System.Threading.Tasks.Task);
        }

        /// <summary>
        /// Entry of version parsing: it clears the output version and then sorts out blank input.
        /// </summary>
        private static bool CommandLineLocalIndex(ref int nextState, ref int exitCode, ref int exitTarget, ref object d, ref System.Text.RegularExpressions.Match e, ref System.Version version, string text)
        {
            {
                // The version is cleared first, so a path that ends early leaves it null and does
                // not keep an old value.
                version = null;
                // Null, empty or whitespace-only text goes to 742; any other text goes to 743,
                // where parsing continues.
                nextState = ((string.IsNullOrWhiteSpace(text)) ? 0 : 1) * 1+ 742;
                return default(bool);
            }
        }

        /// <summary>
        /// Checks a second cached member of MonitoringSurvivedMemorySizeCOMServerThreadingModel in
        /// the same way as getExistsDynamicSecurityMethodAttribute, but with base 68.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> BufferHeightDefaultValue(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // A null AccountComputersSidgetDecoderFallback gives 68, and a non-null one gives 69.
            nextState = ((MonitoringSurvivedMemorySizeCOMServerThreadingModel.AccountComputersSidgetDecoderFallback == null) ? 0 : 1) * 1+ 68;
            return default(System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>);
        }

        /// <summary>
        /// Unconditional jump step.
        /// </summary>
        private static System.Collections.Generic.List<string> setCurrencyDecimalDigitsReadAllBytes(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {

            // The condition is the constant true, so the state is always 0 * 1001 + (663 - 1) =
            // 662.
            nextState=(true?0:1)* 1001+(663-1);

            return default(System.Collections.Generic.List<string>);
        }

        /// <summary>
        /// Branch after the awaited task on whether a GIL state is held.
        /// </summary>
        private static void FoundDayPatternFlagEnterprisePolicyLevel(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState gil, ref System.Exception j, ref System.Exception k, ref string l, CodeIDEPythonComponent m)
        {
            // A non-null gil gives 237 and a null gil gives 238.
            nextState = ((gil != null) ? 0 : 1)* 1+ 237;
        }

        /// <summary>
        /// Builds the selection result from a runtime that has been found.
        /// </summary>
        private static CodeIDEPythonComponent.LeftToRightIsolateStateMachineAttribute callconvDynamicMethod(ref int nextState, ref int exitCode, ref int exitTarget, ref CodeIDEPythonComponent.NoBufferingMachineAccount d, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, CodeIDEPythonComponent.FilterTasksFromWorkItemsdroot n, CodeIDEPythonComponent o)
        {
            {
                // Pairs the chosen runtime with null in the second slot, then returns it with
                // exitCode 0.
                CodeIDEPythonComponent.LeftToRightIsolateStateMachineAttribute result = new CodeIDEPythonComponent.LeftToRightIsolateStateMachineAttribute(runtimeInfo, null);
                exitCode = 0;
                return result;
            }
        }

        /// <summary>
        /// Clean-up step: it disposes the generic string enumerator and leaves with exitCode 3 and
        /// a null string.
        /// </summary>
        private static string UnSafeCharBufferInternalApplicationIdentityHelper(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string s, ref string t)
        {
            {
                // enumerator must be non-null here, because Dispose is called without a null
                // check.
                enumerator.Dispose();

                exitCode = 3;
                return default(string);
            }
        }

        /// <summary>
        /// Clean-up step for the Process and Regex path: it disposes the held IDisposable and then
        /// sets exitCode 3.
        /// </summary>
        private static string EnabledForETWsmallResulteFixedBuffer(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable disposable)
        {
            {
                disposable.Dispose();

                exitCode = 3;
                return default(string);
            }
        }

        /// <summary>
        /// Loop step that moves to the next output parameter of the component.
        /// </summary>
        private static void FailIgnoreVar(ref int nextState, ref int exitCode, ref int exitTarget, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> d, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int counter, ref int paramIndex, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent component)
        {
            {
                // counter and paramIndex move together, so both keep the same number of passes.
                counter++;
                paramIndex++;
                // If more parameters remain, the state is 1 * -9 + 224 = 215, which goes back to
                // the loop body; once paramIndex reaches IsCanceledMachine.Count it is 224. For
                // example, with Count 3 and paramIndex moving from 2 to 3, the test fails and 224
                // follows.
                nextState=(( paramIndex < component.IsCanceledMachine.Count ? 1 : 0) * -9 + 224);
            }
        }

        /// <summary>
        /// Exit step after the awaited task that sets exitCode 4 only.
        /// </summary>
        private static void CannotUnloadAppDomainExceptionBrtrue(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref System.Exception j, ref System.Exception k, ref string l, CodeIDEPythonComponent m)
        {
            exitCode = 4;
        }

        /// <summary>
        /// Returns the string already built in the shared result local with exitCode 0. The uint
        /// and nint locals are left unchanged.
        /// </summary>
        private static string SerialNumberLazyInternalExceptionHolder(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string result)
        {
            {
                exitCode = 0;
                return result;
            }
        }

        /// <summary>
        /// Looks for a runtime that matches the predicate held in the closure object.
        /// </summary>
        private static CodeIDEPythonComponent.LeftToRightIsolateStateMachineAttribute RoleClaimProviderCLRConfig(ref int nextState, ref int exitCode, ref int exitTarget, ref CodeIDEPythonComponent.NoBufferingMachineAccount closure, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo match, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, CodeIDEPythonComponent.FilterTasksFromWorkItemsdroot n, CodeIDEPythonComponent o)
        {
            // FirstOrDefault returns the first match in list order, and null when the list is
            // empty or nothing matches.
            match = runtimes.FirstOrDefault(closure.PolicyExceptiongetCurrencyPositivePattern);

            // A found runtime gives 538, where it is wrapped in the result; no match gives 539.
            nextState =  ((match != null) ? 0 : 1)* 1+ 538;
            return default(CodeIDEPythonComponent.LeftToRightIsolateStateMachineAttribute);
        }

        /// <summary>
        /// Another exit of the Process and Regex path, like SyncHashtablegetContext, but with
        /// exitTarget 641.
        /// </summary>
        private static string getKeysOrderedAcrossPartitionsgetElementType(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            {
                exitCode = 4;
                exitTarget = 641;
                return default(string);
            }
        }

        /// <summary>
        /// Exit step of the Python call path with exitCode 3 and exitTarget 292.
        /// </summary>
        private static void DynamicScopeCharArray(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> f, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            {
                exitCode = 3;
                exitTarget = 292;
            }
        }

        /// <summary>
        /// Prepares clean-up for a non-generic enumerator, which may or may not be disposable.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> getMajorRevisionAddAccess(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator enumerator, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The as cast yields null when the enumerator does not implement IDisposable, and then
            // no Dispose call is made.
            disposable = enumerator as System.IDisposable;
            // A disposable enumerator gives 173, where it is disposed; otherwise the state is 174.
            nextState = ((disposable != null) ? 0 : 1) * 1+ 173;
            return default(System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>);
        }

        /// <summary>
        /// Exit step of the Python call path with exitCode 3 and exitTarget 303.
        /// </summary>
        private static void getOutputEncodingCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAG(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> f, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            {
                exitCode = 3;
                exitTarget = 303;
            }
        }

        /// <summary>
        /// Releases the Python dictionary used as the execution scope, then sets exitCode 4.
        /// </summary>
        private static void ComparisonDangerousAddRef(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> f, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict scope, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // scope must be non-null, and it must not be used after this step.
            scope.Dispose();
            exitCode = 4;
        }

        /// <summary>
        /// Tests one line against the prepared regex and keeps the Match for the steps that follow.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> ArgumentOutOfRangeListInsertMarkSequencePoint(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex pattern, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string line, ref System.Text.RegularExpressions.Match match, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Regex.Match throws if line is null, so the caller must supply a line.
            match = pattern.Match(line);
            // A successful match gives 84, where its groups are read; a failed one gives 85.
            nextState = ((match.Success) ? 0 : 1) * 1+ 84;
            return default(System.Collections.Generic.List<GhostWriter.getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>);
        }

        /// <summary>
        /// Builds or reuses dynamic call sites that read a member from source and convert the
        /// result to IEnumerable, then starts enumerating it.
        /// </summary>
        private static bool CausalitySynchronousWorkMemberName(ref int nextState, ref int exitCode, ref int exitTarget, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object nameChars, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object source, ref System.Collections.IEnumerator enumerator, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // The converting site is read here without a null check, because the branch in
            // NotContentIndexedgetXmlTypeNamespace deals with a null LogLevelCommonVideos first.
            System.Func<System.Runtime.CompilerServices.CallSite, object, System.Collections.IEnumerable> target = CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.LogLevelCommonVideos.Target;
            System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, System.Collections.IEnumerable>> logLevelCommonVideos = CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.LogLevelCommonVideos;
            // The member-access site is created only once and cached in a static field, so later
            // passes reuse it.
            if (CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.PopDirectionalFormatGetDllEntry == null)
            {
                // The member name is put together from characters at run time, and only when the
                // site is still unset.
                nameChars = new char[5];
                ((char[]) nameChars)[0] = (char) (184 ^ 214);
                ((char[]) nameChars)[1] = (char) (188 ^ 221);
                ((char[]) nameChars)[2] = (char) (103 ^ 10);
                ((char[]) nameChars)[3] = (char) (130 ^ 231);
                ((char[]) nameChars)[4] = (char) (122 ^ 9);
                // The binder looks up the member by name at run time with CodeIDEPythonComponent
                // as the access context. A missing member makes the call below throw, not this
                // creation.
                CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.PopDirectionalFormatGetDllEntry = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, new string((char[]) nameChars), typeof(CodeIDEPythonComponent), new Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[] { Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null)}));
            }
            // Applies the member get to source, converts the result to IEnumerable and keeps its
            // enumerator in the shared locals for the loop.
            enumerator = target(logLevelCommonVideos, CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.PopDirectionalFormatGetDllEntry.Target(CodeIDEPythonComponent.GetMinPrimeSiteMembershipCondition.PopDirectionalFormatGetDllEntry, source)).GetEnumerator();

            // Continues with state 352, which goes through the enumerated items.
            nextState=(352);


            return default(bool);
        }
    }
}

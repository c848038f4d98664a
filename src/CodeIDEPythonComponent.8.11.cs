/*
 * Runs one step at a time of the larger routines behind a Grasshopper component that calls Python
 * through Python.NET. Each static method does a small piece of work and then writes nextState to
 * pick the next step, or writes exitCode, sometimes with resumeState, for the driver that reads
 * those values. The routine's locals are passed by ref, so their values carry over from step to
 * step. Each step reads or writes only the few locals it needs and leaves the others as they are.
 * The steps read inputs as single items or as whole data trees, build Python arguments, release
 * the GIL, walk directories and enumerators, dispose cached objects and check Python version
 * strings. Where a step sets exitCode 0 and returns a value, that value is the routine's result;
 * other steps return default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Rhino;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Python.Runtime;


namespace GhostWriter {

    /// <summary>
    /// Grasshopper component that runs Python code through Python.NET.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step that reads only the static ConcurrentDictionaryMinimumLevel field of
        /// ByteArrayDefinitionToTextBuffer and ignores all of its ref locals.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> LessThanIterator(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Goes to state 70 when the field is null and to 71 otherwise.
            nextState = CodeIDEPythonComponent.ByteArrayDefinitionToTextBuffer.ConcurrentDictionaryMinimumLevel == null ? 70 : 71;
            // The null return carries no meaning, because the branch is passed on through
            // nextState.
            return null;
        }

        /// <summary>
        /// Reads one input as a single item: the value at dataIndex is fetched into the shared
        /// value local, and the next step depends on its runtime type.
        /// </summary>
        private static void IsControlDefineEnum(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> f, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> g, ref object[] i, ref int j, ref int dataIndex, ref object value, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // Cleared first so that, if GetData does not assign it, no value from an earlier input
            // is carried into this one.
            value = null;
            access.GetData<object>(dataIndex, ref value);
            // Values that implement IGH_Goo go to state 229. Every other value, including null,
            // goes to 230.
            nextState = value is IGH_Goo ? 229 : 230;
        }

        /// <summary>
        /// Branch step on the component's AppendCharAllowBraces field. The PyRuntimeInfo argument
        /// is not read here.
        /// </summary>
        private static bool InitialQuotePunctuationCaptureOptions(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo e)
        {
            // Goes to 519 when the field is null and to 520 otherwise.
            // FromUnixTimeSecondsgetPermissionState sets this field to null, so after it runs this
            // check goes to 519.
            nextState = component.AppendCharAllowBraces == null ? 519 : 520;
            // The return value is a placeholder, and the branch travels through nextState.
            return default;
        }

        /// <summary>
        /// Last step of a string-producing routine: the value local becomes the routine's result.
        /// </summary>
        private static string ListDirectoryOne(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string value, ref System.IDisposable m)
        {
            var result = value;
            // exitCode 0 goes with a real return value, unlike the steps that return default.
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Closes a List&lt;string&gt; walk and leaves with exitCode 2.
        /// </summary>
        private static string setCalendarAPPXFLAGSINITIALIZED(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            // The enumerator is a struct passed by ref, so Dispose acts on the caller's own
            // enumerator and not on a copy of it.
            enumerator.Dispose();
            exitCode = 2;
            return default;
        }

        /// <summary>
        /// Reads a whole data tree for one input by reflection, because the element type is known
        /// only at run time from the input's declared Type. It then moves to the next input.
        /// </summary>
        private static void SinglesetFormat(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> f, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> g, ref object[] values, ref int inputIndex, ref int dataIndex, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type itemType, ref object structure, ref System.Reflection.MethodInfo getDataMethod, ref object[] invokeArgs, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            // Maps the input parameter's Type to the element type that is used to close both
            // GH_Structure<> and the accessor method below.
            itemType = GhostWriter.src.eventMessageControlCHooker.OverflowICOMServerEntry.FindTypesActivationData(component.NonCanonicalDataGetSystemTimeZones[inputIndex].Type);
            // Creates an empty GH_Structure<itemType> that the accessor fills in.
            structure = Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(itemType));
            // The predicate that picks the accessor from IGH_DataAccess's methods is created once
            // and cached in a static field. MakeGenericMethod then fixes the accessor to the same
            // itemType as the structure, so the two agree at Invoke.
            getDataMethod = System.Linq.Enumerable.FirstOrDefault(typeof(IGH_DataAccess).GetMethods(), (CodeIDEPythonComponent.SignIgnoreWhiteSpaces.AceQualifierFUNCVIRTUAL ?? (CodeIDEPythonComponent.SignIgnoreWhiteSpaces.AceQualifierFUNCVIRTUAL = CodeIDEPythonComponent.SignIgnoreWhiteSpaces.MapAssemblyMethodReturnMessageWrapper.ConvOvfIUnPermissionSetEnumeratorInternal))).MakeGenericMethod(itemType);
            // Argument order is (index, structure), matching the accessor's parameters.
            invokeArgs = new object[] { dataIndex, structure };
            // MethodInfo.Invoke writes ref and out parameters back into the invokeArgs array.
            getDataMethod.Invoke(access, invokeArgs);
            // Reading invokeArgs[1] instead of the structure local picks up any object the call
            // put in that ref or out slot.
            values[dataIndex] = invokeArgs[1];
            // dataIndex is the slot in values and in the data access, and inputIndex is the
            // position in the component's input list. This step moves both forward together.
            dataIndex++;
            inputIndex++;
            // Loops back to 226 while inputs remain. For example, with 3 inputs, finishing index 2
            // makes inputIndex 3, and 3 < 3 is false, so the routine goes on to 238.
            nextState = inputIndex < component.NonCanonicalDataGetSystemTimeZones.Count ? 226 : 238;
        }

        /// <summary>
        /// Copies OptionalCalendarsBraceFormat into the component's Description, then continues at
        /// state 202.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> InspectableArraySource(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent component)
        {
            component.Description = component.OptionalCalendarsBraceFormat;
            nextState = 202;
            return default;
        }

        /// <summary>
        /// Unconditional jump to state 315 that does no work of its own.
        /// </summary>
        private static bool AccessControlTypegetPercentNegativePattern(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // None of the ref locals are touched, so the state after 315 sees them unchanged.
            nextState = 315;
            return default;
        }

        /// <summary>
        /// Starts walking the subdirectories of directory, sorted in descending order by a key
        /// selector.
        /// </summary>
        private static string CrossAppDomainChannelgetTotalMilliseconds(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string directory, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            // The key selector delegate is created on first use and cached in a static field.
            // Directory.GetDirectories throws if directory does not exist, so a missing folder
            // surfaces as an exception at this point.
            enumerator = System.Linq.Enumerable.OrderByDescending(System.IO.Directory.GetDirectories(directory), (CodeIDEPythonComponent.SignIgnoreWhiteSpaces.getHostEvidenceComponentGuaranteesOptions ?? (CodeIDEPythonComponent.SignIgnoreWhiteSpaces.getHostEvidenceComponentGuaranteesOptions = CodeIDEPythonComponent.SignIgnoreWhiteSpaces.MapAssemblyMethodReturnMessageWrapper.IOExceptionTM))).GetEnumerator();
            // The sorted sequence is consumed lazily through enumerator from state 635 on.
            nextState = 635;
            return default;
        }

        /// <summary>
        /// Clears the component's AppendCharAllowBraces field and ends the routine with exitCode 0.
        /// </summary>
        private static void FromUnixTimeSecondsgetPermissionState(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEPythonComponent component)
        {
            component.AppendCharAllowBraces = null;
            exitCode = 0;
        }

        /// <summary>
        /// Null guard before the enumerator is disposed: state 650 handles a live enumerator, and
        /// 651 skips disposal.
        /// </summary>
        private static string TemplateConfigureAwait(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            nextState = enumerator != null ? 650 : 651;
            return default;
        }

        /// <summary>
        /// Writes the Python call's result to output 0 of the component through
        /// CrossProcesssetJustification.
        /// </summary>
        private static void GACDYN(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> f, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject result, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess access)
        {
            component.CrossProcesssetJustification(access, 0, result);
            // exitCode 4 goes together with resumeState 268. The driver uses resumeState to know
            // where this routine picks up.
            exitCode = 4;
            resumeState = 268;
        }

        /// <summary>
        /// One iteration of a non-generic enumerator loop.
        /// </summary>
        private static bool RamHostDetermineApplicationTrust(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator enumerator, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // State 322 handles the current item. State 349 is reached once MoveNext reports that
            // the sequence is exhausted, including at once for an empty one.
            nextState = enumerator.MoveNext() ? 322 : 349;
            return default;
        }

        /// <summary>
        /// Ends a preview-related routine after releasing the Python GIL.
        /// </summary>
        private static bool ConstructorOnTypeBuilderInstantiationAsyncRenewal(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref Python.Runtime.Py.GILState gilState, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l)
        {
            // Disposing the GILState releases the GIL this thread acquired. It has to happen
            // exactly once per acquisition, or Python stays locked for other threads.
            gilState.Dispose();
            // exitCode 5 is set only after the GIL is released, so the driver never leaves this
            // step with the lock still held.
            exitCode = 5;
            return default;
        }

        /// <summary>
        /// Hands control back with exitCode 4 and resumeState 652 and returns no value.
        /// </summary>
        private static string EventPayloadInheritedObjectAceTypePresent(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            exitCode = 4;
            resumeState = 652;
            return default;
        }

        /// <summary>
        /// Bare exit step: sets exitCode 0 and reads none of its arguments.
        /// </summary>
        private static void IsCOMObjectEnableActivateAsActivator(ref int nextState, ref int exitCode, ref int resumeState)
        {
            exitCode = 0;
        }

        /// <summary>
        /// A non-generic IEnumerator may or may not implement IDisposable, so the as-cast tests for
        /// it.
        /// </summary>
        private static string SucceededReadLineAsync(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator enumerator, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable disposable)
        {
            disposable = enumerator as System.IDisposable;
            // State 674 disposes the enumerator, and 675 skips disposal when the cast gave null.
            nextState = disposable != null ? 674 : 675;
            return default;
        }

        /// <summary>
        /// Hands control back with exitCode 5 and resumeState 471. None of the Python, Rhino or
        /// document locals are touched here.
        /// </summary>
        private static void TYPELIBATTRStructuralComparer(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref Python.Runtime.PyModule k, ref Rhino.RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref Python.Runtime.PyObject n, ref System.Exception o, CodeIDEPythonComponent p)
        {
            exitCode = 5;
            resumeState = 471;
        }

        /// <summary>
        /// Checks one candidate file path after stripping the wrapping that often comes with copied
        /// paths.
        /// </summary>
        private static System.Collections.Generic.List<string> ScopeActionExecuteAssembly(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string path)
        {
            // Trims whitespace first and quotes second, so " \"x\\python.exe\" " becomes
            // "\"x\\python.exe\"" and then x\python.exe. Quotes inside the path are kept. path
            // must not be null, because Trim is called on it directly.
            path = path.Trim().Trim('"');
            // State 690 handles an existing file. File.Exists also returns false for empty or
            // invalid paths, and those go to 699.
            nextState = System.IO.File.Exists(path) ? 690 : 699;
            return default;
        }

        /// <summary>
        /// Loop guard for the tree-reading loop in SinglesetFormat. Checking here lets a component
        /// with zero inputs go straight to 238 without reading anything.
        /// </summary>
        private static void RequireDashesInheritedObjectType(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> f, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> g, ref object[] i, ref int inputIndex, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            nextState = inputIndex < component.NonCanonicalDataGetSystemTimeZones.Count ? 226 : 238;
        }

        /// <summary>
        /// Ends a bool-returning routine with the result false and exitCode 0.
        /// </summary>
        private static bool getExceptionIClientResponseChannelSinkStack(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            bool result = false;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Same disposal check as SucceededReadLineAsync, for a different routine.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> GetValueOrDefaultRegistryHive(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator enumerator, ref string v, ref string w, ref string x, ref System.IDisposable disposable, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            disposable = enumerator as System.IDisposable;
            // State 142 disposes the enumerator, and 143 skips disposal when it is not
            // IDisposable.
            nextState = disposable != null ? 142 : 143;
            return default;
        }

        /// <summary>
        /// Adds one positional argument for the Python call.
        /// </summary>
        private static void AdjustSessionIdEncodingName(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> f, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> g, ref object[] values, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict y, ref int argIndex, ref bool hasValue, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // When hasValue is false, Python None is added so that the argument list keeps one
            // slot per input and the arguments stay aligned with the script's parameters. ToPython
            // creates Python objects, so the GIL must be held at this point.
            pyArgs.Add(hasValue ? values[argIndex].ToPython() : PyObject.None);
            // Continues at 246, where argIndex is advanced and the loop is checked.
            nextState = 246;
        }

        /// <summary>
        /// One iteration of the non-generic enumerator loop: state 154 handles the current item,
        /// and 181 follows the last one.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> HSVARDESC(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator enumerator, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            nextState = enumerator.MoveNext() ? 154 : 181;
            return default;
        }

        /// <summary>
        /// Adds item to set and ends with exitCode 0.
        /// </summary>
        private static void CreateDefinitionBuildVersion(ref int nextState, ref int exitCode, ref int resumeState, ref int d, ref string item, System.Collections.Generic.HashSet<string> set)
        {
            // HashSet.Add ignores an item that is already present, so repeated entries are stored
            // only once.
            set.Add(item);
            exitCode = 0;
        }

        /// <summary>
        /// Parses the runtime's PythonVersion text into SecurityRegistryPermissionEmit.
        /// </summary>
        private static CodeIDEPythonComponent.getDeltaIsAutoLayout ISCIIEncoderStrongNameSignatureGenerationEx(ref int nextState, ref int exitCode, ref int resumeState, ref CodeIDEPythonComponent.BackupOperatorObjectIDGenerator info, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, CodeIDEPythonComponent.AssemblyNameOff n, CodeIDEPythonComponent o)
        {
            // On success the routine goes to 578 with the parsed Version, and on failure to 577.
            // "3.11.4" parses. "3.12.0rc1" fails because "0rc1" is not a number, and a null string
            // fails as well.
            nextState = Version.TryParse(info.CATEGORYINSTANCEDelegateWrapper.PythonVersion, out info.SecurityRegistryPermissionEmit) ? 578 : 577;
            return default;
        }

        /// <summary>
        /// Ends a bool-returning preview routine with the current value local as its result.
        /// </summary>
        private static bool DateTimeTokenCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGVISIBLE(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool value, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l)
        {
            var input = value;
            exitCode = 0;
            return input;
        }

        /// <summary>
        /// Starts replaying the stored list of (message level, text) pairs from persistCompMsg.
        /// </summary>
        private static void PrivateBinPathProbeValueDecodeXmlNamespaceForClrTypeNamespace(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent component)
        {
            // List<T>'s enumerator throws InvalidOperationException on MoveNext if the list
            // changes, so persistCompMsg must not be modified while states from 281 on walk it.
            enumerator = component.persistCompMsg.GetEnumerator();
            nextState = 281;
        }

        /// <summary>
        /// Starts collecting Python runtimes: it records the platform, opens an empty result list
        /// and begins enumerating candidate locations.
        /// </summary>
        private static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> ProxyAttributegetDeploymentId(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref bool isWindows, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> runtimes, ref System.Collections.Generic.List<string>.Enumerator candidates, ref string i, ref string j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, CodeIDEPythonComponent component)
        {
            // Stored once so that later steps can check for Windows without calling
            // RuntimeInformation again.
            isWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            // The collection expression creates a new empty List, so runtimes found in a previous
            // call are not carried over.
            runtimes = [];
            // The candidate strings come from OITaskCreationOptions, and the walk over them starts
            // at state 560.
            candidates = component.OITaskCreationOptions().GetEnumerator();
            nextState = 560;
            return default;
        }

        /// <summary>
        /// Branches on pythonReadyThisSolve, which is static and so shared by every instance of the
        /// component. State 225 runs when it is true and 224 when it is false.
        /// </summary>
        private static void NotOnCanceledsetPercentSymbol(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> f, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            nextState = pythonReadyThisSolve ? 225 : 224;
        }

        /// <summary>
        /// Unconditional jump to state 180 that touches none of its ref locals.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> InvokeMethodwIDLFlags(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            nextState = 180;
            return default;
        }

        /// <summary>
        /// Exit step that sets exitCode 0 and reads neither argument.
        /// </summary>
        private static void CanWriteOverideEventProvider(ref int nextState, ref int exitCode, ref int resumeState, ref object d, CodeIDEPythonComponent e)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Checks the shared RequestOptionalEncodedArgument task.
        /// </summary>
        private static System.Threading.Tasks.Task IgnoreReturnsetPMDesignator(ref int nextState, ref int exitCode, ref int resumeState, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i)
        {
            // IsFaulted is true only when the task ended with an unhandled exception, and that
            // case goes to 529. A task that is still running, has completed normally or was
            // cancelled goes to 530.
            nextState = RequestOptionalEncodedArgument.IsFaulted ? 529 : 530;
            return default;
        }

        /// <summary>
        /// Disposes the component's cached disposable and clears the two fields that go with it.
        /// </summary>
        private static void NonGenericToGenericEnumeratorShortInlineVar(ref int nextState, ref int exitCode, ref int resumeState, CodeIDEPythonComponent component)
        {
            // Read once into a local so that the null check and Dispose act on the same reference.
            var cached = component.SystemThreadingThreadLocalDebugViewStrongNameGetBlob;
            if (cached == null)
            {
                // When nothing is cached, the step goes to 454 and the two related fields are left
                // as they are.
                nextState = 454;
                return;
            }
            cached.Dispose();
            // The fields are cleared only after Dispose returns. If Dispose throws, all three
            // fields keep their values.
            component.RegistryKeyMemberFilter = null;
            component.DeclaredEventsgetExceptionFallback = null;
            // Setting the cached field to null means a later call of this step takes the 454 path
            // and does not dispose the same object twice.
            component.SystemThreadingThreadLocalDebugViewStrongNameGetBlob = null;
            exitCode = 0;
        }

        /// <summary>
        /// Compares value with ResumeIsInteropXmlElement by exact character codes.
        /// </summary>
        private static void AuditRuleFactoryIsolatedStorageContainment(ref int nextState, ref int exitCode, ref int resumeState, ref string value, ref bool e, ref string f, CodeIDEPythonComponent component)
        {
            // Ordinal comparison treats "Abc" and "abc" as different. The static string.Equals
            // accepts nulls, and two nulls count as equal, so they go to 392.
            nextState = string.Equals(value, component.ResumeIsInteropXmlElement, System.StringComparison.Ordinal) ? 392 : 393;
        }

        /// <summary>
        /// Looks up name in a Python module.
        /// </summary>
        private static Python.Runtime.PyObject SetDeploymentMetadataOwnerDefaulted(ref int nextState, ref int exitCode, ref int resumeState, ref Python.Runtime.PyObject value, Python.Runtime.PyModule module, string name)
        {
            // When the attribute exists it is placed in value and the routine goes to 438. When it
            // is missing, the routine goes to 439 and does not throw as attribute access would.
            nextState = module.TryGet(name, out value) ? 438 : 439;
            return default;
        }
    }
}

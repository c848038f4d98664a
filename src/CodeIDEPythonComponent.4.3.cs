/*
 * Supplies single-step static helpers for CodeIDEPythonComponent, which runs Python code through
 * Python.NET inside Grasshopper: binding inputs into a Python scope or argument list, calling
 * Python functions under the GIL, walking output tuples, checking an interpreter's version and DLL
 * path, scanning process modules and cleaning lists of text entries. Every method takes its
 * caller's working variables by ref, so what one step writes is what the next step reads. Each
 * step ends by writing either a new number into state or a code into flow, sometimes paired with
 * target. Two-way choices use (condition ? 1 : 0) * step + base: false yields base, true yields
 * base plus step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text.Json;
using System.Text.RegularExpressions;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using GhostWriter.Helpers;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Signing;
using NuGet.Versioning;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Convert = System.Convert;
using System.Threading.Tasks;
using GH_IO.Types;
using MSILAppDomainManager = Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests whether a Python object has already been obtained for the given module and name: a
        /// non-null pyObject gives 440 and a null one 439. ImportPathBitFieldEnumToString and
        /// hashCodeModeKR share this exact parameter list and end the same lookup by returning or
        /// disposing the object.
        /// </summary>
        private static PyObject MulticastDelegateIMuiResourceIdLookupMapEntry(ref int state, ref int flow, ref int target, ref PyObject pyObject, PyModule module, string name)
        {
            int next = ((pyObject != null) ? 1 : 0) * 1 + 439;
            state = next;
            PyObject result = default(PyObject);

            return result;
        }

        private static void ShadowCopyFilesValueEnableEvent(ref int state, ref int flow, ref int target, Exception exception, ref Task task, ref object boxed, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception error, ref string message, CodeIDEPythonComponent component)
        {
            // A wrapped exception gives 1 * -2 + 219 = 217, an unwrapped one 219. error is read
            // without a null check, so a null error throws NullReferenceException here.
            int next = ((error.InnerException != null) ? 1 : 0) * -2 + 219;
            state = next;
        }

        /// <summary>
        /// Terminates the process, then records flow 5 with target 303, the same pair
        /// HashElementDigestMethodCollectionCount writes, so the two differ only in whether the
        /// process is killed. Process.Kill throws InvalidOperationException if the process has
        /// already exited or was never started.
        /// </summary>
        private static void GetDynamicModuleAddDiscretionaryAcl(ref int state, ref int flow, ref int target, Exception exception, Process process)
        {
            process.Kill();
            flow = 5;
            target = 303;
        }

        private static bool FinalStringMappedGetCurrent(ref int state, ref int flow, ref int target, Exception exception, ref PyObject function, ref Py.GILState gil, ref PyObject returned, ref object value, ref BoundingBox box, ref object boxedBox, ref bool result, ref BoundingBox bounds, CodeIDEPythonComponent component)
        {
            // Only flow changes in this step; the bounding-box and Python arguments are left as
            // they were.
            flow = 4;
            bool outcome = default(bool);

            return outcome;
        }

        private static void IsTokenOfTypeCharSetUnicode(ref int state, ref int flow, ref int target, ref object value, CodeIDEPythonComponent component)
        {
            // Chooses 39 when component.CollectionCountLdloc is true and 38 when it is false;
            // value is carried by ref but not read here.
            int next = ((component.CollectionCountLdloc) ? 1 : 0) * 1 + 38;
            state = next;
        }

        /// <summary>
        /// Writes the same flow 5 and target 303 as GetDynamicModuleAddDiscretionaryAcl but leaves
        /// the process running.
        /// </summary>
        private static void HashElementDigestMethodCollectionCount(ref int state, ref int flow, ref int target, Exception exception, System.Diagnostics.Process process)
        {
            flow = 5;
            target = 303;
        }

        private static void SoapAssertBINDPTR(ref int state, ref int flow, ref int target, Exception exception, ref Py.GILState gil, CodeIDEPythonComponent component)
        {
            // All three component fields are cleared together before flow is set, so the steps
            // that follow find every one of them unset at once.
            component.RandomAccessDependentOSMetadataBuildNumber = null;
            component.getOpenTypeRequiresRegistration = null;
            component.IStoreBindingResultBindToStorage = null;
            flow = 0;
        }

        /// <summary>
        /// Hands the looked-up object back unchanged with flow 0; unlike hashCodeModeKR, which
        /// disposes it and returns null, the object stays alive for whoever receives the result.
        /// </summary>
        private static PyObject ImportPathBitFieldEnumToString(ref int state, ref int flow, ref int target, ref PyObject pyObject, PyModule module, string name)
        {
            PyObject result = pyObject;
            flow = 0;

            return result;
        }

        private static string? AppDomainManagerGetParentToken(ref int state, ref int flow, ref int target, Exception exception, ref List<string> candidates, ref string? result, ref string value, ref object boxed, ref string? item, ref List<string>.Enumerator listEnumerator, ref string? text, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> enumerator, ref string? current, ref IEnumerator<string> secondEnumerator, ref string? secondCurrent, ref string combined)
        {
            // A null or empty value gives 626, any other value 625. The enumerator, split-part and
            // candidate parameters are not read here; they are carried by ref so later steps
            // sharing this parameter list see the same variables.
            int next = ((string.IsNullOrEmpty(value)) ? 1 : 0) * 1 + 625;
            state = next;
            string? outcome = default(string?);

            return outcome;
        }

        private static bool getConstructionExceptionCreateSHA(ref int state, ref int flow, ref int target, ref object boxed, ref Match match, ref Version? version, string text)
        {
            bool result = default(bool);
            // Writes flow 0 without reading the match, version or text arguments.
            flow = 0;

            return result;
        }

        private static void ApplicationStateDispositionsetInitLocals(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> outputParameters, ref object[] values, ref int paramIndex, ref int counter, ref object value, ref Type? type, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo secondMethod, ref object secondInstance, ref Type secondType, ref object thirdInstance, ref MethodInfo thirdMethod, ref object[] thirdArguments, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int valueIndex, ref bool hasValue, ref PyTuple tuple, ref PyObject returned, ref PyTuple outputs, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Loop test over the output tuple: while outputIndex is below outputCount the result
            // is 1 * -7 + 261 = 254, and once the index reaches the count it is 261. With
            // outputCount 2, indexes 0 and 1 give 254 and index 2 gives 261; a count of zero goes
            // straight to 261.
            int next = ((outputIndex < outputCount) ? 1 : 0) * -7 + 261;
            state = next;
        }

        private static void UpdateFilterQueue(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> outputParameters, ref object[] values, ref int paramIndex, ref int counter, ref object value, ref Type? type, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo secondMethod, ref object secondInstance, ref Type secondType, ref object thirdInstance, ref MethodInfo thirdMethod, ref object[] thirdArguments, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int valueIndex, ref bool hasValue, ref PyTuple tuple, ref PyObject returned, ref PyTuple outputs, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // A null gil gives 275 and an acquired one 274; PopipoprChild is the step here that
            // acquires it with Py.GIL.
            int next = ((gil) == null ? 1 : 0) * 1 + 274;
            state = next;
        }

        private static string InternalTaskOptionsPrimitive(ref int state, ref int flow, ref int target, Exception exception, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator modules, ref string modulePath, ref string fileName, ref string directory, ref string candidate, ref string versionText, ref string result, ref System.IDisposable disposable)
        {
            // The captured process is kept in the ref parameter for later steps;
            // MultipleUseIsReady and GetIndexedPropertyVisibilityMask take the same process, regex
            // and module-enumerator parameters.
            Process current = System.Diagnostics.Process.GetCurrentProcess();
            process = current;
            state = 662;
            string outcome = default(string);

            return outcome;
        }

        private static bool WIgetEffectiveKeySize(ref int state, ref int flow, ref int target, Exception exception, ref StringComparison comparison, ref bool result, string left, string right)
        {
            // Only left is inspected: null, empty or whitespace-only left gives 783, otherwise
            // 782. right and comparison are not read in this step, so a blank right string does
            // not affect this branch.
            int next = ((string.IsNullOrWhiteSpace(left)) ? 1 : 0) * 1 + 782;
            state = next;
            bool outcome = default(bool);

            return outcome;
        }

        private static string getResponseXmlNamespaceResolver(ref int state, ref int flow, ref int target, Exception exception, ref List<string> candidates, ref string result, ref string value, ref object boxed, ref string item, ref List<string>.Enumerator listEnumerator, ref string text, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> enumerator, ref string current, ref IEnumerator<string> secondEnumerator, ref string secondCurrent, ref string combined)
        {
            flow = 0;

            return null;
        }

        private static string? MultipleUseIsReady(ref int state, ref int flow, ref int target, Exception exception, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator modules, ref string modulePath, ref string fileName, ref string directory, ref IDisposable disposable)
        {
            // Records flow 5 with target 617 without reading the process or its modules.
            flow = 5;
            target = 617;
            string? outcome = default(string?);

            return outcome;
        }

        private static void NotVisibleByDefaultCombine(ref int state, ref int flow, ref int target, ref int length, ref string text, HashSet<string> seen)
        {
            // Substring throws ArgumentOutOfRangeException when length is negative or greater than
            // text.Length, so length must already lie in 0..text.Length.
            string shortened = text.Substring(0, length);
            text = shortened;
            // Example: "abc  " cut to length 3 becomes "abc" and gives 309; cut to length 0 it
            // becomes "" and gives 310. The seen set is not used in this step.
            int next = ((string.IsNullOrWhiteSpace(text)) ? 1 : 0) * 1 + 309;
            state = next;
        }

        private static bool setPersistIsLetterOrDigit(ref int state, ref int flow, ref int target, ref object boxed, ref Version version, ref Version minimum, ref string text, PyRuntimeInfo info)
        {
            // Below 3.14 gives 769, otherwise 768. Version treats a missing build number as lower
            // than any set one, so 3.13.5 gives 769 while both 3.14 and 3.14.0 give 768. minimum
            // is not read here.
            int next = ((version < new Version(3, 14)) ? 1 : 0) * 1 + 768;
            state = next;
            bool outcome = default(bool);

            return outcome;
        }

        private static List<string> FromBaseTransformAllowHexPrefix(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref string? raw, ref List<string> result, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            // Whitespace is trimmed first and double quotes second, so " \"numpy\" " becomes
            // numpy; quotes surrounded by spaces would survive a lone Trim('"'). index must be a
            // valid position in parts.
            string trimmed = parts[index].Trim().Trim('"');
            part = trimmed;
            // A part left blank gives 1 * 7 + 729 = 736 and a non-blank one 729; for example
            // "\"\"" trims to an empty string and gives 736.
            int next = ((string.IsNullOrWhiteSpace(part)) ? 1 : 0) * 7 + 729;
            state = next;
            List<string> outcome = default(List<string>);

            return outcome;
        }

        private static List<string> FormDDisallowUnassignedSetMethod(ref int state, ref int flow, ref int target, Exception exception, ref List<string> result, ref bool found, ref string? line, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string? candidate)
        {
            // The condition 1 == 0 is constant false, so this step always sets state 697.
            int next = ((1 == 0) ? 1 : 0) * 1 + 697;
            state = next;
            List<string> outcome = default(List<string>);

            return outcome;
        }

        private static bool GetStringConstantInsufficientExecutionStackException(ref int state, ref int flow, ref int target, Exception exception, ref PyObject function, ref Py.GILState gil, ref PyObject returned, ref object value, ref BoundingBox box, ref object boxedBox, ref bool result, ref BoundingBox bounds, CodeIDEPythonComponent component)
        {
            // Returns whatever an earlier step stored in result;
            // GuidArrayTypeInfoThreadPoolTaskScheduler is the step here that sets it to true.
            bool outcome = result;
            flow = 0;

            return outcome;
        }

        private static bool GuidArrayTypeInfoThreadPoolTaskScheduler(ref int state, ref int flow, ref int target, Exception exception, ref PyObject function, ref Py.GILState gil, ref PyObject returned, ref object value, ref BoundingBox box, ref object boxedBox, ref bool result, ref BoundingBox bounds, CodeIDEPythonComponent component)
        {
            // BoundingBox is a struct, so bounds receives a copy and later changes to box do not
            // alter it. Success is then recorded in result before flow 5 with target 415.
            bounds = box;
            bool success = true;
            result = success;
            flow = 5;
            target = 415;
            bool outcome = default(bool);

            return outcome;
        }

        private static string? KOREASubstringByTextElements(ref int state, ref int flow, ref int target, Exception exception, ref uint length, ref uint index, ref nint handle, ref string text, ref string path, ref object boxed, ref string result)
        {
            // Advances the uint index and tests it against length: while the new index is below
            // length the state is 1 * -11 + 598 = 587, and at length it is 598. With length 3,
            // index 1 becomes 2 and gives 587; index 2 becomes 3 and gives 598.
            uint nextIndex = index + 1u;
            index = nextIndex;
            int next = ((index < length) ? 1 : 0) * -11 + 598;
            state = next;
            string? outcome = default(string?);

            return outcome;
        }

        private static void getIconFileOrdinalRandomizedComparer(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> outputParameters, ref object[] values, ref int paramIndex, ref int counter, ref object value, ref Type? type, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo secondMethod, ref object secondInstance, ref Type secondType, ref object thirdInstance, ref MethodInfo thirdMethod, ref object[] thirdArguments, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int valueIndex, ref bool hasValue, ref PyTuple tuple, ref PyObject returned, ref PyTuple outputs, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Binds one input into the Python scope under its parameter name, converting the .NET
            // value with ToPython; a key of the same name is replaced. valueIndex must be valid in
            // both parameters and values.
            scope.SetItem(parameters[valueIndex].Name, values[valueIndex].ToPython());
            int nextIndex = valueIndex + 1;
            valueIndex = nextIndex;
            // 242 continues while inputs remain and 248 follows once all are bound; with 2
            // parameters, binding index 0 gives 242 and binding index 1 gives 248.
            int next = ((valueIndex < parameters.Count) ? 1 : 0) * -6 + 248;
            state = next;
        }

        private static PyObject? hashCodeModeKR(ref int state, ref int flow, ref int target, ref PyObject pyObject, PyModule module, string name)
        {
            // Dispose drops this side's reference to the Python object, so pyObject must not be
            // used after this step.
            pyObject.Dispose();
            flow = 0;

            return null;
        }

        private static void setDefaultRequestSetTYPEKIND(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> outputParameters, ref object[] values, ref int paramIndex, ref int counter, ref object value, ref Type? type, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo secondMethod, ref object secondInstance, ref Type secondType, ref object thirdInstance, ref MethodInfo thirdMethod, ref object[] thirdArguments, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int valueIndex, ref bool hasValue, ref PyTuple tuple, ref PyObject returned, ref PyTuple outputs, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The condition is inverted: a present value gives 245 and a missing one 246, the same
            // state CharTypeInfoEnumInstallerDeploymentProperties moves to after appending an
            // argument.
            int next = ((hasValue) ? 0 : 1) * 1 + 245;
            state = next;
        }

        private static void PrepareDelegateBle(ref int state, ref int flow, ref int target, Exception exception, ref List<PyObject> items, ref List<object> values, ref Type type, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object value, ref object boxed, PyObject pyObject, IGH_DataAccess access, int index)
        {
            // IsInstance applies Python's isinstance test against getLowestBreakIterationgetYear:
            // a match gives 288, anything else 297.
            int next = ((pyObject.IsInstance(getLowestBreakIterationgetYear)) ? 0 : 1) * 9 + 288;
            state = next;
        }

        private static List<MSILAppDomainManager.getPercentSymbolGetCallType> SubcategoryUnhandledExceptionEventHandler(ref int state, ref int flow, ref int target, Exception exception, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object signature, ref IEnumerator enumerator, ref object current, ref object annotation, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> docHints, ref bool found, ref string[] docLines, ref int docIndex, ref string docLine, ref Match match, ref int depth, ref int start, ref int position, ref int length, ref object defaultValue, ref string paramName, ref string hintText, ref bool optional, ref string accessText, ref string typeText, ref List<string> names, ref object argument, ref object kind, ref object empty, ref object defaultObject, ref List<string> seen, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryCurrent, ref int index, ref string label, ref bool isOutput, ref string fallback, CodeIDEPythonComponent component)
        {
            // Current on a non-generic enumerator is only defined after MoveNext has returned
            // true, so an earlier step must already have advanced it.
            object value = enumerator.Current;
            current = value;
            // The branch depends on a static field, not on the item: a null
            // getEncodedTypeFieldMetadata gives 64, a set one 65.
            int next = ((CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.getEncodedTypeFieldMetadata == null) ? 0 : 1) * 1 + 64;
            state = next;
            List<MSILAppDomainManager.getPercentSymbolGetCallType> outcome = default(List<MSILAppDomainManager.getPercentSymbolGetCallType>);

            return outcome;
        }

        private static void CharTypeInfoEnumInstallerDeploymentProperties(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> outputParameters, ref object[] values, ref int paramIndex, ref int counter, ref object value, ref Type? type, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo secondMethod, ref object secondInstance, ref Type secondType, ref object thirdInstance, ref MethodInfo thirdMethod, ref object[] thirdArguments, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int valueIndex, ref bool hasValue, ref PyTuple tuple, ref PyObject returned, ref PyTuple outputs, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // An input without a value is passed as Python None, so it still occupies its position
            // in pyArgs; values[valueIndex] is only read when hasValue is true.
            pyArgs.Add((hasValue) ? (values[valueIndex].ToPython()) : (PyObject.None));
            state = 246;
        }

        private static List<MSILAppDomainManager.getPercentSymbolGetCallType> getAsRReturnValue(ref int state, ref int flow, ref int target, Exception exception, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref string source, ref string[] lines, ref object boxed, ref string line, ref Py.GILState gil, ref object module, ref object function, ref object signature, ref IEnumerator enumerator, ref object current, ref object annotation, ref string name, ref Dictionary<string, (string, string)> hints, ref Regex pattern, ref IEnumerator matchEnumerator, ref string key, ref string typeName, ref string description, ref IDisposable disposable, ref Dictionary<string, (string, string)> docHints, ref bool found, ref string[] docLines, ref int docIndex, ref string docLine, ref Match match, ref int depth, ref int start, ref int position, ref int length, ref object defaultValue, ref string paramName, ref string hintText, ref bool optional, ref string accessText, ref string typeText, ref List<string> names, ref object argument, ref object kind, ref object empty, ref object defaultObject, ref List<string> seen, ref object entry, ref object entryValue, ref IEnumerator entryEnumerator, ref object entryCurrent, ref int index, ref string label, ref bool isOutput, ref string fallback, CodeIDEPythonComponent component)
        {
            // Releases the held resource before writing flow 3; TrimStartExclusive ends the same
            // way with its list enumerator.
            disposable.Dispose();
            flow = 3;
            List<MSILAppDomainManager.getPercentSymbolGetCallType> outcome = default(List<MSILAppDomainManager.getPercentSymbolGetCallType>);

            return outcome;
        }

        private static void VTRECORDAttlistDecl(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> outputParameters, ref object[] values, ref int paramIndex, ref int counter, ref object value, ref Type? type, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo secondMethod, ref object secondInstance, ref Type secondType, ref object thirdInstance, ref MethodInfo thirdMethod, ref object[] thirdArguments, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int valueIndex, ref bool hasValue, ref PyTuple tuple, ref PyObject returned, ref PyTuple outputs, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Chooses by how the component's input at paramIndex takes data: item access gives
            // 228, list or tree access gives 231.
            int next = ((component.IsGrantedsetKeySpec[paramIndex].Access != GH_ParamAccess.item) ? 1 : 0) * 3 + 228;
            state = next;
        }

        private static List<string> setWrapNonExceptionThrowsGetRootSectionEntry(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref string raw, ref List<string> result, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            string value = enumerator.Current;
            current = value;
            // HashSet.Add returns false for an entry already present, so the first occurrence
            // gives 732 and each repeat 733; entries a, b, a give 732, 732, 733.
            int next = ((seen.Add(current)) ? 0 : 1) * 1 + 732;
            state = next;
            List<string> outcome = default(List<string>);

            return outcome;
        }

        private static List<string> TrimStartExclusive(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref string raw, ref List<string> result, ref HashSet<string> seen, ref string[] parts, ref int index, ref string part, ref List<string>.Enumerator enumerator, ref string current, CodeIDEPythonComponent component)
        {
            enumerator.Dispose();
            flow = 3;
            List<string> outcome = default(List<string>);

            return outcome;
        }

        private static string? GetIndexedPropertyVisibilityMask(ref int state, ref int flow, ref int target, Exception exception, ref Process process, ref object boxed, ref Regex regex, ref IEnumerator modules, ref string? modulePath, ref string fileName, ref string directory, ref IDisposable disposable)
        {
            // The cast requires each enumerated item to be a ProcessModule, otherwise
            // InvalidCastException is thrown.
            string path = ((System.Diagnostics.ProcessModule)modules.Current).FileName;
            modulePath = path;
            // A null or empty module path gives 608 and a real path 606.
            int next = ((string.IsNullOrEmpty(modulePath)) ? 1 : 0) * 2 + 606;
            state = next;
            string? outcome = default(string?);

            return outcome;
        }

        private static bool Certificategetmessage(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref byte[] data, ref CodeIDEPythonComponent.OperationCanceledExceptionSwitchValueState savedState, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document document, ref string code, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Passes the component's own FileSystemInfoControlCDelegateData to its
            // XmlSyntaxExceptionIgnoreCase before recording flow 5 with target 496; reader and the
            // other arguments are not used here.
            component.XmlSyntaxExceptionIgnoreCase(component.FileSystemInfoControlCDelegateData);
            flow = 5;
            target = 496;
            bool outcome = default(bool);

            return outcome;
        }

        private static bool getReplacementFallbackConfiguration(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref byte[] data, ref CodeIDEPythonComponent.OperationCanceledExceptionSwitchValueState savedState, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document document, ref string code, ref PyObject pyObject, ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            component.setTypeInformationGetSoapActionFromMethodBase = null;
            state = 473;
            bool outcome = default(bool);

            return outcome;
        }

        private static Task XUtilsIgnoreCase(ref int state, ref int flow, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // The gate comes from a static field, so every component instance shares one lock.
            object gate = getFullTrustAssembliesProcessMessageStart;
            lockObject = gate;
            bool taken = false;
            // lockTaken starts false, matching the Monitor.Enter(object, ref bool) convention
            // where the flag becomes true only once the lock is held, so a releasing step can tell
            // whether to exit.
            lockTaken = taken;
            state = 524;
            Task outcome = default(Task);

            return outcome;
        }

        private static string getEncodingNameGetInterfaces(ref int state, ref int flow, ref int target, Exception exception, ref List<string> candidates, ref string result, ref string value, ref object boxed, ref string item, ref List<string>.Enumerator listEnumerator, ref string text, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> enumerator, ref string current, ref IEnumerator<string> secondEnumerator, ref string secondCurrent, ref string combined)
        {
            // A present enumerator gives 650 and a null one 651, so a missing sequence takes its
            // own branch instead of being iterated.
            int next = ((enumerator != null) ? 0 : 1) * 1 + 650;
            state = next;
            string outcome = default(string);

            return outcome;
        }

        private static bool getXmlNsForClrTypeSparselyPopulatedArray(ref int state, ref int flow, ref int target, Exception exception, ref PyObject function, ref Py.GILState gil, ref PyObject returned, ref object value, ref BoundingBox box, ref object boxedBox, ref bool result, ref BoundingBox bounds, CodeIDEPythonComponent component)
        {
            // Calls the Python function with no arguments; this must run while the GIL is held,
            // and a Python error surfaces as a PythonException thrown from Invoke.
            PyObject invoked = function.Invoke();
            returned = invoked;
            state = 405;
            bool outcome = default(bool);

            return outcome;
        }

        private static void PopipoprChild(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> outputParameters, ref object[] values, ref int paramIndex, ref int counter, ref object value, ref Type? type, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo secondMethod, ref object secondInstance, ref Type secondType, ref object thirdInstance, ref MethodInfo thirdMethod, ref object[] thirdArguments, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int valueIndex, ref bool hasValue, ref PyTuple tuple, ref PyObject returned, ref PyTuple outputs, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // The GILState is kept so a later step can dispose it; disposing releases the
            // interpreter lock, and until then other threads cannot enter Python.
            Py.GILState acquired = Py.GIL();
            gil = acquired;
            state = 240;
        }

        private static List<string> MultitargetingHelpersClientChannelSinkStack(ref int state, ref int flow, ref int target, Exception exception, ref List<string> result, ref bool found, ref string line, ref object boxed, ref IEnumerator<string> enumerator, ref string current, ref string trimmed, ref string candidate)
        {
            // The current line is stored before advancing, so the item already read is kept even
            // when it is the last.
            result.Add(current);
            // Another item gives 1 * -5 + 714 = 709 and an exhausted enumerator 714; three lines
            // give 709, 709, 714.
            int next = ((enumerator.MoveNext()) ? 1 : 0) * -5 + 714;
            state = next;
            List<string> outcome = default(List<string>);

            return outcome;
        }

        private static string IsolationInteropgetGUID(ref int state, ref int flow, ref int target, ref object boxed, ref string result, ref Process process, ref Process started, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string errorText, CodeIDEPythonComponent component)
        {
            // Waits at most 60000 milliseconds: exiting in time gives 370 and a timeout 369.
            // WaitForExit with a timeout returns false without stopping the process, so on the
            // timeout branch it is still running.
            int next = ((process.WaitForExit(60000)) ? 1 : 0) * 1 + 369;
            state = next;
            string outcome = default(string);

            return outcome;
        }

        private static PyRuntimeInfo WriteMetadataICustomDebuggerNotification(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler handler, ref PyRuntimeInfo found, ref string[] lines, ref PyRuntimeInfo info, ref string line, ref string text, ref Exception caught, ref string path, string executable, bool flag, bool secondFlag)
        {
            // A null or empty VersionDll gives 1 * 7 + 749 = 756, otherwise 749.
            int next = ((string.IsNullOrEmpty(info.VersionDll)) ? 1 : 0) * 7 + 749;
            state = next;
            PyRuntimeInfo outcome = default(PyRuntimeInfo);

            return outcome;
        }

        private static void getWebNameCreateActContextParametersSourceDefinitionAppid(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<MSILAppDomainManager.getPercentSymbolGetCallType> outputParameters, ref object[] values, ref int paramIndex, ref int counter, ref object value, ref Type? type, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo secondMethod, ref object secondInstance, ref Type secondType, ref object thirdInstance, ref MethodInfo thirdMethod, ref object[] thirdArguments, ref Py.GILState gil, ref List<PyObject> pyArgs, ref PyDict scope, ref int valueIndex, ref bool hasValue, ref PyTuple tuple, ref PyObject returned, ref PyTuple outputs, ref int outputCount, ref int outputIndex, ref PyObject item, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // A scope dictionary not yet created gives 271 and an existing one 270.
            int next = ((scope) == null ? 1 : 0) * 1 + 270;
            state = next;
        }
    }
}

/*
 * Holds single steps of several larger state-driven routines of the Python script component. Each
 * static method receives its routine's working variables by reference, does one small piece of
 * work, and writes state, resumeState or nextState to choose what comes next. The steps cover
 * several jobs: pointing Python.NET at a runtime, taking the Python global interpreter lock, and
 * rebuilding Grasshopper outputs from the component's FromFileTimeUtcRSAPKCSSignatureDescription
 * entries. Others walk Python objects through delegates held in LIBFLAGSGetStringAndRelease
 * fields, filter files by extension and release enumerators. The variables live in the caller, so
 * a value one step stores, such as gil or disposable, is what a later step reads, and the steps
 * only make sense in the order the state numbers select.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using GhostWriter.Properties;
using GhostWriter.src;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// One step of a routine that yields a list of
        /// getInstancesgetUnicodeEncoded.GuestMemberAccessMask. The long ref list is that routine's
        /// whole set of working variables, and every step with this signature shares it. This step
        /// checks the static field scodeIAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGS and moves to 116
        /// while it is still null and to 117 once it holds a value, returning default because it
        /// produces no list itself.
        /// </summary>
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> CrossAppDomainXMLLang(ref int state, ref int resumeState, ref int nextState, Exception exception, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> result, ref string text, ref string[] lines, ref object value, ref string name, ref Py.GILState gil, ref object scope, ref object module, ref object attribute, ref IEnumerator items, ref object key, ref object entry, ref string path, ref Dictionary<string, (string, string)> map, ref Regex pattern, ref IEnumerator keyEnumerator, ref string line, ref string prefix, ref string suffix, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherMap, ref bool found, ref string[] fields, ref int index, ref string typeName, ref Match match, ref int count, ref int position, ref int start, ref int end, ref object current, ref string label, ref string description, ref bool isOptional, ref string access, ref string kind, ref List<string> names, ref object info, ref object member, ref object target, ref object source, ref List<string> descriptions, ref object param, ref object paramType, ref IEnumerator memberEnumerator, ref object memberCurrent, ref int memberIndex, ref string memberName, ref bool done, ref string comment, CodeIDEPythonComponent component) 
        {
            state = LIBFLAGSGetStringAndRelease.scodeIAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGS == null ? 116 : 117;
            return default;
        }
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> InitialQuotePunctuationFileAttributes(ref int state, ref int resumeState, ref int nextState, Exception exception, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> result, ref string text, ref string[] lines, ref object value, ref string name, ref Py.GILState gil, ref object scope, ref object module, ref object attribute, ref IEnumerator items, ref object key, ref object entry, ref string path, ref Dictionary<string, (string, string)> map, ref Regex pattern, ref IEnumerator keyEnumerator, ref string line, ref string prefix, ref string suffix, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherMap, ref bool found, ref string[] fields, ref int index, ref string typeName, ref Match match, ref int count, ref int position, ref int start, ref int end, ref object current, ref string label, ref string description, ref bool isOptional, ref string access, ref string kind, ref List<string> names, ref object info, ref object member, ref object target, ref object source, ref List<string> descriptions, ref object param, ref object paramType, ref IEnumerator memberEnumerator, ref object memberCurrent, ref int memberIndex, ref string memberName, ref bool done, ref string comment, CodeIDEPythonComponent component) 
        {
            // keyEnumerator is a non-generic IEnumerator, which need not implement IDisposable, so
            // the as test leaves disposable null instead of throwing when it doesn't.
            IDisposable enumeratorDisposable = keyEnumerator as System.IDisposable;
            disposable = enumeratorDisposable;
            // Branches on whether there is anything to release: 171 when the enumerator was
            // disposable, 172 when not, so a later Dispose call only ever runs on a real object.
            state = disposable != null ? 171 : 172;
            return default;
        }
        private static void ThreadPoolEnqueueWorkObjectCharUnknown(ref int state, ref int resumeState, ref int nextState, ref object sender, ref string pythonPath, ref string pythonHome, ref string version, ref string libraryPath, ref string sitePackages, ref string scriptsPath, ref string dllPath, ref string exePath, ref string message, ref string header, ref string footer, ref string details, ref string errorText, ref string logText, ref DefaultInterpolatedStringHandler handler, ref string formatted, ref string caption, ref string title, ref string summary, string argument, string extra, CodeIDEPythonComponent component) 
        {
            // getDefaultStringPid writes straight into the component field DivUnIsEnum through its
            // out argument, so the result is stored on the instance rather than in a local.
            component.getDefaultStringPid(out component.DivUnIsEnum);

            component.setDelegateCurrentInfo = true;

            // None of the path, version or message variables passed in are read or changed here;
            // the step only fills the field, raises setDelegateCurrentInfo and finishes with
            // resumeState 0.
            resumeState = 0;
        }
        /// <summary>
        /// Step of the routine that handles one solve. Its variables include the Grasshopper data
        /// access, the input and output description lists, reflection helpers for casting and
        /// setting values, and the Python arguments, locals, function and result tuple.
        /// </summary>
        private static void AccountCertAdminsSidFromResult(ref int state, ref int resumeState, ref int nextState, Exception exception, ref object returnValue, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object converted, ref Type targetType, ref object instance, ref MethodInfo castMethod, ref object[] castArguments, ref MethodInfo convertMethod, ref object convertedValue, ref Type outputType, ref object outputValue, ref MethodInfo setMethod, ref object[] setArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int paramIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyResult, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess) 
        {
            // Py.GIL takes Python's global interpreter lock for the current thread; every touch of
            // a PyObject later in this routine requires the lock to be held.
            Py.GILState acquired = Py.GIL();
            // The GILState must be disposed to release the lock, and that has to happen after the
            // Python calls are finished, so it is kept in the shared gil variable where a later
            // step can reach it; dropping it would leave the lock held.
            gil = acquired;
            state = 252;
        }
        /// <summary>
        /// Step of a string routine that works with a Process, a command and its arguments, the
        /// standard output and error text, a Regex with its matches, and a version string.
        /// </summary>
        private static string AssemblyKeyFileAttributeGetGenericTypeDefinition(ref int state, ref int resumeState, ref int nextState, Exception exception, ref Process process, ref object output, ref Regex pattern, ref IEnumerator matches, ref string command, ref string arguments, ref string standardOutput, ref string standardError, ref string line, ref string version, ref IDisposable disposable) 
        {
            // disposable was stored by an earlier step of the same routine and is disposed here
            // without a null check, so this step must only be reached when it was set.
            disposable.Dispose();
            resumeState = 3;
            return default;
        }
        /// <summary>
        /// No variable changes here; whatever path led to this step goes on at 160 unconditionally.
        /// </summary>
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> getIsAppEarlierThanWindowsPhoneMangocFileNameeFixedBuffer(ref int state, ref int resumeState, ref int nextState, Exception exception, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> result, ref string text, ref string[] lines, ref object value, ref string name, ref Py.GILState gil, ref object scope, ref object module, ref object attribute, ref IEnumerator items, ref object key, ref object entry, ref string path, ref Dictionary<string, (string, string)> map, ref Regex pattern, ref IEnumerator keyEnumerator, ref string line, ref string prefix, ref string suffix, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherMap, ref bool found, ref string[] fields, ref int index, ref string typeName, ref Match match, ref int count, ref int position, ref int start, ref int end, ref object current, ref string label, ref string description, ref bool isOptional, ref string access, ref string kind, ref List<string> names, ref object info, ref object member, ref object target, ref object source, ref List<string> descriptions, ref object param, ref object paramType, ref IEnumerator memberEnumerator, ref object memberCurrent, ref int memberIndex, ref string memberName, ref bool done, ref string comment, CodeIDEPythonComponent component) 
        {
            state = 160;
            return default;
        }
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> GetTypeLibVersionForAssemblyRemoveEventHandler(ref int state, ref int resumeState, ref int nextState, Exception exception, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> result, ref string text, ref string[] lines, ref object value, ref string name, ref Py.GILState gil, ref object scope, ref object module, ref object attribute, ref IEnumerator items, ref object key, ref object entry, ref string path, ref Dictionary<string, (string, string)> map, ref Regex pattern, ref IEnumerator keyEnumerator, ref string line, ref string prefix, ref string suffix, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherMap, ref bool found, ref string[] fields, ref int index, ref string typeName, ref Match match, ref int count, ref int position, ref int start, ref int end, ref object current, ref string label, ref string description, ref bool isOptional, ref string access, ref string kind, ref List<string> names, ref object info, ref object member, ref object target, ref object source, ref List<string> descriptions, ref object param, ref object paramType, ref IEnumerator memberEnumerator, ref object memberCurrent, ref int memberIndex, ref string memberName, ref bool done, ref string comment, CodeIDEPythonComponent component) 
        {
            // Same null test used by other steps on a LIBFLAGSGetStringAndRelease field: 113 while
            // IteratorOfTToIteratorAdaptergetLocalPath is unset, 114 once it is set.
            state = LIBFLAGSGetStringAndRelease.IteratorOfTToIteratorAdaptergetLocalPath == null ? 113 : 114;
            return default;
        }
        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> DomainTraceGuidQueryList(ref int state, ref int resumeState, ref int nextState, Exception exception, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> result, ref string text, ref string[] lines, ref object value, ref string name, ref Py.GILState gil, ref object scope, ref object module, ref object attribute, ref IEnumerator items, ref object key, ref object entry, ref string path, ref Dictionary<string, (string, string)> map, ref Regex pattern, ref IEnumerator keyEnumerator, ref string line, ref string prefix, ref string suffix, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherMap, ref bool found, ref string[] fields, ref int index, ref string typeName, ref Match match, ref int count, ref int position, ref int start, ref int end, ref object current, ref string label, ref string description, ref bool isOptional, ref string access, ref string kind, ref List<string> names, ref object info, ref object member, ref object target, ref object source, ref List<string> descriptions, ref object param, ref object paramType, ref IEnumerator memberEnumerator, ref object memberCurrent, ref int memberIndex, ref string memberName, ref bool done, ref string comment, CodeIDEPythonComponent component) 
        {
            // Current is read without a MoveNext in this step, so it must only follow a step whose
            // MoveNext on memberEnumerator returned true; before that, or past the end, Current is
            // not a valid element.
            object x = memberEnumerator.Current;
            memberCurrent = x;
            // With the member saved in memberCurrent, the routine moves to 158 if
            // CHINESELUNISOLARProfileSingleProcess is still null and to 159 otherwise.
            state = LIBFLAGSGetStringAndRelease.CHINESELUNISOLARProfileSingleProcess == null ? 158 : 159;

            return default;
        }

        /// <summary>
        /// Step of a bool routine whose variables include a folder, a set of extensions, the Python
        /// lock, Python scope and module objects, file and directory enumerators, a file name and a
        /// running count.
        /// </summary>
        private static bool RemoveAllPrincipalPermission(ref int state, ref int resumeState, ref int nextState, Exception exception, ref string folder, ref string extension, ref HashSet<string> extensions, ref Py.GILState gil, ref object scope, ref object module, ref object paths, ref object files, ref IEnumerator fileEnumerator, ref object file, ref IEnumerator directoryEnumerator, ref object directory, ref string fileName, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string message, CodeIDEPythonComponent component) 
        {
            // Releases whichever enumerator an earlier step stored in disposable; Dispose is
            // called unchecked, so the value must be non-null here.
            disposable.Dispose();
            resumeState = 3;
            return default;
        }

        /// <summary>
        /// Step of a string routine built around a native handle, flags, an id, caption text and an
        /// owner object.
        /// </summary>
        private static string useApmPatternNetworkSid(ref int state, ref int resumeState, ref int nextState, Exception exception, ref uint flags, ref uint id, ref nint handle, ref string text, ref string caption, ref object owner, ref string result) 
        {
            // Marshal.PtrToStringAnsi reads bytes from handle up to the first zero byte and
            // decodes them with the system ANSI code page, so handle must point at such a
            // zero-terminated string.
            string converted = Marshal.PtrToStringAnsi( handle );
            text = converted;
            // Null or empty text goes to 360, the same state a zero handle reaches in
            // YieldTYPEFLAGS, so both kinds of failure continue on one path; real text goes on at
            // 353.
            state = string.IsNullOrEmpty( text ) ? 360 : 353;

            return default;

        }

        /// <summary>
        /// Step of the solve routine that decides how one input is read. The description at
        /// inputIndex decides: list access goes to 244, while item and tree access both go to 245.
        /// inputIndex must be a valid index into FromFileTimeUtcRSAPKCSSignatureDescription or the
        /// indexer throws.
        /// </summary>
        private static void OutTypeMaskTransitionTime(ref int state, ref int resumeState, ref int nextState, Exception exception, ref object returnValue, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object converted, ref Type targetType, ref object instance, ref MethodInfo castMethod, ref object[] castArguments, ref MethodInfo convertMethod, ref object convertedValue, ref Type outputType, ref object outputValue, ref MethodInfo setMethod, ref object[] setArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int paramIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyResult, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            state = component.FromFileTimeUtcRSAPKCSSignatureDescription[inputIndex].Access == GH_ParamAccess.list ? 244 : 245;
        }

        /// <summary>
        /// Step of a bool routine that walks file paths from an IEnumerator of strings and tests
        /// each one against an extension set.
        /// </summary>
        private static bool RequireHexPrefixPolicyLevelType(ref int state, ref int resumeState, ref int nextState, Exception exception, ref string folder, ref object settings, ref HashSet<string> extensions, ref AvailableWaitHandleNumLocalTimeMark.GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction options, ref IEnumerator<string> files, ref string file, ref string extension, ref bool found, CodeIDEPythonComponent component)
        {
            // Path.GetExtension keeps the leading dot, so for file "shape.py" extension is ".py",
            // and a name without an extension yields an empty string; entries in extensions must
            // include the dot to match.
            string fileExtension = Path.GetExtension( file );
            extension = fileExtension;
            // Files whose extension is in the set go to 683, all others to 682; whether "PY"
            // matches ".py" depends on the comparer the HashSet was built with.
            state = extensions.Contains( extension ) ? 683 : 682;

            return default;
        }

        /// <summary>
        /// Keeps the existing output parameter at outputIndex and only rewrites its labels and
        /// access from the description at specIndex, unlike GuidResultMemberPrimitiveUnTyped, which
        /// replaces the parameter. Name, NickName and Description are set through
        /// IGH_InstanceDescription, and NickName takes the Name as well, so the short label equals
        /// the full name.
        /// </summary>
        private static void DelegateEntrygetIsVirtual(ref int state, ref int resumeState, ref int nextState, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputs, ref int inputIndex, ref int inputSpecIndex, ref Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param newInputParam, ref int outputIndex, ref int specIndex, ref Type outputType, ref Grasshopper.Kernel.IGH_Param newOutputParam, ref Grasshopper.Kernel.IGH_Param outputParam, ref object data, CodeIDEPythonComponent component) 
        {
            ((Grasshopper.Kernel.IGH_InstanceDescription)component.Params.Output[outputIndex]).Name = component.FromFileTimeUtcRSAPKCSSignatureDescription[specIndex].Name;
            ((Grasshopper.Kernel.IGH_InstanceDescription)component.Params.Output[outputIndex]).NickName = component.FromFileTimeUtcRSAPKCSSignatureDescription[specIndex].Name;
            ((Grasshopper.Kernel.IGH_InstanceDescription)component.Params.Output[outputIndex]).Description = component.FromFileTimeUtcRSAPKCSSignatureDescription[specIndex].Description;
            component.Params.Output[outputIndex].Access = component.FromFileTimeUtcRSAPKCSSignatureDescription[specIndex].Access;
            // Both this step and the replacing one continue at 211, so the steps after it see an
            // updated output at outputIndex either way.
            state = 211;
        }

        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> EnumAssemblyFilesFlagsWindowsIdentity(ref int state, ref int resumeState, ref int nextState, Exception exception, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> result, ref string text, ref string[] lines, ref object value, ref string name, ref Py.GILState gil, ref object scope, ref object module, ref object attribute, ref IEnumerator items, ref object key, ref object entry, ref string path, ref Dictionary<string, (string, string)> map, ref Regex pattern, ref IEnumerator keyEnumerator, ref string line, ref string prefix, ref string suffix, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherMap, ref bool found, ref string[] fields, ref int index, ref string typeName, ref Match match, ref int count, ref int position, ref int start, ref int end, ref object current, ref string label, ref string description, ref bool isOptional, ref string access, ref string kind, ref List<string> names, ref object info, ref object member, ref object target, ref object source, ref List<string> descriptions, ref object param, ref object paramType, ref IEnumerator memberEnumerator, ref object memberCurrent, ref int memberIndex, ref string memberName, ref bool done, ref string comment, CodeIDEPythonComponent component) 
        {
            // Like BindingFlagsExclusiveScheduler with 601 and ByteLdlocaS with 4 and 674, this
            // step leaves state alone and sets resumeState and nextState as a pair, fixing where
            // the routine goes on instead of choosing it from data.
            resumeState = 5;
            nextState = 138;
            return default;
        }

        /// <summary>
        /// Step of a bool routine that runs while the component reads back its data from a
        /// GH_IReader; its variables include Rhino and Grasshopper documents, a Task with its
        /// awaiter, the Python lock and a Python module.
        /// </summary>
        private static bool ByteLdlocaS(ref int state, ref int resumeState, ref int nextState, Exception exception, ref int attempt, ref object value, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Rhino.RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document ghDocument, ref PyObject module, ref Exception error, GH_IReader reader, CodeIDEPythonComponent component) 
        {
            // The component's own KeyInfoMCMkeysNoFault is handed to
            // HashCollisionThresholdCreateQualifiedName, so that call sees the field as it stands
            // at this point in the read.
            component.HashCollisionThresholdCreateQualifiedName( component.KeyInfoMCMkeysNoFault );
            resumeState = 4;
            nextState = 674;
            return default;
        }

        /// <summary>
        /// Same resumeState 5 pairing as EnumAssemblyFilesFlagsWindowsIdentity, here with 601 as
        /// the state to continue at.
        /// </summary>
        private static bool BindingFlagsExclusiveScheduler(ref int state, ref int resumeState, ref int nextState, Exception exception, ref string folder, ref string extension, ref HashSet<string> extensions, ref Py.GILState gil, ref object scope, ref object module, ref object paths, ref object files, ref IEnumerator fileEnumerator, ref object file, ref IEnumerator directoryEnumerator, ref object directory, ref string fileName, ref IDisposable disposable, ref int count, ref string text, ref bool found, ref string message, CodeIDEPythonComponent component) 
        {
            resumeState = 5;
            nextState = 601;
            return default;
        }

        private static Bitmap NilgetNaNSymbol(ref int state, ref int resumeState, ref int nextState)
        {
            // The image comes from the PythonCartoon2 resource, and the routine ends in this one
            // step with it as the result.
            Bitmap icon = Resources.PythonCartoon2;
            resumeState = 0;
            return icon;
        }

        private static void getTryLengthProbeForSufficientStack(ref int state, ref int resumeState, ref int nextState, Exception exception, ref Task task, ref object value, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // pythonReadyThisSolve is static, since this static step reaches it without the
            // component, so clearing it affects every instance of the component, not only this
            // one.
            pythonReadyThisSolve = false;
            state = 218;
        }

        private static string MarshalAsAttributeHostProtectionPermission(ref int state, ref int resumeState, ref int nextState, Exception exception, ref Process process, ref object output, ref Regex pattern, ref IEnumerator matches, ref string command, ref string arguments, ref string result, ref IDisposable disposable) 
        {
            // Hands back whatever earlier steps left in result as the routine's final string and
            // ends it with resumeState 0.
            string found = result;
            resumeState = 0;
            return found;
        }

        private static string YieldTYPEFLAGS(ref int state, ref int resumeState, ref int nextState, Exception exception, ref uint flags, ref uint id, ref nint handle, ref string text, ref string caption, ref object owner, ref string result)
        {
            // getCanReuseTransformIsRunning maps id to a native handle; a zero handle goes to 360
            // and any other to 352, so steps on the 352 path only read through a non-zero handle.
            nint opened = getCanReuseTransformIsRunning( id );
            handle = opened;
            state = handle == System.IntPtr.Zero ? 360 : 352;

            return default;
        }

        private static List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> LanguagegetDeniedPermissions(ref int state, ref int resumeState, ref int nextState, Exception exception, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> result, ref string text, ref string[] lines, ref object value, ref string name, ref Py.GILState gil, ref object scope, ref object module, ref object attribute, ref IEnumerator items, ref object key, ref object entry, ref string path, ref Dictionary<string, (string, string)> map, ref Regex pattern, ref IEnumerator keyEnumerator, ref string line, ref string prefix, ref string suffix, ref IDisposable disposable, ref Dictionary<string, (string, string)> otherMap, ref bool found, ref string[] fields, ref int index, ref string typeName, ref Match match, ref int count, ref int position, ref int start, ref int end, ref object current, ref string label, ref string description, ref bool isOptional, ref string access, ref string kind, ref List<string> names, ref object info, ref object member, ref object target, ref object source, ref List<string> descriptions, ref object param, ref object paramType, ref IEnumerator memberEnumerator, ref object memberCurrent, ref int memberIndex, ref string memberName, ref bool done, ref string comment, CodeIDEPythonComponent component) 
        {
            // Calls the delegate in the Target field and passes the field's own holder first, then
            // scope and key, the way a CallSite<T> is invoked; the value found for key is kept in
            // entry.
            object invoked = LIBFLAGSGetStringAndRelease.ExportAsBitContractAbbreviatorAttribute.Target.Invoke( LIBFLAGSGetStringAndRelease.ExportAsBitContractAbbreviatorAttribute, scope, key );
            entry = invoked;
            // Routes to 60 while MdConstantgetWritableType is still null and to 61 once it exists,
            // the same null-first pattern as the other LIBFLAGSGetStringAndRelease checks.
            state = LIBFLAGSGetStringAndRelease.MdConstantgetWritableType == null ? 60 : 61;

            return default;
        }

        /// <summary>
        /// Step of a routine that works on a Python value: its items as PyObjects, the plain and
        /// converted value lists, the target itemType, and the data access slot at index.
        /// </summary>
        private static void DNNDictionaryKeyCollection(ref int state, ref int resumeState, ref int nextState, Exception exception, ref List<PyObject> pyItems, ref List<object> values, ref Type itemType, ref List<object> convertedValues, ref List<PyObject>.Enumerator enumerator, ref object item, ref object value, PyObject pyValue, IGH_DataAccess dataAccess, int index) 
        {
            // List<PyObject>.Enumerator is a struct passed by ref, so Dispose acts on the caller's
            // enumerator itself and not on a copy of it.
            enumerator.Dispose();
            resumeState = 4;
        }

        private static bool PropertyInfoHashValueSize(ref int state, ref int resumeState, ref int nextState, Exception exception, ref int attempt, ref object value, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Rhino.RhinoDoc rhinoDocument, ref Grasshopper.Kernel.GH_Document ghDocument, ref PyObject module, ref Exception error, GH_IReader reader, CodeIDEPythonComponent component)
        {
            // Only resumeState is set; any nextState left by an earlier step is kept as it was.
            resumeState = 5;
            return default;
        }

        private static void GuidResultMemberPrimitiveUnTyped(ref int state, ref int resumeState, ref int nextState, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputs, ref int inputIndex, ref int inputSpecIndex, ref Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref Grasshopper.Kernel.IGH_Param newInputParam, ref int outputIndex, ref int specIndex, ref Type outputType, ref Grasshopper.Kernel.IGH_Param newOutputParam, ref Grasshopper.Kernel.IGH_Param outputParam, ref object data, CodeIDEPythonComponent component) 
        {
            // The old output is removed first so the new one can take its place;
            // RegisterOutputParam then inserts at the same outputIndex, which keeps the order of
            // the other outputs unchanged.
            component.Params.UnregisterOutputParameter(component.Params.Output[outputIndex], true);
            // outputType must be a concrete type with a public parameterless constructor that
            // implements IGH_Param; otherwise CreateInstance or the cast throws, and by then the
            // old output has already been unregistered.
            Grasshopper.Kernel.IGH_Param created = (Grasshopper.Kernel.IGH_Param)Activator.CreateInstance(outputType);
            newOutputParam = created;
            newOutputParam.Name = component.FromFileTimeUtcRSAPKCSSignatureDescription[specIndex].Name;
            newOutputParam.NickName = component.FromFileTimeUtcRSAPKCSSignatureDescription[specIndex].Name;
            newOutputParam.Description = component.FromFileTimeUtcRSAPKCSSignatureDescription[specIndex].Description;
            newOutputParam.Access = component.FromFileTimeUtcRSAPKCSSignatureDescription[specIndex].Access;
            // Labels and access are set before registering, so the parameter enters the component
            // already carrying the description at specIndex.
            component.Params.RegisterOutputParam(newOutputParam, outputIndex);
            state = 211;
        }

        private static void IsSymbolgetNameClaimType(ref int state, ref int resumeState, ref int nextState, Exception exception, ref object returnValue, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object converted, ref Type targetType, ref object instance, ref MethodInfo castMethod, ref object[] castArguments, ref MethodInfo convertMethod, ref object convertedValue, ref Type outputType, ref object outputValue, ref MethodInfo setMethod, ref object[] setArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int paramIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyResult, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // inputValues and inputs are both indexed by paramIndex, so the two lists must line up
            // entry for entry; hasValue records whether this input received any data.
            bool valuePresent = inputValues[paramIndex] != null;
            hasValue = valuePresent;
            // Optional inputs go to 256 and required ones to 255, so what happens when hasValue is
            // false can differ between the two kinds.
            state = inputs[paramIndex].IsOptional ? 256 : 255;
        }

        private static Task getTodayArrayList(ref int state, ref int resumeState, ref int nextState,  Exception exception, ref object value,  ref bool completed,  ref Task task,  CodeIDEPythonComponent component) 
        {
            // Unlike the LIBFLAGSGetStringAndRelease checks, the set case comes first here: 315
            // when the static EnableDelegationResolveSystemPolicy is non-null, 316 when it is
            // null.
            state = EnableDelegationResolveSystemPolicy != null ? 315 : 316;

            return default;
        }

        private static void VARFLAGFREQUESTEDITgetKeyAlgorithm(ref int state, ref int resumeState, ref int nextState, ref object value, ref string message, ref CodeIDEPythonComponent.ReasonSafeBuffer buffer, ref DefaultInterpolatedStringHandler handler,  CodeIDEPythonComponent component)
        {
            // Python.NET reads Runtime.PythonDLL when the engine starts, so the DLL path from
            // pyRuntimeInfo has to be in place before any initialization in the routine.
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            // pyExePath is static, so the interpreter path stored here is shared by every instance
            // of the component.
            pyExePath = pyRuntimeInfo.PythonExe;
            // An embedded runtime goes to 343 and any other runtime to 339, so the two kinds of
            // install are set up along separate paths.
            state = pyRuntimeInfo.IsEmbedded ? 343 : 339;
        }

        private static void FailIgnoreHexIntPtrType(ref int state, ref int resumeState, ref int nextState,  ref string text, ref bool flag,  ref string message,  CodeIDEPythonComponent component)
        {
            // Only resumeState changes; text, flag and message are left as the caller had them.
            resumeState = 0;
        }

        private static void UTFDecoderRestoreFlow(ref int state, ref int resumeState, ref int nextState, Exception exception, ref object returnValue, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputs, ref List<getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputs, ref object[] inputValues, ref int inputIndex, ref int outputIndex, ref object converted, ref Type targetType, ref object instance, ref MethodInfo castMethod, ref object[] castArguments, ref MethodInfo convertMethod, ref object convertedValue, ref Type outputType, ref object outputValue, ref MethodInfo setMethod, ref object[] setArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int paramIndex, ref bool hasValue, ref PyTuple argumentTuple, ref PyObject function, ref PyTuple resultTuple, ref int resultIndex, ref int resultCount, ref PyObject pyResult, ref PythonException pythonException, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // Only resumeState changes here; state keeps whatever value the previous step gave it.
            resumeState = 3;
        }

        private static string FormKCDisallowUnassignedIsNegativeInfinity(ref int state, ref int resumeState, ref int nextState, Exception exception, ref Process process, ref object output, ref Regex pattern, ref IEnumerator matches, ref string command, ref string arguments, ref string result, ref IDisposable disposable)
        {
            // process is tested for null, so the steps reached through 379 can use it without
            // checking again; 380 is taken when no Process object exists.
            state = process != null ? 379 : 380;

            return default;
        }
    }
}

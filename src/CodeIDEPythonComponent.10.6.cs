/*
 * Runs the Python code component's work as a chain of small static steps of a resumable state
 * machine. Each step reads and writes the caller's variables through ref parameters, does one
 * thing, and then either writes nextState to pick the next step or writes exitCode to stop. The
 * steps find Python runtimes and candidate paths, parse version text, resolve names on Python
 * modules through cached dynamic call sites, walk and dispose enumerators, release a monitor and
 * clear component fields. A step that only moves on returns its type's default, so any real result
 * travels back through the ref variables or through a stopping step's return value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Completion step that sets the shared counter back to zero and moves on to state 190. It
        /// builds no completions, returns null, and ignores every other parameter.
        /// </summary>
        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>
            PrepareDelegateSafeFileHandle(ref int nextState, ref int exitCode, ref int resumeState, Exception exception,
                ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> completions,
                ref string source, ref string[] lines, ref object scope, ref string attributeName, ref Py.GILState gil, ref object module,
                ref object globals, ref object attribute, ref IEnumerator attributeEnumerator, ref object entry, ref object entryValue, ref string entryName,
                ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator enumerator,
                ref string prefix, ref string signature, ref string documentation, ref IDisposable disposable,
                ref Dictionary<string, (string, string)> signatureMap, ref bool isMember, ref string[] segments, ref int index,
                ref string line, ref Match match, ref int start, ref int length, ref int column, ref int depth,
                ref object target, ref string text, ref string typeName, ref bool isCallable, ref string label,
                ref string description, ref List<string> members, ref object member, ref object memberType, ref object memberDoc,
                ref object memberValue, ref List<string> memberNames, ref object child, ref object value,
                ref IEnumerator childEnumerator, ref object childItem, ref int count, ref string childName, ref bool found,
                ref string kind, CodeIDEPythonComponent component)
        {
            int initial = 0;
            // count is a ref into the caller's state, so later steps that count start from this
            // zero and not from a value left by an earlier pass.
            count = initial;
            nextState = 190;
            List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result = default;
            return result;
        }

        /// <summary>
        /// Picks the next state from the static pyRuntimeInfo alone: 554 when it has been set, 558
        /// when it is still null. The closure, lock and message parameters are not read.
        /// </summary>
        private static void FinalReleaseComObjectDefaultInterface(ref int nextState, ref int exitCode, ref int resumeState,
            ref StaticMethodOnlyLPTStr closure, ref object lockObject,
            ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
        {
            // pyRuntimeInfo is read without an instance, so this branch depends on shared static
            // state rather than on the component passed in.
            int next = pyRuntimeInfo != null ? 554 : 558;
            nextState = next;
        }

        /// <summary>
        /// Disposes the Python object held in the caller's variable and stops with exitCode 0,
        /// returning null. The module and name arguments are not used.
        /// </summary>
        private static PyObject MarshalManagedToNativeSubscribe(ref int nextState, ref int exitCode, ref int resumeState,
            ref PyObject pyObject, PyModule module, string name)
        {
            // pyObject is passed by ref, so this disposes the caller's own object. A null value
            // here throws NullReferenceException before exitCode is set.
            pyObject.Dispose();
            exitCode = 0;
            return null;
        }

        /// <summary>
        /// Stops with exitCode 5 and records 482 in resumeState, leaving nextState as it was. None
        /// of the reader, settings or task parameters are touched, and it returns false.
        /// </summary>
        private static bool BestFitUseAssemTKINDMODULE(ref int nextState, ref int exitCode, ref int resumeState, Exception exception,
            ref object lockObject, ref byte[] data, ref getVariantTypeIBindableIterableOrIIterable settings,
            ref Version version, ref int attempt, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil,
            ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string path, ref PyObject pyResult,
            ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            exitCode = 5;
            resumeState = 482;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Stops with exitCode 0 and returns the component's embedded bitmap resource. It reads
        /// none of its inputs.
        /// </summary>
        private static Bitmap AsAnyMarshalergetMaxCapacity(ref int nextState, ref int exitCode, ref int resumeState)
        {
            Bitmap icon = Properties.Resources.PythonCartoon2;
            exitCode = 0;
            return icon;
        }

        /// <summary>
        /// Stops with exitCode 5 and returns null. None of the process, regex or version-text
        /// parameters are read.
        /// </summary>
        private static string WriteDataEventCacheEntry(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref Process process,
            ref object lockObject, ref Regex pattern, ref IEnumerator lineEnumerator, ref string output, ref string line, ref string text,
            ref string version, ref string major, ref string minor, ref IDisposable disposable)
        {
            exitCode = 5;
            string result = default;
            return result;
        }

        /// <summary>
        /// First step of runtime discovery. It records whether the host OS is Windows, starts an
        /// empty runtime list, takes an enumerator over the component's path list and moves on to
        /// state 560.
        /// </summary>
        private static List<PyRuntimeInfo>
            ERRORMRMMAPNOTFOUNDSYSKIND(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref bool isWindows,
                ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string version,
                ref PyRuntimeInfo runtime, ref string executable, CodeIDEPythonComponent component)
        {
            bool windows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            isWindows = windows;
            // The list is handed back through runtimes and not through the return value, which
            // stays null here.
            List<PyRuntimeInfo> found = new List<PyRuntimeInfo>();
            runtimes = found;
            // List<string>.Enumerator is a struct, so it is stored in the ref variable and later
            // steps must advance that same variable. A copy taken elsewhere would keep its own
            // position, and calling MoveNext on it would not move this one.
            List<string>.Enumerator paths = component.setSafeWaitHandleReleaseAllResources().GetEnumerator();
            pathEnumerator = paths;
            nextState = 560;
            List<PyRuntimeInfo> result = default;
            return result;
        }

        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>
            AmbiguousMatchExceptionGetAssemblyName(ref int nextState, ref int exitCode, ref int resumeState, Exception exception,
                ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> completions,
                ref string source, ref string[] lines, ref object scope, ref string attributeName, ref Py.GILState gil, ref object module,
                ref object globals, ref object attribute, ref IEnumerator attributeEnumerator, ref object entry, ref object entryValue, ref string entryName,
                ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator enumerator,
                ref string prefix, ref string signature, ref string documentation, ref IDisposable disposable,
                ref Dictionary<string, (string, string)> signatureMap, ref bool isMember, ref string[] segments, ref int index,
                ref string line, ref Match match, ref int start, ref int length, ref int column, ref int depth,
                ref object target, ref string text, ref string typeName, ref bool isCallable, ref string label,
                ref string description, ref List<string> members, ref object member, ref object memberType, ref object memberDoc,
                ref object memberValue, ref List<string> memberNames, ref object child, ref object value,
                ref IEnumerator childEnumerator, ref object childItem, ref int count, ref string childName, ref bool found,
                ref string kind, CodeIDEPythonComponent component)
        {
            // Calls the cached dynamic site, passing the site itself first as the call-site
            // convention requires, to resolve attributeName on module. The result goes into
            // attribute. The site must already have been created by an earlier step, or Target is
            // dereferenced on null.
            object resolved = CreateTokenZoom.LatinEncodingtpQuantum.Target(CreateTokenZoom.LatinEncodingtpQuantum, module, attributeName);
            attribute = resolved;
            // A null GetNestedTypeContinuationTask site leads to state 60 and an existing one to
            // state 61, so the same path works whether or not that site has been built yet.
            int next = CreateTokenZoom.GetNestedTypeContinuationTask == null ? 60 : 61;
            nextState = next;
            List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result = default;
            return result;
        }

        /// <summary>
        /// Stops with exitCode 0 without reading the index, the name or the name set.
        /// </summary>
        private static void ParentFieldWdiDiagnostic(ref int nextState, ref int exitCode, ref int resumeState, ref int index,
            ref string name, HashSet<string> names)
        {
            exitCode = 0;
        }

        /// <summary>
        /// Path-gathering step that branches on the platform flag recorded earlier. It moves to
        /// state 702 on Windows and to 706 otherwise, and returns null.
        /// </summary>
        private static List<string> IsolatedStorageFileStreamCustomFormatMask(ref int nextState, ref int exitCode, ref int resumeState,
            Exception exception, ref List<string> paths, ref bool isWindows, ref string path, ref object lockObject,
            ref IEnumerator<string> pathEnumerator, ref string candidate, ref string directory, ref string fullPath)
        {
            int next = isWindows ? 702 : 706;
            nextState = next;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Stops with exitCode 0 and returns false. It never looks at text, so the match and
        /// version ref variables keep whatever they held.
        /// </summary>
        private static bool AsyncDispatchMessagePrivateBinPathProbe(ref int nextState, ref int exitCode, ref int resumeState,
            ref object lockObject, ref Match match, ref Version version, string text)
        {
            bool result = false;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Tests the dynamic value against null through C# runtime binder sites. It moves to state
        /// 180 when the comparison is true and to 162 otherwise.
        /// </summary>
        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>
            FromCurrentSynchronizationContextInternalModuleBuilder(ref int nextState, ref int exitCode, ref int resumeState,
                Exception exception,
                ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> completions,
                ref string source, ref string[] lines, ref object scope, ref string attributeName, ref Py.GILState gil, ref object module,
                ref object globals, ref object attribute, ref IEnumerator attributeEnumerator, ref object entry, ref object entryValue, ref string entryName,
                ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator enumerator,
                ref string prefix, ref string signature, ref string documentation, ref IDisposable disposable,
                ref Dictionary<string, (string, string)> signatureMap, ref bool isMember, ref string[] segments, ref int index,
                ref string line, ref Match match, ref int start, ref int length, ref int column, ref int depth,
                ref object target, ref string text, ref string typeName, ref bool isCallable, ref string label,
                ref string description, ref List<string> members, ref object member, ref object memberType, ref object memberDoc,
                ref object memberValue, ref List<string> memberNames, ref object child, ref object value,
                ref IEnumerator childEnumerator, ref object childItem, ref int count, ref string childName, ref bool found,
                ref string kind, CodeIDEPythonComponent component)
        {
            // The IsTrue site is rebuilt and stored on every pass through this step, replacing any
            // earlier one. The Equal site below is built only when it is missing.
            CreateTokenZoom.IdArgRegKeyStrLenBug = CallSite<Func<CallSite, object, bool>>.Create(
                Binder.UnaryOperation(CSharpBinderFlags.None, ExpressionType.IsTrue,
                    typeof(CodeIDEPythonComponent),
                    new CSharpArgumentInfo[]
                    {
                        CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
                    }));
            Func<CallSite, object, bool> isTrue = CreateTokenZoom.IdArgRegKeyStrLenBug.Target;
            CallSite<Func<CallSite, object, bool>> isTrueSite = CreateTokenZoom.IdArgRegKeyStrLenBug;
            // Lazy creation: the first pass builds the Equal site and later passes reuse the
            // cached one.
            if (CreateTokenZoom.ModeKRgetDeclaredNestedTypesd == null)
            {
                CreateTokenZoom.ModeKRgetDeclaredNestedTypesd = CallSite<Func<CallSite, object, object, object>>
                    .Create(Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal,
                        typeof(CodeIDEPythonComponent),
                        new CSharpArgumentInfo[]
                        {
                            CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
                            CSharpArgumentInfo.Create(
                                CSharpArgumentInfoFlags.Constant, null)
                        }));
            }

            // The Equal site returns object, so the IsTrue site turns that into a bool. For
            // example, when value is null the comparison yields true and the step goes to 180, and
            // any non-null value goes to 162.
            int next = isTrue(isTrueSite,
                CreateTokenZoom.ModeKRgetDeclaredNestedTypesd.Target(CreateTokenZoom.ModeKRgetDeclaredNestedTypesd,
                    value, null))
                ? 180
                : 162;
            nextState = next;
            List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result = null;
            return result;
        }

        /// <summary>
        /// Clears three fields on the component instance and stops with exitCode 0.
        /// </summary>
        private static void AccountRasAndIasServersSidsetClaimsPrincipalSelector(ref int nextState, ref int exitCode,
            ref int resumeState, CodeIDEPythonComponent component)
        {
            // These are instance fields of the component passed in, so each later reader of them
            // on that component sees null.
            component.PermissionSetNameSqrt = null;
            component.PreLoadEntrygetEnabled = null;
            component.MSILManifestFlags = null;
            exitCode = 0;
        }

        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>
            GetSourceStartEndAppDomainInitializerInfo(ref int nextState, ref int exitCode, ref int resumeState, Exception exception,
                ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> completions,
                ref string source, ref string[] lines, ref object scope, ref string attributeName, ref Py.GILState gil, ref object module,
                ref object globals, ref object attribute, ref IEnumerator attributeEnumerator, ref object entry, ref object entryValue, ref string entryName,
                ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator enumerator,
                ref string prefix, ref string signature, ref string documentation, ref IDisposable disposable,
                ref Dictionary<string, (string, string)> signatureMap, ref bool isMember, ref string[] segments, ref int index,
                ref string line, ref Match match, ref int start, ref int length, ref int column, ref int depth,
                ref object target, ref string text, ref string typeName, ref bool isCallable, ref string label,
                ref string description, ref List<string> members, ref object member, ref object memberType, ref object memberDoc,
                ref object memberValue, ref List<string> memberNames, ref object child, ref object value,
                ref IEnumerator childEnumerator, ref object childItem, ref int count, ref string childName, ref bool found,
                ref string kind, CodeIDEPythonComponent component)
        {
            // Chooses 166 while the GetVariablesMessageSurrogateFilter site is still null and 167
            // once it exists.
            int next = CreateTokenZoom.GetVariablesMessageSurrogateFilter == null
                ? 166
                : 167;
            nextState = next;
            List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result = default(
                List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>);
            return result;
        }

        private static List<PyRuntimeInfo> getStackBehaviourPopPARSEDISPLAYNAME(ref int nextState, ref int exitCode, ref int resumeState,
            Exception exception, ref bool isWindows, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path,
            ref string version, ref PyRuntimeInfo runtime, ref string executable, CodeIDEPythonComponent component)
        {
            // Moves unconditionally to state 564. None of the runtime, path or version variables
            // change.
            nextState = 564;
            List<PyRuntimeInfo> result = default(List<PyRuntimeInfo>);
            return result;
        }

        private static bool RegistrySoapNonNegativeInteger(ref int nextState, ref int exitCode, ref int resumeState, Exception exception,
            ref string code, ref string name, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object globals,
            ref object item, ref object value, ref IEnumerator enumerator, ref object current, ref IEnumerator innerEnumerator, ref object innerCurrent,
            ref string key, ref IDisposable disposable, ref int index, ref string text, ref bool added, ref string prefix,
            CodeIDEPythonComponent component)
        {
            // A non-generic IEnumerator need not implement IDisposable, so the `as` cast yields
            // null for enumerators that do not. Storing that result lets the null branch (352)
            // skip disposal and the non-null branch (351) dispose it.
            IDisposable asDisposable = enumerator as IDisposable;
            disposable = asDisposable;
            nextState = disposable != null ? 351 : 352;
            bool result = false;
            return result;
        }

        private static PyRuntimeInfo IsThreadOwnerTrackingEnabledParseFailureKind(ref int nextState, ref int exitCode, ref int resumeState,
            Exception exception, ref object lockObject, ref Process process, ref string output, ref string error,
            ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo runtime, ref string[] lines,
            ref PyRuntimeInfo result, ref string executable, ref string version, ref Exception failure, ref string versionText, string path, bool isDefault,
            bool isVirtual)
        {
            // Branches on whether version text has been captured: state 754 when version is
            // non-null, 756 when it is still null.
            int next = version != null ? 754 : 756;
            nextState = next;
            PyRuntimeInfo info = default(PyRuntimeInfo);
            return info;
        }

        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>
            HostPolicyLevelCurrency(ref int nextState, ref int exitCode, ref int resumeState, Exception exception,
                ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> completions,
                ref string source, ref string[] lines, ref object scope, ref string attributeName, ref Py.GILState gil, ref object module,
                ref object globals, ref object attribute, ref IEnumerator attributeEnumerator, ref object entry, ref object entryValue, ref string entryName,
                ref Dictionary<string, (string, string)> signatures, ref Regex pattern, ref IEnumerator enumerator,
                ref string prefix, ref string signature, ref string documentation, ref IDisposable disposable,
                ref Dictionary<string, (string, string)> signatureMap, ref bool isMember, ref string[] segments, ref int index,
                ref string line, ref Match match, ref int start, ref int length, ref int column, ref int depth,
                ref object target, ref string text, ref string typeName, ref bool isCallable, ref string label,
                ref string description, ref List<string> members, ref object member, ref object memberType, ref object memberDoc,
                ref object memberValue, ref List<string> memberNames, ref object child, ref object value,
                ref IEnumerator childEnumerator, ref object childItem, ref int count, ref string childName, ref bool found,
                ref string kind, CodeIDEPythonComponent component)
        {
            // disposable is dereferenced directly, so this step relies on a non-null disposable
            // having been stored first. After disposing it, the step stops with exitCode 3 and
            // returns null.
            disposable.Dispose();
            exitCode = 3;
            List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result = default(
                List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>);
            return result;
        }

        private static string AppDomainManagerAssemblyGetArgument(ref int nextState, ref int exitCode, ref int resumeState, Exception exception,
            ref List<string> paths, ref string root, ref string name, ref object lockObject, ref string directory,
            ref List<string>.Enumerator directoryEnumerator, ref string entry, ref string[] parts, ref int index, ref string part,
            ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> subEnumerator, ref string subFile, ref string candidate)
        {
            // Stops with exitCode 3 and returns null, leaving every path and enumerator variable
            // unchanged.
            exitCode = 3;
            string result = default(string);
            return result;
        }

        private static void setLockedgetSpecialKey(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, Process process)
        {
            // Goes to 301 when the process has exited and to 300 while it is still running.
            // HasExited throws InvalidOperationException if no process is associated with the
            // object.
            nextState = process.HasExited ? 301 : 300;
        }

        private static void ComparerTypeNameParser(ref int nextState, ref int exitCode, ref int resumeState, ref object lockObject, ref string path,
            ref string content, ref string key, ref string value, ref string home, ref string executable, ref string library, ref string prefix,
            ref string sitePackages, ref string scripts, ref string line, ref string trimmed, ref string section, ref string entry,
            ref DefaultInterpolatedStringHandler message, ref string major, ref string minor, ref string label, string fallback,
            string defaultPath,
            CodeIDEPythonComponent component)
        {
            // File.Exists returns false for a null, empty or malformed path instead of throwing,
            // so every such path takes state 20 and an existing file takes state 21.
            nextState = File.Exists(path) ? 21 : 20;
        }

        private static List<string> INVOCATIONFLAGSCONTAINSSTACKPOINTERSSoapAssert(ref int nextState, ref int exitCode, ref int resumeState,
            Exception exception, ref List<string> paths, ref bool isWindows, ref string path, ref object lockObject,
            ref IEnumerator<string> pathEnumerator, ref string candidate, ref string directory, ref string fullPath)
        {
            // Returns the caller's list itself, not a copy, and stops with exitCode 0, so later
            // changes to that list are visible through the returned reference.
            List<string> result = paths;
            exitCode = 0;
            return result;
        }

        /// <summary>
        /// Filters a string list and removes case-insensitive duplicates, keeping the first entry
        /// of each group in its original order. For example, ["C:\\Py", "", "c:\\py", null,
        /// "D:\\x"] becomes ["C:\\Py", "D:\\x"]. It stops with exitCode 0 and returns the new list.
        /// </summary>
        private static List<string> FromMinutesBodyName(ref int nextState, ref int exitCode, ref int resumeState, ref List<string> items,
            ref string item, ref StringComparer comparer,
            CodeIDEPythonComponent component)
        {
            // The comparer is also written back through the ref parameter, so the caller keeps the
            // same ordinal case-insensitive rule that was used for the filtering.
            StringComparer ignoreCase = StringComparer.OrdinalIgnoreCase;
            comparer = ignoreCase;
            List<string> distinct =
                (from entry in items
                    where entry is { Length: > 0 }
                    select entry).Distinct(comparer).ToList();
            exitCode = 0;
            return distinct;
        }

        private static bool InTypeCustomCountFlagExecuteKey(ref int nextState, ref int exitCode, ref int resumeState, Exception exception,
            ref object lockObject, ref byte[] data, ref getVariantTypeIBindableIterableOrIIterable settings,
            ref Version version, ref int attempt, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil,
            ref PyModule module, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref string path, ref PyObject pyResult,
            ref Exception error, CodeIDEPythonComponent component, GH_IReader reader)
        {
            // Version.TryParse needs at least a major and a minor part. "3.9" parses and leads to
            // state 476, while "3", "abc" or a null PythonVersion fail and lead to 477 with
            // version set to null.
            int next = Version.TryParse(settings.PythonVersion, out version)
                ? 476
                : 477;
            nextState = next;
            bool result = false;
            return result;
        }

        private static
            List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>
            getImportPathClose(ref int nextState, ref int exitCode, ref int resumeState, Exception exception,
                ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>
                    completions,
                ref string source, ref string[] lines, ref object scope, ref string attributeName, ref Py.GILState gil,
                ref object module, ref object globals, ref object attribute, ref IEnumerator attributeEnumerator, ref object entry,
                ref object entryValue, ref string entryName, ref Dictionary<string, (string, string)> signatures,
                ref Regex pattern, ref IEnumerator enumerator, ref string prefix, ref string signature, ref string documentation,
                ref IDisposable disposable, ref Dictionary<string, (string, string)> signatureMap, ref bool isMember,
                ref string[] segments, ref int index, ref string line, ref Match match, ref int start, ref int length,
                ref int column, ref int depth, ref object target, ref string text, ref string typeName, ref bool isCallable,
                ref string label, ref string description, ref List<string> members, ref object member, ref object memberType,
                ref object memberDoc, ref object memberValue, ref List<string> memberNames, ref object child, ref object value,
                ref IEnumerator childEnumerator, ref object childItem, ref int count, ref string childName, ref bool found,
                ref string kind, CodeIDEPythonComponent component)
        {
            // Chooses 158 while the ReadOnlyArrayListCreateAppDomainLevel site is null and 159
            // once it has been built.
            int next = CreateTokenZoom.ReadOnlyArrayListCreateAppDomainLevel == null
                ? 158
                : 159;
            nextState = next;
            List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result = default(
                List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>);
            return result;
        }

        private static List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>
            StringToLongDXNNN(ref int nextState, ref int exitCode, ref int resumeState, Exception exception,
                ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>
                    completions,
                ref string source, ref string[] lines, ref object scope, ref string attributeName, ref Py.GILState gil,
                ref object module, ref object globals, ref object attribute, ref IEnumerator attributeEnumerator, ref object entry,
                ref object entryValue, ref string entryName, ref Dictionary<string, (string, string)> signatures,
                ref Regex pattern, ref IEnumerator enumerator, ref string prefix, ref string signature, ref string documentation,
                ref IDisposable disposable, ref Dictionary<string, (string, string)> signatureMap, ref bool isMember,
                ref string[] segments, ref int index, ref string line, ref Match match, ref int start, ref int length,
                ref int column, ref int depth, ref object target, ref string text, ref string typeName, ref bool isCallable,
                ref string label, ref string description, ref List<string> members, ref object member, ref object memberType,
                ref object memberDoc, ref object memberValue, ref List<string> memberNames, ref object child, ref object value,
                ref IEnumerator childEnumerator, ref object childItem, ref int count, ref string childName, ref bool found,
                ref string kind, CodeIDEPythonComponent component)
        {
            // Loop head over the stored enumerator: state 116 handles the next item and 120 runs
            // once the sequence is exhausted. Each pass through this step advances the enumerator
            // by one element.
            int next = enumerator.MoveNext() ? 116 : 120;
            nextState = next;
            List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> result = default(
                List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>);
            return result;
        }

        private static bool IsLcidCheckValueCreatePermission(ref int nextState, ref int exitCode, ref int resumeState, Exception exception,
            ref string code, ref object lockObject, ref HashSet<string> seen, ref MagicVTUI.countInterrupt cache,
            ref IEnumerator<string> nameEnumerator, ref string name, ref string key, ref bool added, CodeIDEPythonComponent component)
        {
            // Branches on whether a name enumerator was obtained: state 508 when one exists and
            // 509 when it is null.
            int next = nameEnumerator != null ? 508 : 509;
            nextState = next;
            bool result = false;
            return result;
        }

        private static void DefineMethodOverrideBeq(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref object lockObject,
            ref ToolStripMenuItem rootItem, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem autoItem,
            ref ToolStripMenuItem customItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime,
            ref EncodingPort closure, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
        {
            // runtimes must be non-null here. The struct enumerator is stored in the ref variable
            // so that the step at state 46 and its successors advance this single instance.
            List<PyRuntimeInfo>.Enumerator enumerator = runtimes.GetEnumerator();
            runtimeEnumerator = enumerator;
            nextState = 46;
        }

        private static bool ReaderWriterLockTOKENPRIVILEGE(ref int nextState, ref int exitCode, ref int resumeState, ref object lockObject,
            ref Version version, ref Version minimum, ref string text, PyRuntimeInfo runtime)
        {
            // Parses the runtime's PythonVersion into version. Text such as "3.11" goes to state
            // 766, and unparsable or single-part text goes to 768 with version set to null.
            int next = Version.TryParse(runtime.PythonVersion, out version)
                ? 766
                : 768;
            nextState = next;
            bool result = false;
            return result;
        }

        private static void ObjectAceTypePresentRam(ref int nextState, ref int exitCode, ref int resumeState, ref int index, ref string name,
            HashSet<string> names)
        {
            // Whitespace counts as empty here: a null name, "" or "   " go to state 305, and any
            // name with a visible character goes to 306.
            int next = string.IsNullOrWhiteSpace(name)
                ? 305
                : 306;
            nextState = next;
        }

        private static List<string> DXNNNEnumCategoriesFlags(ref int nextState, ref int exitCode, ref int resumeState, Exception exception,
            ref List<string> paths, ref bool isWindows, ref string path, ref object lockObject, ref IEnumerator<string> pathEnumerator,
            ref string candidate, ref string directory, ref string fullPath)
        {
            // Chooses 716 when a path enumerator exists and 717 when it is null.
            int next = pathEnumerator != null ? 716 : 717;
            nextState = next;
            List<string> result = default(List<string>);
            return result;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo NetCodeGrouppAttributeV(ref int nextState, ref int exitCode,
            ref int resumeState, Exception exception, ref object lockObject, ref Process process, ref string output, ref string error,
            ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo runtime, ref string[] lines, ref PyRuntimeInfo result,
            ref string executable, ref string version, ref Exception failure, ref string versionText,
            string path, bool isDefault, bool isVirtual)
        {
            // target is a ref local aliasing versionText, so the assignment below writes straight
            // into the caller's variable.
            ref string target = ref versionText;
            // One zero-length char array serves both as the monitor object stored in lockObject
            // and as the source of the new string. versionText therefore ends up non-null and
            // zero-length before the step moves on to state 743.
            char[] empty = new char[0];
            object gate = empty;
            lockObject = gate;
            target = new string(empty);
            nextState = 743;
            PyRuntimeInfo info = default(PyRuntimeInfo);
            return info;
        }

        private static Task ObjectOptional(ref int nextState, ref int exitCode, ref int resumeState, Exception exception,
            ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // Monitor.Exit throws SynchronizationLockException if the current thread does not hold
            // the lock on lockObject. This step must therefore run on the thread that entered it.
            // After releasing, it stops with exitCode 3.
            Monitor.Exit(lockObject);
            exitCode = 3;
            Task result = null;
            return result;
        }

        private static bool PrefixIsAlwaysNormalized(ref int nextState, ref int exitCode, ref int resumeState, Exception exception, ref string code,
            ref string name, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object globals, ref object item,
            ref object value, ref IEnumerator enumerator, ref object current, ref IEnumerator innerEnumerator, ref object innerCurrent, ref string key,
            ref IDisposable disposable, ref int index, ref string text, ref bool added, ref string prefix, CodeIDEPythonComponent component)
        {
            // Looks up name in globals through a cached dynamic site and keeps the result in
            // value. The site must already exist, because Target is read without a null check.
            object resolved = LowFileInfo.MuiResourceTypeIdIntStringIdsSizeGetCompareInfo.Target(
                LowFileInfo.MuiResourceTypeIdIntStringIdsSizeGetCompareInfo, globals, name);
            value = resolved;
            // Chooses 319 while the getWriterSeqNumDefineMethod site is still null and 320 once it
            // exists. The step returns false either way.
            int next = LowFileInfo.getWriterSeqNumDefineMethod == null
                ? 319
                : 320;
            nextState = next;
            bool result = false;
            return result;
        }
    }
}

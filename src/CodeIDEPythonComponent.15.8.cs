/*
 * Splits the work of a Grasshopper component that hosts Python into many small static step
 * functions. Each step receives the shared counters nextState, exitCode and resumeState by
 * reference, does one small action, and reports back only through those counters and the ref slots
 * it writes. Branching steps use the form k * (condition ? a : b) + base, so each one picks
 * between exactly two state numbers. Steps that hand off a Task set exitCode to 1 and resumeState
 * to 534. Other steps finish with a fixed exit code. Working values such as the GIL handle,
 * enumerators and indexes live in caller-owned ref slots, so each step changes the caller's copy
 * directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text.RegularExpressions;
using System.Text.Json;
using System.Threading.Tasks;
using System.Timers;
using System.Runtime.CompilerServices;
using Eto.Forms;
using GhostWriter.Properties;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.NodeInCode;
using Rhino.PlugIns;
using Timer = System.Timers.Timer;

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Stores the incoming text on the component, then reads the latest text back through a
    /// component call. It chooses state 396 when that text matches a second component field and 397
    /// otherwise.
    /// </summary>
    private static void SafeLsaPolicyHandleparallelOptions(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , ref string newText
        , ref bool e
        , ref string currentText
        , CodeIDEPythonComponent component)
    {
        // The new text is written before the latest value is read, so the read that follows can
        // already reflect this assignment.
        component.SByteArrayTypeInfoFUNCPUREVIRTUAL =
            newText;
        // The result goes into the caller's currentText slot, so later steps compare against this
        // fresh value rather than an older one.
        var latest = component.LSAREFERENCEDDOMAINLISTgetProcessId();
        currentText = latest;
        // The comparison is ordinal, which makes it case- and culture-sensitive. For example,
        // "abc" against "abc" gives 1*0+396 = 396, while "abc" against "ABC" gives 1*1+396 = 397.
        nextState =
            1 * (string.Equals(currentText, component.MetadataSectionContentTypegetAppDomainInitializerArguments,
                    StringComparison.Ordinal)
                ? 0
                : 1)
            + 396;
    }

    /// <summary>
    /// Branches on whether a GIL handle is held in the caller's slot. A non-null handle leads to
    /// state 413 and a null one to 414. The bool result is always false, so callers must read the
    /// outcome from nextState.
    /// </summary>
    private static bool RunContinuationsAsynchronouslyResourceTableMappingEntryFieldId(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref PyObject e
        , ref Py.GILState gil
        , ref PyObject g
        , ref object h
        , ref BoundingBox i
        , ref object j
        , ref bool k
        , ref BoundingBox l
        , CodeIDEPythonComponent m)
    {
        nextState = 1 * ((gil != null)
                ? 0
                : 1)
            + 413;
        return false;
    }

    /// <summary>
    /// Ends the run with exit code 0. None of the ref arguments or the set are changed.
    /// </summary>
    private static void GetEqualityComparerForSerializationgetUnmanagedCode(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , ref int d
        , ref string e
        , HashSet<string> f)
    {
        exitCode = 0;
    }

    /// <summary>
    /// Ends the run with exit code 0 and leaves nextState and resumeState as they were.
    /// </summary>
    private static void PushRangesetWindowHeight(ref int nextState
        , ref int exitCode,
        ref int resumeState)
    {
        exitCode = 0;
    }

    /// <summary>
    /// Ends with exit code 0 and returns the list held in the caller's entries slot. It is the same
    /// list reference, with no copy or filtering, and it is null if the slot is null.
    /// </summary>
    private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>
        COREENDOFSTREAMgetEscapedCodeBase(ref int nextState
            , ref int exitCode
            , ref int resumeState
            , Exception caughtException
            , ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> entries
            , ref string f
            , ref string[] g
            , ref object h
            , ref string i
            , ref Py.GILState j
            , ref object k
            , ref object l
            , ref object m
            , ref IEnumerator n
            , ref object o
            , ref object p
            , ref string q
            , ref Dictionary<string, (string name, string url)> r
            , ref Regex s
            , ref IEnumerator t
            , ref string u
            , ref string v
            , ref string w
            , ref IDisposable x
            , ref Dictionary<string, (string name, string url)> y
            , ref bool z
            , ref string[] aa
            , ref int ab
            , ref string ac
            , ref Match ad
            , ref int ae
            , ref int af
            , ref int ag
            , ref int ah
            , ref object ai
            , ref string aj
            , ref string ak
            , ref bool al
            , ref string am
            , ref string an
            , ref List<string> ao
            , ref object ap
            , ref object aq
            , ref object ar
            , ref object @as
            , ref List<string> at
            , ref object au
            , ref object av
            , ref IEnumerator aw
            , ref object ax
            , ref int ay
            , ref string az
            , ref bool ba
            , ref string bb
            , CodeIDEPythonComponent bc)
    {
        // Reading the ref slot into a local first means the value returned is the one present at
        // this moment.
        var result = entries;
        exitCode = 0;
        return result;
    }

    /// <summary>
    /// Acquires the Python global interpreter lock and moves on to state 211.
    /// </summary>
    private static void ctimeRootDirectory(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref Task e
        , ref object f
        , ref TaskAwaiter g
        , ref Py.GILState gil
        , ref Exception i
        , ref Exception j
        , ref string k
        , CodeIDEPythonComponent l)
    {
        // The handle returned by Py.GIL() goes into the caller's slot rather than a local. This
        // lets a later step find it and release the lock; while it stays undisposed, this thread
        // keeps the lock.
        gil = Py.GIL();

        nextState = 211;
    }

    /// <summary>
    /// Tests one static field and chooses state 326 when it is null and 327 otherwise. The returned
    /// bool is always default (false), so the decision is carried only by nextState.
    /// </summary>
    private static bool UnrecognizedAPPXFLAGS(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref string e
        , ref string f
        , ref HashSet<string> g
        , ref Py.GILState h
        , ref object i
        , ref object j
        , ref object k
        , ref object l
        , ref IEnumerator m
        , ref object n
        , ref IEnumerator o
        , ref object p
        , ref string q
        , ref IDisposable r
        , ref int s
        , ref string t
        , ref bool u
        , ref string v
        , CodeIDEPythonComponent w)
    {
        nextState = 1 * ((HOSTEDsetRenewalTime.FromBaseTransformModeNativeStackRegister == null)
                ? 0
                : 1)
            + 326;
        return default;
    }

    /// <summary>
    /// Ends with exit code 0 and returns the caller's entries list unchanged, as the same
    /// reference. The many other ref slots are left as they were.
    /// </summary>
    private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>
        ActivationTypeCollection(ref int nextState
            , ref int exitCode
            , ref int resumeState
            , Exception caughtException
            , ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> entries
            , ref string f
            , ref string[] g
            , ref object h
            , ref string i
            , ref Py.GILState j
            , ref object k
            , ref object l
            , ref object m
            , ref IEnumerator n
            , ref object o
            , ref object p
            , ref string q
            , ref Dictionary<string, (string name, string url)> r
            , ref Regex s
            , ref IEnumerator t
            , ref string u
            , ref string v
            , ref string w
            , ref IDisposable x
            , ref Dictionary<string, (string name, string url)> y
            , ref bool z
            , ref string[] aa
            , ref int ab
            , ref string ac
            , ref Match ad
            , ref int ae
            , ref int af
            , ref int ag
            , ref int ah
            , ref object ai
            , ref string aj
            , ref string ak
            , ref bool al
            , ref string am
            , ref string an
            , ref List<string> ao
            , ref object ap
            , ref object aq
            , ref object ar
            , ref object @as
            , ref List<string> at
            , ref object au
            , ref object av
            , ref IEnumerator aw
            , ref object ax
            , ref int ay
            , ref string az
            , ref bool ba
            , ref string bb
            , CodeIDEPythonComponent bc)
    {
        var result = entries;
        exitCode = 0;
        return result;
    }

    /// <summary>
    /// Normalises a user-supplied path in place and branches on whether the file exists.
    /// </summary>
    private static List<string> CMSUSAGEPATTERNSCOPEAPPLICATIONgetOpen(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref List<string> e
        , ref bool f
        , ref string g
        , ref object h
        , ref IEnumerator<string> i
        , ref string j
        , ref string k
        , ref string path)
    {
        // Whitespace is trimmed before quotes, so only quotes on the outside are removed. For
        // example, `  "lib.py"  ` becomes lib.py, but `" lib.py "` becomes ` lib.py ` with its
        // inner spaces kept. Because path is ref, the caller keeps the cleaned value.
        path = path.Trim().Trim('"');

        // The multiplier is 9, so an existing file leads to 690 and a missing one to 9*1+690 =
        // 699. File.Exists also returns false for a directory, for an empty string, or when access
        // is denied.
        nextState = 9 * (File.Exists(path)
                ? 0
                : 1)
            + 690;
        return default;
    }

    /// <summary>
    /// Jumps unconditionally to state 5*23+4 = 119 and returns a null list, so the caller must not
    /// use the return value here.
    /// </summary>
    private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>
        AnonymousSidPublicationOnly(ref int nextState
            , ref int exitCode
            , ref int resumeState
            , Exception caughtException
            , ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> e
            , ref string f
            , ref string[] g
            , ref object h
            , ref string i
            , ref Py.GILState j
            , ref object k
            , ref object l
            , ref object m
            , ref IEnumerator n
            , ref object o
            , ref object p
            , ref string q
            , ref Dictionary<string, (string name, string url)> r
            , ref Regex s
            , ref IEnumerator t
            , ref string u
            , ref string v
            , ref string w
            , ref IDisposable x
            , ref Dictionary<string, (string name, string url)> y
            , ref bool z
            , ref string[] aa
            , ref int ab
            , ref string ac
            , ref Match ad
            , ref int ae
            , ref int af
            , ref int ag
            , ref int ah
            , ref object ai
            , ref string aj
            , ref string ak
            , ref bool al
            , ref string am
            , ref string an
            , ref List<string> ao
            , ref object ap
            , ref object aq
            , ref object ar
            , ref object @as
            , ref List<string> at
            , ref object au
            , ref object av
            , ref IEnumerator aw
            , ref object ax
            , ref int ay
            , ref string az
            , ref bool ba
            , ref string bb
            , CodeIDEPythonComponent bc)
    {
        nextState = 5 * 23 + 4;
        return default;
    }

    /// <summary>
    /// Ends with exit code 0 and returns whatever the caller's handled flag holds. It does not read
    /// any of the Python objects or the preview arguments.
    /// </summary>
    private static bool IsSecuredDefaultValue(
        ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref Py.GILState e
        , ref PyObject f
        , ref PyObject g
        , ref bool handled
        , CodeIDEPythonComponent i,
        PyObject j,
        IGH_PreviewArgs k)
    {
        var result = handled;
        exitCode = 0;
        return result;
    }

    /// <summary>
    /// Moves unconditionally to state 462 without touching any of the Python, document or exception
    /// slots.
    /// </summary>
    private static void ConvRUngetPropagationFlags(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref string e
        , ref string f
        , ref Py.GILState g
        , ref object h
        , ref object i
        , ref PyModule j
        , ref RhinoDoc k
        , ref GH_Document l
        , ref PyObject m
        , ref Exception n,
        CodeIDEPythonComponent o)
    {
        nextState = 462;
    }

    /// <summary>
    /// Hands the task stored in the static field back to the caller and suspends with resume point
    /// 534.
    /// </summary>
    private static Task OwnergetIsUnicodeClass(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref object e
        , ref bool f, ref Task task,
        CodeIDEPythonComponent h)
    {
        // The task is passed out through the ref slot, not the return value, which is always null
        // here. If the static field is null, the caller's task slot becomes null too.
        var pendingTask = setNamespaceRestrictedCodeSid;
        task = pendingTask;
        // Exit code 1 together with resumeState 534 is the same pair used when a completed task is
        // handed back, so both paths continue at the same point.
        exitCode = 1;
        resumeState = 534;

        return default;
    }

    /// <summary>
    /// Passes one output value to the component together with the Grasshopper data-access object
    /// and the current index. It then leaves with exit code 5 and resume point 259.
    /// </summary>
    private static void SetPropertyAppendLine(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref object e
        , ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> f
        , ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> g
        , ref object[] h
        , ref int i
        , ref int j
        , ref object k
        , ref Type l
        , ref object m
        , ref System.Reflection.MethodInfo n
        , ref object[] o
        , ref System.Reflection.MethodInfo p
        , ref object q
        , ref Type r
        , ref object s
        , ref System.Reflection.MethodInfo t
        , ref object[] u
        , ref Py.GILState v
        , ref List<PyObject> w
        , ref PyDict x
        , ref int y
        , ref bool z
        , ref PyTuple aa
        , ref PyObject ab
        , ref PyTuple ac
        , ref int ad
        , ref int index
        , ref PyObject value
        , ref PythonException ag
        , ref Exception ah
        , CodeIDEPythonComponent component
        ,
        IGH_DataAccess dataAccess)
    {
        // The component call runs before the codes are set. If it throws, exitCode and resumeState
        // stay as they were when the step was entered.
        component.GetAssemblyEvidenceFormattableString
            (dataAccess, index,
                value);
        exitCode = 5;
        resumeState = 259;
        return;
    }

    /// <summary>
    /// Records the chosen Python runtime on the component as a new settings object and ends with
    /// exit code 0.
    /// </summary>
    private static void PausegetCharUnknown(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , ref object d
        , CodeIDEPythonComponent component
        , PyRuntimeInfo runtimeInfo)
    {
        var target = component;

        // Null version or executable strings are replaced with empty strings, so the stored
        // settings never hold null in these two properties. For example, a runtime with no
        // executable gives PythonExe = "".
        var settings =
            new RemoveEmptyEntriesgetIsCompliant
            {
                PythonVersion =
                    runtimeInfo.PythonVersion ??
                    string.Empty,
                PythonExe =
                    runtimeInfo.PythonExe ??
                    string.Empty,
            };
        // target is the component itself, so this assignment replaces the component's previous
        // settings object rather than changing it in place.
        target.getArrayTypeLibVarFlags = settings;
        exitCode = 0;
    }

    /// <summary>
    /// Drops three component references by setting them to null and ends with exit code 0. It does
    /// not dispose them and does not use the GIL slot.
    /// </summary>
    private static void StartOfTokenCharUnknownLow(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref Py.GILState e
        , CodeIDEPythonComponent component
    )
    {
        component.GetAttributeReRegisterForFinalize = null;
        component.keyCustomAttributeNamedArgument = null;
        component.BufferInvalidOperationEmptyQueue = null;

        exitCode = 0;
    }

    /// <summary>
    /// Jumps unconditionally to state 139 and returns a null list.
    /// </summary>
    private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> HostProtectionAttributeOne(
        ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> e
        , ref string f
        , ref string[] g
        , ref object h
        , ref string i
        , ref Py.GILState j
        , ref object k
        , ref object l
        , ref object m
        , ref IEnumerator n
        , ref object o
        , ref object p
        , ref string q
        , ref Dictionary<string, (string name, string url)> r
        , ref Regex s
        , ref IEnumerator t
        , ref string u
        , ref string v
        , ref string w
        , ref IDisposable x
        , ref Dictionary<string, (string name, string url)> y
        , ref bool z
        , ref string[] aa
        , ref int ab
        , ref string ac
        , ref Match ad
        , ref int ae
        , ref int af
        , ref int ag
        , ref int ah
        , ref object ai
        , ref string aj
        , ref string ak
        , ref bool al
        , ref string am
        , ref string an
        , ref List<string> ao
        , ref object ap
        , ref object aq
        , ref object ar
        , ref object @as
        , ref List<string> at
        , ref object au
        , ref object av
        , ref IEnumerator aw
        , ref object ax
        , ref int ay
        , ref string az
        , ref bool ba
        , ref string bb
        , CodeIDEPythonComponent bc
    )
    {
        nextState = 139;
        return default;
    }

    /// <summary>
    /// Branches on whether the embedded Python engine is already initialised. The ternary runs the
    /// other way from most steps here: initialised gives 1*1+313 = 314, and not yet initialised
    /// gives 313. The returned bool is always false.
    /// </summary>
    private static bool FileDialogPermissionAttributeToSByte(ref int nextState, ref int exitCode, ref int resumeState,
        Exception caughtException, ref string e,
        ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l,
        ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s,
        ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
    {
        nextState = 1 * (PythonEngine.IsInitialized
                ? 1
                : 0)
            + 313;
        return default;
    }

    /// <summary>
    /// Captures the enumerator's current item, then branches on a static field.
    /// </summary>
    private static bool EncoderFallbackExceptiongetStateMachineType(
        ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref string e
        , ref string f
        , ref HashSet<string> g
        , ref Py.GILState h
        , ref object i
        , ref object j
        , ref object k
        , ref object l
        , ref IEnumerator enumerator
        , ref object current,
        ref IEnumerator o
        , ref object p
        , ref string q
        , ref IDisposable r
        , ref int s
        , ref string t
        , ref bool u
        , ref string v
        , CodeIDEPythonComponent w)
    {
        // The slot is read without calling MoveNext, so it only holds a real item if the caller
        // has already advanced the enumerator and MoveNext returned true.
        current = enumerator.Current;
        // A null static field gives state 323 and a non-null one gives 324.
        nextState = 1 * ((HOSTEDsetRenewalTime.SecureStringAcquirePointer == null)
                ? 0
                : 1)
            + 323;
        return default;
    }

    /// <summary>
    /// Releases the list enumerator and ends with exit code 1, returning null.
    /// </summary>
    private static string StoreLocationMuiResourceMapResourceTypeIdIntSize(ref int nextState, ref int exitCode,
        ref int resumeState, Exception caughtException,
        ref List<string> e, ref string f, ref string g, ref object h, ref string i,
        ref List<string>.Enumerator enumerator,
        ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p,
        ref IEnumerator<string> q, ref string r, ref string s)
    {
        // List<string>.Enumerator is a struct, and passing it by ref makes Dispose act on the
        // caller's instance rather than on a copy.
        enumerator.Dispose();
        exitCode = 1;
        return default;
    }

    /// <summary>
    /// Chooses state 95 when the static member is null and 96 otherwise. The returned list is
    /// always null.
    /// </summary>
    private static List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> ProviderNameVersion(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref List<EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> e
        , ref string f
        , ref string[] g
        , ref object h
        , ref string i
        , ref Py.GILState j
        , ref object k
        , ref object l
        , ref object m
        , ref IEnumerator n
        , ref object o
        , ref object p
        , ref string q
        , ref Dictionary<string, (string name, string url)> r
        , ref Regex s
        , ref IEnumerator t
        , ref string u
        , ref string v
        , ref string w
        , ref IDisposable x
        , ref Dictionary<string, (string name, string url)> y
        , ref bool z
        , ref string[] aa
        , ref int ab
        , ref string ac
        , ref Match ad
        , ref int ae
        , ref int af
        , ref int ag
        , ref int ah
        , ref object ai
        , ref string aj
        , ref string ak
        , ref bool al
        , ref string am
        , ref string an
        , ref List<string> ao
        , ref object ap
        , ref object aq
        , ref object ar
        , ref object @as
        , ref List<string> at
        , ref object au
        , ref object av
        , ref IEnumerator aw
        , ref object ax
        , ref int ay
        , ref string az
        , ref bool ba
        , ref string bb
        , CodeIDEPythonComponent bc)
    {
        nextState = 1 * ((
                UnauthorizedAccessExceptiongetDeploymentFlags.ISectionDMNd ==
                null)
                ? 0
                : 1)
            + 95;
        return default;
    }

    /// <summary>
    /// Restores the component's deserialised file content and then its dependencies, marks a flag
    /// as true, and ends with exit code 0.
    /// </summary>
    private static void EnumerablePartitionerOptionsParseFailureKind(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , ref object d,
        CodeIDEPythonComponent component)
    {
        // The order matters: file content is restored before dependencies. The flag is set only
        // after both calls return, so an exception from either leaves it false.
        component.RestoreDeserialisedFileContent();
        component.RestoreDependencies();
        component.getAsyncStateDYNd = true;
        exitCode = 0;
    }

    /// <summary>
    /// Disposes the Python object in the caller's slot and ends with exit code 3, returning false.
    /// The slot still holds the disposed object, so it must not be used afterwards.
    /// </summary>
    private static bool getDaylightTransitionEndRegisterWellKnownClientType(ref int nextState, ref int exitCode,
        ref int resumeState, Exception caughtException,
        ref Py.GILState e, ref PyObject pyObject, ref PyObject g, ref bool h, CodeIDEPythonComponent i,
        PyObject j, IGH_PreviewArgs k)
    {
        pyObject
            .Dispose();
        exitCode = 3;
        return default;
    }

    /// <summary>
    /// Advances the runtime list enumerator and loops. It chooses state 47 (1*-2+49) while items
    /// remain and 49 once the list is exhausted.
    /// </summary>
    private static void IFileEntryS(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref object e
        , ref System.Windows.Forms.ToolStripMenuItem f
        , ref List<PyRuntimeInfo> g
        , ref System.Windows.Forms.ToolStripMenuItem h
        , ref System.Windows.Forms.ToolStripMenuItem i
        , ref List<PyRuntimeInfo>.Enumerator enumerator
        , ref PyRuntimeInfo k,
        ref GBEncodingEndExceptionBlock l
        , CodeIDEPythonComponent m
        , System.Windows.Forms.ToolStripDropDown n)
    {
        // The enumerator is a struct held in a ref slot, so MoveNext advances the caller's
        // instance and the next step sees the new Current.
        nextState = (enumerator.MoveNext()
            ? 1
            : 0) * -2 + 49;
    }

    /// <summary>
    /// Advances the string list enumerator. It chooses state 731 (734 - 3) when another item is
    /// available and 734 at the end; the returned list is always null.
    /// </summary>
    private static List<string> DefaultContextgetPrivateBinPath(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , System.Exception
            caughtException
        , ref object e
        , ref string f
        , ref List<string> g
        , ref HashSet<string>
            h
        , ref string[]
            i
        , ref int j
        , ref string k
        , ref List<string>.Enumerator enumerator
        , ref string m
        , CodeIDEPythonComponent n)
    {
        nextState = 734 + (enumerator.MoveNext()
            ? 1
            : 0) * -3
            ;
        return default;
    }

    /// <summary>
    /// Returns false and ends with exit code 0 whatever its arguments hold.
    /// </summary>
    private static bool GetOffsetdepHnd(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        ,
        ref string e
        , ref string f
        , ref HashSet<string> g
        , ref Py.GILState h
        , ref object i
        , ref object j
        , ref object k
        , ref object l
        , ref IEnumerator m
        , ref object n
        , ref IEnumerator o
        , ref object p
        , ref string q
        , ref IDisposable r
        , ref int s
        , ref string t
        , ref bool u
        , ref string v
        , CodeIDEPythonComponent w)
    {
        // The result is a fixed false value, so callers cannot use the return value to tell cases
        // apart.
        bool result = false;
        exitCode = 0;
        return result;
    }

    /// <summary>
    /// Loop step over the entries list: it increments the shared index and continues while it stays
    /// in range.
    /// </summary>
    private static void UCOMIReflectType(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref object e
        , ref List<EnumEqualityComparerCallContextSecurityData.
            CerHashtableSetError> entries
        , ref List<
            EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>
            g
        , ref object[] h
        , ref int i
        , ref int j
        , ref object k
        , ref Type l
        , ref object m
        , ref System.Reflection.MethodInfo n
        , ref object[] o
        , ref System.Reflection.MethodInfo p
        , ref object q
        , ref Type r
        , ref object s
        , ref System.Reflection.MethodInfo t
        , ref object[] u
        , ref Py.GILState v
        , ref List<PyObject> w
        , ref PyDict x
        , ref int index
        , ref
            bool
            z
        , ref PyTuple aa
        ,
        ref PyObject
            ab
        , ref PyTuple
            ac
        , ref int
            ad
        , ref int
            ae
        , ref PyObject af
        , ref
            PythonException
            ag
        , ref Exception
            ah
        , CodeIDEPythonComponent
            ai
        , IGH_DataAccess aj)
    {
        // The pre-increment changes the caller's index even when the loop ends. For example, index
        // 2 with 3 entries becomes 3; 3 < 3 is false, giving 248, while index 1 would become 2 and
        // give -6+248 = 242. entries must not be null here.
        nextState = (++index < entries.Count
                ? 1
                : 0) * -6
            + 248;
    }

    /// <summary>
    /// Ends the run with exit code 2 and changes no other slot.
    /// </summary>
    private static void setOrderDecoderFallbackException(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref object e, ref List<
        EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> f
        , ref List<
            EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>
            g
        , ref object[] h
        , ref int i
        , ref int j
        , ref object k
        , ref Type l
        , ref object m
        , ref System.Reflection.MethodInfo n
        , ref object[] o
        , ref System.Reflection.MethodInfo p
        , ref object q
        , ref Type r
        , ref object s
        , ref System.Reflection.MethodInfo t
        , ref object[] u
        , ref Py.GILState v
        , ref List<PyObject> w
        , ref PyDict x
        , ref int y
        , ref bool z
        , ref PyTuple aa
        , ref PyObject ab
        , ref PyTuple ac
        , ref int ad
        , ref int ae
        , ref PyObject af
        , ref PythonException ag
        , ref Exception ah
        , CodeIDEPythonComponent ai
        , IGH_DataAccess aj)
    {
        exitCode = 2;
    }

    /// <summary>
    /// Tests the array index against its length: 728 (738 - 10) while it is in range and 738 once
    /// it reaches the end. The index is not advanced here, so another step has to increment it or
    /// the loop would repeat the same element.
    /// </summary>
    private static List<string> BestFitMappingWriteAllText(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , System.Exception caughtException
        , ref object e
        , ref string f
        , ref List<string> g
        , ref HashSet<string> h
        , ref string[] items
        , ref int index
        , ref string k
        , ref List<string>.Enumerator l
        , ref string m
        , CodeIDEPythonComponent n)
    {
        nextState = 738 + (index < items.Length
            ? 1
            : 0) * -10
            ;
        return default;
    }

    /// <summary>
    /// Marks Python as ready for the current solve, then branches on a static Python object.
    /// </summary>
    private static void LongDatePatternPEPlus(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref Task e
        , ref object f
        , ref TaskAwaiter g
        , ref Py.GILState h
        , ref Exception i
        , ref Exception j
        , ref string k
        , CodeIDEPythonComponent l)
    {
        // This static flag is set before the branch, so it is true whichever state comes next.
        pythonReadyThisSolve
            = true;
        // Here a null object maps to 1 and gives 210, and a non-null one gives 209, the opposite
        // of most null tests in these steps.
        nextState = 1 * ((getCurrentPrincipalParseDefaultConfiguration ==
                  (PyObject)
                  null)
                ? 1
                : 0) + 209;
    }

    /// <summary>
    /// Returns false with exit code 0 whatever strings and comparison mode it is given.
    /// </summary>
    private static bool OpenMethodgetIsNetFxLegacySecurityPolicy(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref StringComparison e
        , ref bool f,
        string g, string h)
    {
        bool result =
            false;
        exitCode = 0;
        return result;
    }

    /// <summary>
    /// Hands back an already-completed task and suspends with resume point 534, the same point used
    /// when the static pending task is handed back. Code at 534 therefore sees a task in either
    /// case.
    /// </summary>
    private static Task ReadLinesNTAuthority(ref int nextState
        , ref int exitCode,
        ref int resumeState
        , Exception caughtException
        , ref object e
        , ref bool f,
        ref Task task
        , CodeIDEPythonComponent h)
    {
        // Task.CompletedTask is a shared, finished instance, so waiting on it continues right
        // away.
        var completedTask = Task.CompletedTask;
        task = completedTask;
        exitCode = 1;
        resumeState = 534;
        return default;
    }

    /// <summary>
    /// Branches on whether the runtime record names a version DLL. A null or empty VersionDll gives
    /// 1*7+749 = 756, and any other value gives 749. runtimeInfo must not be null, or the property
    /// read throws.
    /// </summary>
    private static
        PyRuntimeInfo setContextAttributesgetTreatControlCAsInput(ref int nextState
            , ref int exitCode
            , ref int resumeState
            , Exception caughtException
            , ref object e
            , ref Process f
            , ref string g
            , ref string h
            , ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i
            , ref PyRuntimeInfo j
            , ref string[] k
            , ref PyRuntimeInfo runtimeInfo
            , ref string m
            , ref string n
            , ref Exception o
            , ref string p
            , string q
            , bool r
            , bool s)
    {
        nextState = (string.IsNullOrEmpty(runtimeInfo.VersionDll) ? 1 : 0) * 7 +
            749;
        return default;
    }

    /// <summary>
    /// Returns the caller's result list unchanged, as the same reference, with exit code 0.
    /// </summary>
    private static List<string> EXCEPINFOInProcessServer(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , System.Exception caughtException,
        ref List<string> result
        , ref bool f
        , ref string g
        , ref object h
        , ref IEnumerator<string> i
        , ref string j
        , ref string k
        , ref string l)
    {
        var paths = result;
        exitCode = 0;
        return paths;
    }

    /// <summary>
    /// Ends with exit code 4 and returns null. The process, regex and enumerator slots are left as
    /// they are.
    /// </summary>
    private static string ParamArrayAttributeIsWellKnown(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref Process e
        , ref object f
        , ref Regex g
        , ref IEnumerator h
        , ref string i
        , ref string j
        , ref string k
        , ref string l
        , ref string m
        , ref
            string
            n
        , ref IDisposable o)
    {
        exitCode = 4;
        return default;
    }

    /// <summary>
    /// Ends with exit code 4 and returns a null list.
    /// </summary>
    private static List<
            EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>
        DefineFieldGetCurrentDirectory(ref int nextState
            , ref int exitCode
            , ref int resumeState
            , Exception caughtException
            , ref List<
                EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>
                e
            , ref string f
            , ref string[] g
            , ref object h
            , ref string i
            , ref Py.GILState j
            , ref object k
            , ref object l
            , ref object m
            , ref IEnumerator n
            , ref object o
            , ref object p
            , ref string q
            , ref Dictionary<string, (string name, string url)> r
            , ref Regex s
            , ref IEnumerator t
            , ref string u
            , ref string v
            , ref string w
            , ref IDisposable x
            , ref Dictionary<string, (string name, string url)> y
            , ref bool z
            , ref string[] aa
            , ref int ab
            , ref string ac
            , ref Match ad
            , ref int ae
            , ref int af
            , ref int ag
            , ref int ah
            , ref object ai
            , ref string aj
            , ref string ak
            , ref bool al
            , ref string am
            , ref string an
            , ref List<string> ao
            , ref object ap
            , ref object aq
            , ref object ar
            , ref object @as
            , ref List<string> at
            , ref object au
            , ref object av
            , ref IEnumerator aw
            , ref object ax
            , ref int ay
            , ref string az
            , ref bool ba
            , ref string bb
            , CodeIDEPythonComponent bc)
    {
        exitCode = 4;
        return default;
    }

    /// <summary>
    /// Clears the caller's Python object reference and then branches on it. Because the slot is
    /// emptied first, the caller's reference is dropped in both cases; the state is 402 when the
    /// cleared value compares equal to null and 403 otherwise.
    /// </summary>
    private static bool EvidenceTypeChildren(
        ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref PyObject pyObject
        , ref Py.GILState f
        , ref PyObject g
        , ref object h
        , ref BoundingBox i
        , ref object j
        , ref bool k
        , ref BoundingBox l
        , CodeIDEPythonComponent m)
    {
        pyObject = null;
        nextState = 1 * ((pyObject == (PyObject)null)
            ? 0
            : 1) + 402;
        return default;
    }

    /// <summary>
    /// Reports one queued message on the component and advances to the next.
    /// </summary>
    private static void CodePageEncodingDateTimeOffsetTypeInfo(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator
        , ref Tuple<GH_RuntimeMessageLevel, string> message
        , CodeIDEPythonComponent component)
    {
        // The item is read before MoveNext, so this step expects an enumerator that is already
        // positioned on a valid item. Each message is then added once, in list order.
        message = enumerator.Current;
        component.AddRuntimeMessage(message.Item1, message.Item2);
        // It chooses state 282 (284 - 2) while more messages follow and 284 after the last one.
        nextState = (enumerator.MoveNext()
            ? 1
            : 0) * -2 + 284;
    }

    /// <summary>
    /// Checks whether a file's extension is in the caller's set of accepted extensions. A match
    /// leads to 505 and a miss to 504.
    /// </summary>
    private static bool RegisteredHandlersFromBaseTransformMode(ref int nextState
        , ref int exitCode,
        ref int resumeState
        , Exception caughtException
        , ref string e
        , ref object f
        , ref HashSet<string> extensions
        , ref getTryOffsetLdsflda.HebrewValueIClientFormatterSink h
        , ref IEnumerator<string> i
        , ref string filePath
        , ref string extension
        , ref bool l
        , CodeIDEPythonComponent m)
    {
        // GetExtension keeps the leading dot, so "script.py" gives ".py" and "README" gives an
        // empty string. Case matching follows whatever comparer the set was built with.
        extension = System.IO.Path.GetExtension(filePath);
        nextState = 1 * (extensions.Contains(extension)
            ? 1
            : 0)
            + 504;
        return default;
    }

    /// <summary>
    /// Ends with exit code 0 and returns null. None of the enumerator or string slots are read or
    /// disposed.
    /// </summary>
    private static string TYPEFLAGSgetIsClosed(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref List<string> e
        , ref string f
        , ref string g
        , ref object h
        , ref string i
        , ref List<string>.Enumerator j
        , ref string k
        , ref string[] l
        , ref int m
        , ref string n
        , ref
            IEnumerator<string> o
        , ref string p
        , ref IEnumerator<string> q
        , ref string r
        , ref string s)
    {
        exitCode = 0;
        return null;
    }

    /// <summary>
    /// Branches on whether a static pending task exists. A task gives state 528 and null gives 529;
    /// the returned task is always null.
    /// </summary>
    private static Task
        SerializationMonkeyGetManagedCategoryGuid(ref int nextState, ref int exitCode, ref int resumeState,
            System.Exception caughtException, ref object e,
            ref bool f, ref Task g, CodeIDEPythonComponent h)
    {
        nextState = (setNamespaceRestrictedCodeSid != null
            ? 0
            : 1) * 1
            + 528;
        return default;
    }

    /// <summary>
    /// Asks the component for a task and branches on whether it has already finished.
    /// </summary>
    private static void SetStubDataWindowsRuntimeResourceManagerBase(ref int nextState
        , ref int exitCode
        , ref int resumeState
        , Exception caughtException
        , ref Task task
        , ref object f
        , ref TaskAwaiter g
        , ref Py.GILState h
        , ref Exception i
        , ref Exception j
        , ref string k
        , CodeIDEPythonComponent component)
    {
        // The task is stored in the caller's slot so that the step which waits on it or reads its
        // result can reach it.
        Task pendingTask =
            component.getHandlePrintScreen();
        task = pendingTask;
        // A finished task gives 1*1+205 = 206 and a pending one gives 205. A null task would throw
        // here when IsCompleted is read.
        nextState = 1 * (task.IsCompleted
                ? 1
                : 0)
            + 205;
    }
}

/*
 * Holds steps for building a runtime menu, collecting Python runtimes, checking process
 * architecture and recording a found runtime. Each step receives its sequence's working variables
 * by ref, so values such as the enumerators, the runtime list and the candidate carry over from
 * one step to the next. A step either writes the next step number to state or sets exitKind,
 * sometimes with resumeState. The steps that return a value all return default, so results travel
 * through the ref arguments.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GhostWriter
{
public sealed partial class CodeIDEPythonComponent
{
/// <summary>
/// Disposes the runtime enumerator and sets exitKind 4, leaving state unchanged. The enumerator is
/// a struct passed by ref, so this disposes the same instance the loop advanced, not a copy.
/// </summary>
static void RuntimeMenuDisposeEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object lockObject, ref ToolStripMenuItem runtimeMenu, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem browseItem, ref ToolStripMenuItem defaultItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref RuntimeMenuClosure closure, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
{
    runtimeEnumerator.Dispose();
    exitKind = 4;
}

/// <summary>
/// Sets exitKind 5 and resumeState 49 and does nothing else; the menu items and the dropdown are
/// left untouched.
/// </summary>
static void RuntimeMenuResume(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object lockObject, ref ToolStripMenuItem runtimeMenu, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem browseItem, ref ToolStripMenuItem defaultItem, ref List<PyRuntimeInfo>.Enumerator runtimeEnumerator, ref PyRuntimeInfo runtime, ref RuntimeMenuClosure closure, CodeIDEPythonComponent component, ToolStripDropDown dropDown)
{
    exitKind = 5;
    resumeState = 49;
}

static List<PyRuntimeInfo> ResolveRuntimeStep(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string name, ref PyRuntimeInfo runtime, ref string version, CodeIDEPythonComponent component)
{
    // TryResolveRuntime fills version through its out argument; a true result goes to step 528 and
    // a false one to 529.
    state = TryResolveRuntime(runtime, out version) ? 528 : 529;
    return default;
}

static List<PyRuntimeInfo> AddRuntimeStep(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref bool found, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator pathEnumerator, ref string path, ref string name, ref PyRuntimeInfo runtime, ref string version, CodeIDEPythonComponent component)
{
    // The runtime is added before the enumerator advances, so the current entry is kept even when
    // it is the last path.
    runtimes.Add(runtime);
    // MoveNext on the shared enumerator picks 526 while paths remain and 530 once they run out.
    state = pathEnumerator.MoveNext() ? 526 : 530;
    return default;
}

static bool CheckRuntimeArchitecture(ref int state, ref int exitKind, ref int resumeState, ref object buffer, ref Version minimumVersion, ref Version runtimeVersion, ref string architecture, PyRuntimeInfo runtime)
{
    char[] chars = new char[0];
    buffer = chars;
    architecture = new string(chars);
    // A 64-bit process goes to step 728, any other to 727; before that, architecture is built from
    // a zero-length array that is also kept in buffer.
    state = Environment.Is64BitProcess ? 728 : 727;
    return default;
}

/// <summary>
/// Copies candidate into result and sets exitKind 6 with resumeState 725; the return value is
/// default, so the found runtime is read from result.
/// </summary>
static PyRuntimeInfo FindRuntimeResult(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object lockObject, ref System.Diagnostics.Process process, ref string output, ref string versionText, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo candidate, ref string path, ref string name, ref Exception error, ref string message, string requested, bool allowEmbedded, bool allowSystem)
{
    result = candidate;
    exitKind = 6;
    resumeState = 725;
    return default;
}
}
}

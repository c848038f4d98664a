/*
 * Each method below is one step of a state machine for the Python script component. A step takes
 * every local of its routine by ref and does one small action, such as a null test, an access
 * check, an assignment or a Dispose. It then writes either the next state number or an exitKind,
 * sometimes paired with a resumeState. Two-way branches are computed as flag*k+base, so a
 * true/false test picks one of two nearby state numbers. Steps share static fields
 * (pythonSetupTask, pythonScope, pyRuntimeInfo, pythonReadyThisSolve) and lazily filled dynamic
 * call-site caches. Order matters: the setup task is awaited before the GIL is taken, and a held
 * GIL or enumerator is disposed before leaving.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Loader;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.XPath;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino.FileIO;
using Rhino.Geometry;
using static GhostWriter.CodeIDEPythonComponent;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;
using SystemJsonSerializer = System.Text.Json.JsonSerializer;

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Branches on whether the cached call site ModuleCheckSites.NameSite has been created yet. The
    /// bool return is always default and carries nothing; the only outcome is the value written to
    /// state.
    /// </summary>
    private static bool ModuleStepCheckSite(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref string? name, ref string? text, ref HashSet<string>? names, ref Py.GILState? gil, ref object? first, ref object? second, ref object? third, ref object? fourth, ref IEnumerator? outerEnumerator, ref object? outerItem, ref IEnumerator? innerEnumerator, ref object? innerItem, ref string? itemText, ref IDisposable? disposable, ref int index, ref string? entry, ref bool found, ref string? resultText, CodeIDEPythonComponent owner)
{
int flag;
if(ModuleCheckSites.NameSite==null)flag=0;else{flag=1;}
// With NameSite still null, flag is 0 and next is 0*1+362 = 362. Once the site is cached, flag is
// 1 and next is 363.
int next= flag*1+362;state=next;
bool result= default;return result;
}
/// <summary>
/// Picks the branch for input parameter paramIndex by its Grasshopper access mode. owner and
/// owner.src must be non-null, and src must have an entry at paramIndex; nothing here guards
/// either.
/// </summary>
private static void SolveStepCheckItemAccess(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref object? boxed, ref List<ScriptParameter>? inputs, ref List<ScriptParameter>? outputs, ref object?[]? inputValues, ref int paramIndex, ref int itemCount, ref object? data, ref Type? listType, ref object? list, ref MethodInfo? listMethod, ref object[]? listArgs, ref MethodInfo? treeMethod, ref object? tree, ref Type? treeType, ref object? branch, ref MethodInfo? branchMethod, ref object?[]? branchArgs, ref Py.GILState? gil, ref List<PyObject>? results, ref PyDict? locals, ref int localIndex, ref bool hasResult, ref PyTuple? arguments, ref PyObject? function, ref PyTuple? returned, ref int outputIndex, ref int outputCount, ref PyObject? outputValue, ref PythonException? pythonError, ref Exception? error, CodeIDEPythonComponent? owner, IGH_DataAccess? access)
{
int flag;
if(owner.src[paramIndex].Access==GH_ParamAccess.item)flag=0;else{flag=1;}
// Item access gives flag 0 and state 252. List or tree access gives flag 1 and state 1*3+252 =
// 255. The two targets are three states apart, not one.
int next= flag*3+252;state=next;
}
/// <summary>
/// Starts iterating a member of the current node. It reads the member through a dynamic get-member
/// site, converts the value to IEnumerable through a dynamic conversion site, keeps the enumerator
/// in bodyEnumerator for the read steps, and moves to state 151.
/// </summary>
private static List<ScriptParameter>? ParseStepEnumerateBody(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref List<ScriptParameter>? parameters, ref string? source, ref string?[]? sourceLines, ref object? nameBuffer, ref string? code, ref Py.GILState? gil, ref object? module, ref object? tree, ref object? nodes, ref IEnumerator? nodeEnumerator, ref object? node, ref object? function, ref string? functionName, ref Dictionary<string?, (string?, string?)>? hints, ref Regex? hintPattern, ref IEnumerator? bodyEnumerator, ref string? hintName, ref string? hintType, ref string? hintAccess, ref IDisposable? disposable, ref Dictionary<string?, (string?, string?)>? foundHints, ref bool hasHints, ref string?[]? lines, ref int lineIndex, ref string? line, ref Match? match, ref int position, ref int length, ref int depth, ref int column, ref object? argument, ref string? argumentName, ref string? argumentType, ref bool isList, ref string? typeName, ref string? accessName, ref List<string?>? argumentNames, ref object? arguments, ref object? defaults, ref object? annotation, ref object? keyword, ref List<string?>? returnNames, ref object? statement, ref object? returnValue, ref IEnumerator? returnEnumerator, ref object? element, ref int elementIndex, ref string? elementName, ref bool isTree, ref string? description, CodeIDEPythonComponent? owner)
{
// The conversion site is rebuilt and overwritten on every call. MemberSite below is built only
// while its cache is still null.
ScriptParseSites.ToEnumerableSite=CallSite<Func<CallSite, object, IEnumerable>>.Create(Binder.Convert(CSharpBinderFlags.None,typeof(IEnumerable),typeof(CodeIDEPythonComponent)));
Func<CallSite,object, IEnumerable> convert= ScriptParseSites.ToEnumerableSite.Target;
CallSite<Func<CallSite, object, IEnumerable>> convertSite= ScriptParseSites.ToEnumerableSite;
object buffer;
// The member name is assembled at run time as four computed characters in nameBuffer. It is then
// bound as a dynamic get-member with a single argument, the node, and cached in
// ScriptParseSites.MemberSite so later calls skip this block.
if(ScriptParseSites.MemberSite==null){CSharpBinderFlags flags= CSharpBinderFlags.None;
char[] chars= new char[4];
buffer=chars;
nameBuffer=buffer;((char[])nameBuffer)[0]= unchecked((char)('b' ^ 0U));((char[])nameBuffer)[1]= unchecked((char)(0x92 ^ 0xfd));((char[])nameBuffer)[2]= unchecked((char)(0x9d ^ 0xf9));((char[])nameBuffer)[3]= unchecked((char)(0x9a ^ 0xe3));ScriptParseSites.MemberSite=CallSite<Func<CallSite, object, object>>.Create(Binder.GetMember(flags, new string(chars), typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[1]{CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, (string)null)}));}
// If node has no such member, or the member's value cannot convert to IEnumerable, the runtime
// binder throws here. In that case bodyEnumerator is not assigned and state stays unchanged.
IEnumerator enumerator= convert(convertSite, ScriptParseSites.MemberSite.Target(ScriptParseSites.MemberSite,node)).GetEnumerator();bodyEnumerator=enumerator;
state=151;
List<ScriptParameter>? result= default;return result;
}
/// <summary>
/// Reads the statement at the body enumerator's current position. bodyEnumerator must already have
/// been advanced with MoveNext and must not be past the end, because Current outside that range is
/// not a valid element.
/// </summary>
private static List<ScriptParameter>? ParseStepReadStatement(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref List<ScriptParameter>? parameters, ref string? source, ref string?[]? sourceLines, ref object? nameBuffer, ref string? code, ref Py.GILState? gil, ref object? module, ref object? tree, ref object? nodes, ref IEnumerator? nodeEnumerator, ref object? node, ref object? function, ref string? functionName, ref Dictionary<string?, (string?, string?)>? hints, ref Regex? hintPattern, ref IEnumerator? bodyEnumerator, ref string? hintName, ref string? hintType, ref string? hintAccess, ref IDisposable? disposable, ref Dictionary<string?, (string?, string?)>? foundHints, ref bool hasHints, ref string?[]? lines, ref int lineIndex, ref string? line, ref Match? match, ref int position, ref int length, ref int depth, ref int column, ref object? argument, ref string? argumentName, ref string? argumentType, ref bool isList, ref string? typeName, ref string? accessName, ref List<string?>? argumentNames, ref object? arguments, ref object? defaults, ref object? annotation, ref object? keyword, ref List<string?>? returnNames, ref object? statement, ref object? returnValue, ref IEnumerator? returnEnumerator, ref object? element, ref int elementIndex, ref string? elementName, ref bool isTree, ref string? description, CodeIDEPythonComponent? owner)
{
object? current= bodyEnumerator.Current;
statement=current;
int flag;
if(ScriptParseSites.ItemSite==null)flag=0;else{flag=1;}
// A null ScriptParseSites.ItemSite gives state 153. An already cached site gives 154. The
// statement is stored either way, before the branch.
int next= flag*1+153;state=next;
List<ScriptParameter>? result= default;return result;
}
/// <summary>
/// Branches on whether a GIL state is held. It only routes; it neither acquires nor releases the
/// lock.
/// </summary>
private static void ReleaseStepCheckGil(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref Py.GILState? gil, CodeIDEPythonComponent owner)
{
int flag;
if(gil!=null)flag=0;else{flag=1;}
// A non-null gil gives flag 0 and state 472. A null gil gives 473.
int next= flag*1+472;state=next;
}
private static List<ScriptParameter>? ParseStepLeave(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref List<ScriptParameter>? parameters, ref string? source, ref string?[]? sourceLines, ref object? nameBuffer, ref string? code, ref Py.GILState? gil, ref object? module, ref object? tree, ref object? nodes, ref IEnumerator? nodeEnumerator, ref object? node, ref object? function, ref string? functionName, ref Dictionary<string?, (string?, string?)>? hints, ref Regex? hintPattern, ref IEnumerator? bodyEnumerator, ref string? hintName, ref string? hintType, ref string? hintAccess, ref IDisposable? disposable, ref Dictionary<string?, (string?, string?)>? foundHints, ref bool hasHints, ref string?[]? lines, ref int lineIndex, ref string? line, ref Match? match, ref int position, ref int length, ref int depth, ref int column, ref object? argument, ref string? argumentName, ref string? argumentType, ref bool isList, ref string? typeName, ref string? accessName, ref List<string?>? argumentNames, ref object? arguments, ref object? defaults, ref object? annotation, ref object? keyword, ref List<string?>? returnNames, ref object? statement, ref object? returnValue, ref IEnumerator? returnEnumerator, ref object? element, ref int elementIndex, ref string? elementName, ref bool isTree, ref string? description, CodeIDEPythonComponent? owner)
{
// Sets exitKind 5 and leaves state and resumeState as they were. The List result is a default
// placeholder.
exitKind=5;
List<ScriptParameter>? result= default;return result;}
private static void SolveStepLeave(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref object? boxed, ref List<ScriptParameter>? inputs, ref List<ScriptParameter>? outputs, ref object?[]? inputValues, ref int paramIndex, ref int itemCount, ref object? data, ref Type? listType, ref object? list, ref MethodInfo? listMethod, ref object[]? listArgs, ref MethodInfo? treeMethod, ref object? tree, ref Type? treeType, ref object? branch, ref MethodInfo? branchMethod, ref object?[]? branchArgs, ref Py.GILState? gil, ref List<PyObject>? results, ref PyDict? locals, ref int localIndex, ref bool hasResult, ref PyTuple? arguments, ref PyObject? function, ref PyTuple? returned, ref int outputIndex, ref int outputCount, ref PyObject? outputValue, ref PythonException? pythonError, ref Exception? error, CodeIDEPythonComponent? owner, IGH_DataAccess? access)
{
exitKind=5;
// Uses the same exitKind 5 as the parse leave step but also records 292 in resumeState. Here the
// exit carries a place to continue from.
resumeState=292;}
/// <summary>
/// Releases the interpreter lock that Py.GIL() took for this routine by disposing the GIL state,
/// then leaves with exitKind 5. gil must hold a value at this point.
/// </summary>
private static List<ScriptParameter>? ParseStepReleaseGil(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref List<ScriptParameter>? parameters, ref string? source, ref string?[]? sourceLines, ref object? nameBuffer, ref string? code, ref Py.GILState? gil, ref object? module, ref object? tree, ref object? nodes, ref IEnumerator? nodeEnumerator, ref object? node, ref object? function, ref string? functionName, ref Dictionary<string?, (string?, string?)>? hints, ref Regex? hintPattern, ref IEnumerator? bodyEnumerator, ref string? hintName, ref string? hintType, ref string? hintAccess, ref IDisposable? disposable, ref Dictionary<string?, (string?, string?)>? foundHints, ref bool hasHints, ref string?[]? lines, ref int lineIndex, ref string? line, ref Match? match, ref int position, ref int length, ref int depth, ref int column, ref object? argument, ref string? argumentName, ref string? argumentType, ref bool isList, ref string? typeName, ref string? accessName, ref List<string?>? argumentNames, ref object? arguments, ref object? defaults, ref object? annotation, ref object? keyword, ref List<string?>? returnNames, ref object? statement, ref object? returnValue, ref IEnumerator? returnEnumerator, ref object? element, ref int elementIndex, ref string? elementName, ref bool isTree, ref string? description, CodeIDEPythonComponent? owner)
{
((IDisposable?)gil).Dispose();
exitKind=5;
List<ScriptParameter>? result= default;return result;}
private static string? VersionStepTakeDisposable(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref Process? process, ref object? boxed, ref Regex? pattern, ref IEnumerator? matchEnumerator, ref string? output, ref string? version, ref string? text, ref IDisposable? disposable)
{
// The as-cast yields null when the match enumerator does not implement IDisposable. So disposable
// is set only when there is something to dispose.
IDisposable? current= matchEnumerator as IDisposable;disposable=current;
int flag;
if(disposable!=null)flag=0;else{flag=1;}
// A disposable enumerator leads to state 633. A non-disposable one, with disposable null, leads to
// 634.
int next= flag*1+633;state=next;
string? result= default;return result;
}
private static void BeforeSolveStepMarkReady(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref Task? setupTask, ref object? boxed, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState? gil, ref Exception? error, ref Exception? innerError, ref string? message, CodeIDEPythonComponent? owner)
{
// The static pythonReadyThisSolve flag is set before the branch, so it is true on both paths. An
// existing pythonScope gives state 233; a null scope gives 234.
pythonReadyThisSolve=true;
int next=(pythonScope==null?1:0)*1+233;state=next;
}
private static bool ModuleStepCheckEngine(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref string? name, ref string? text, ref HashSet<string>? names, ref Py.GILState? gil, ref object? first, ref object? second, ref object? third, ref object? fourth, ref IEnumerator? outerEnumerator, ref object? outerItem, ref IEnumerator? innerEnumerator, ref object? innerItem, ref string? itemText, ref IDisposable? disposable, ref int index, ref string? entry, ref bool found, ref string? resultText, CodeIDEPythonComponent? owner)
{
// This test maps the other way round from the null tests here. An initialized engine gives 1*1+337
// = 338, and an uninitialized one gives 337.
int next=(PythonEngine.IsInitialized?1:0)*1+337;state=next;
bool result= default;return result;
}
private static void SolveStepCheckListAccess(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref object? boxed, ref List<ScriptParameter>? inputs, ref List<ScriptParameter>? outputs, ref object?[]? inputValues, ref int paramIndex, ref int itemCount, ref object? data, ref Type? listType, ref object? list, ref MethodInfo? listMethod, ref object[]? listArgs, ref MethodInfo? treeMethod, ref object? tree, ref Type? treeType, ref object? branch, ref MethodInfo? branchMethod, ref object?[]? branchArgs, ref Py.GILState? gil, ref List<PyObject>? results, ref PyDict? locals, ref int localIndex, ref bool hasResult, ref PyTuple? arguments, ref PyObject? function, ref PyTuple? returned, ref int outputIndex, ref int outputCount, ref PyObject? outputValue, ref PythonException? pythonError, ref Exception? error, CodeIDEPythonComponent? owner, IGH_DataAccess? access)
{
// The arithmetic inverts the test. List access gives (1-1)*-1 = 0 and state 256. Item or tree
// access gives (0-1)*-1 = 1 and state 257.
int next=((owner.src[paramIndex].Access==GH_ParamAccess.list?1:0)+-1)*-1*1+256;state=next;
}
private static void SolveStepSetLocal(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref object? boxed, ref List<ScriptParameter>? inputs, ref List<ScriptParameter>? outputs, ref object?[]? inputValues, ref int paramIndex, ref int itemCount, ref object? data, ref Type? listType, ref object? list, ref MethodInfo? listMethod, ref object[]? listArgs, ref MethodInfo? treeMethod, ref object? tree, ref Type? treeType, ref object? branch, ref MethodInfo? branchMethod, ref object?[]? branchArgs, ref Py.GILState? gil, ref List<PyObject>? results, ref PyDict? locals, ref int localIndex, ref bool hasResult, ref PyTuple? arguments, ref PyObject? function, ref PyTuple? returned, ref int outputIndex, ref int outputCount, ref PyObject? outputValue, ref PythonException? pythonError, ref Exception? error, CodeIDEPythonComponent? owner, IGH_DataAccess? access)
{
// Copies input localIndex into the Python locals dictionary under the parameter's name, converting
// the .NET value with ToPython. inputs and inputValues must be index-aligned, and both must be
// longer than localIndex.
locals.SetItem(inputs[localIndex].Name, inputValues[localIndex].ToPython());
int incremented=localIndex+1;localIndex=incremented;
// Loop control. While inputs remain, the -6 offset returns to state 266 to set the next one, and
// after the last input the state is 272. Example with 3 inputs: after index 0, localIndex is 1 and
// 1<3 gives 266. After index 2, localIndex is 3 and 3<3 is false, giving 272.
int next=(localIndex<inputs.Count?1:0)*-6+272;state=next;
}
private static Task? SetupStepAwaitTask(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref object? boxed, ref bool initialized, ref Task? setupTask, CodeIDEPythonComponent? owner)
{
// Copies the static pythonSetupTask into setupTask. Later steps therefore wait on the task seen at
// this moment, even if the static field is replaced afterwards.
Task? task= pythonSetupTask;setupTask=task;
exitKind=4;
// Exits with kind 4 and records 556 in resumeState, the pairing used around waiting on setupTask.
resumeState=556;
Task? result= default;return result;
}
private static List<ScriptParameter>? ParseStepDisposeEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref List<ScriptParameter>? parameters, ref string? source, ref string?[]? sourceLines, ref object? nameBuffer, ref string? code, ref Py.GILState? gil, ref object? module, ref object? tree, ref object? nodes, ref IEnumerator? nodeEnumerator, ref object? node, ref object? function, ref string? functionName, ref Dictionary<string?, (string?, string?)>? hints, ref Regex? hintPattern, ref IEnumerator? bodyEnumerator, ref string? hintName, ref string? hintType, ref string? hintAccess, ref IDisposable? disposable, ref Dictionary<string?, (string?, string?)>? foundHints, ref bool hasHints, ref string?[]? lines, ref int lineIndex, ref string? line, ref Match? match, ref int position, ref int length, ref int depth, ref int column, ref object? argument, ref string? argumentName, ref string? argumentType, ref bool isList, ref string? typeName, ref string? accessName, ref List<string?>? argumentNames, ref object? arguments, ref object? defaults, ref object? annotation, ref object? keyword, ref List<string?>? returnNames, ref object? statement, ref object? returnValue, ref IEnumerator? returnEnumerator, ref object? element, ref int elementIndex, ref string? elementName, ref bool isTree, ref string? description, CodeIDEPythonComponent? owner)
{
// Disposes the enumerator captured earlier, then leaves with exitKind 5. disposable must be
// non-null here, so only the disposable branch may reach this step.
disposable.Dispose();
exitKind=5;
List<ScriptParameter>? result= default;return result;}
private static PyRuntimeInfo? RuntimeStepSetDllPath(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref object? boxed, ref Process? process, ref string? output, ref string? errorOutput, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref PyRuntimeInfo? cached, ref string?[]? lines, ref PyRuntimeInfo? info, ref string? dllPath, ref string? line, ref Exception? error, ref string? message, string? executable, bool firstFlag, bool secondFlag)
{
// Stores the resolved DLL path on the runtime info record and moves to state 778. info must
// already exist; dllPath may be null and is stored as is.
info.PythonDllPath=dllPath;
state=778;
PyRuntimeInfo? result= default;return result;
}
private static bool ImportStepCheckName(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref string? moduleName, ref object? boxed, ref HashSet<string>? seen, ref NameMatcher? matcher, ref IEnumerator<string>? nameEnumerator, ref string? current, ref string? text, ref bool matched, CodeIDEPythonComponent? owner)
{
// Takes the candidate name at the enumerator's current position. nameEnumerator must have been
// advanced with MoveNext and must not be past the end.
string? name= nameEnumerator.Current;current=name;
// A match of moduleName against the candidate gives 1*2+525 = 527, and no match gives 525. The two
// targets are two states apart.
int next=(matcher.Matches(moduleName,current)?1:0)*2+525;state=next;
bool result= default;return result;
}
private static bool ScriptStepAssign(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref List<string?>? messages, ref object? boxed, ref string? text, ref bool changed, ref Exception? error, string? script, CodeIDEPythonComponent? owner)
{
// Stores the new script text on the owner. The step then returns true with exitKind 0; every other
// step in this file returns default.
owner.scriptSource=script;
bool result=true;exitKind=0;
return result;
}
private static List<ScriptParameter>? ParseStepCheckLineIndex(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref List<ScriptParameter>? parameters, ref string? source, ref string?[]? sourceLines, ref object? nameBuffer, ref string? code, ref Py.GILState? gil, ref object? module, ref object? tree, ref object? nodes, ref IEnumerator? nodeEnumerator, ref object? node, ref object? function, ref string? functionName, ref Dictionary<string?, (string?, string?)>? hints, ref Regex? hintPattern, ref IEnumerator? bodyEnumerator, ref string? hintName, ref string? hintType, ref string? hintAccess, ref IDisposable? disposable, ref Dictionary<string?, (string?, string?)>? foundHints, ref bool hasHints, ref string?[]? lines, ref int lineIndex, ref string? line, ref Match? match, ref int position, ref int length, ref int depth, ref int column, ref object? argument, ref string? argumentName, ref string? argumentType, ref bool isList, ref string? typeName, ref string? accessName, ref List<string?>? argumentNames, ref object? arguments, ref object? defaults, ref object? annotation, ref object? keyword, ref List<string?>? returnNames, ref object? statement, ref object? returnValue, ref IEnumerator? returnEnumerator, ref object? element, ref int elementIndex, ref string? elementName, ref bool isTree, ref string? description, CodeIDEPythonComponent? owner)
{
// A line still left gives state 87-7 = 80, and running out of lines gives 87. Example: an empty
// lines array gives 0<0 false, so the step goes straight to 87; lines must be non-null.
int next=(lineIndex<lines.Length?1:0)*-7+87;state=next;
List<ScriptParameter>? result= default;return result;
}
private static bool ReadStepApplyScript(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref object? boxed, ref byte[]? bytes, ref StoredScript? stored, ref Version? version, ref int count, ref Task? setupTask, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState? gil, ref PyModule? module, ref Rhino.RhinoDoc? rhinoDoc, ref Grasshopper.Kernel.GH_Document? ghDocument, ref PyObject? pyObject, ref Exception? error, CodeIDEPythonComponent owner, GH_IReader reader)
{
// Re-applies owner.scriptSource, which the read routine has just filled. It then exits with kind 1
// and records 518 in resumeState.
owner.ApplyScript(owner.scriptSource);
exitKind=1;
resumeState=518;
bool result= default;return result;
}
private static void BeforeSolveStepEnd(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref Task? setupTask, ref object? boxed, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState? gil, ref Exception? error, ref Exception? innerError, ref string? message, CodeIDEPythonComponent? owner)
{
// Ends the routine with exitKind 0. The method is void, so there is no result to hand back.
exitKind=0;
}
private static bool ReadStepAcquireGil(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref object? boxed, ref byte[]? bytes, ref StoredScript? stored, ref Version? version, ref int count, ref Task? setupTask, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState? gil, ref PyModule? module, ref Rhino.RhinoDoc? rhinoDoc, ref Grasshopper.Kernel.GH_Document? ghDocument, ref PyObject? pyObject, ref Exception? error, CodeIDEPythonComponent owner, GH_IReader reader)
{
System.Runtime.CompilerServices.TaskAwaiter current= setupTask.GetAwaiter();awaiter=current;
// GetResult blocks until the setup task completes and rethrows its exception if the task failed.
// So Py.GIL() is reached only after a successful setup. The returned lock state is kept in gil so
// a later step can dispose it, and the routine moves to 510. setupTask must be non-null.
awaiter.GetResult();Py.GILState acquired= Py.GIL();gil=acquired;
state=510;
bool result= default;return result;
}
private static List<ScriptParameter>? ParseStepFinish(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref List<ScriptParameter>? parameters, ref string? source, ref string?[]? sourceLines, ref object? nameBuffer, ref string? code, ref Py.GILState? gil, ref object? module, ref object? tree, ref object? nodes, ref IEnumerator? nodeEnumerator, ref object? node, ref object? function, ref string? functionName, ref Dictionary<string?, (string?, string?)>? hints, ref Regex? hintPattern, ref IEnumerator? bodyEnumerator, ref string? hintName, ref string? hintType, ref string? hintAccess, ref IDisposable? disposable, ref Dictionary<string?, (string?, string?)>? foundHints, ref bool hasHints, ref string?[]? lines, ref int lineIndex, ref string? line, ref Match? match, ref int position, ref int length, ref int depth, ref int column, ref object? argument, ref string? argumentName, ref string? argumentType, ref bool isList, ref string? typeName, ref string? accessName, ref List<string?>? argumentNames, ref object? arguments, ref object? defaults, ref object? annotation, ref object? keyword, ref List<string?>? returnNames, ref object? statement, ref object? returnValue, ref IEnumerator? returnEnumerator, ref object? element, ref int elementIndex, ref string? elementName, ref bool isTree, ref string? description, CodeIDEPythonComponent? owner)
{
exitKind=5;
List<ScriptParameter>? result= default;return result;}
private static bool ReadStepCheckGil(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref object? boxed, ref byte[]? bytes, ref StoredScript? stored, ref Version? version, ref int count, ref Task? setupTask, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState? gil, ref PyModule? module, ref Rhino.RhinoDoc? rhinoDoc, ref Grasshopper.Kernel.GH_Document? ghDocument, ref PyObject? pyObject, ref Exception? error, CodeIDEPythonComponent owner, GH_IReader reader)
{
int flag;
if(gil!=null)flag=0;else{flag=1;}
// A held GIL gives flag 0 and state 512. A null gil gives 513.
int next= flag*1+512;
state=next;
bool result= default;return result;
}
private static void BeforeSolveStepStart(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref Task? setupTask, ref object? boxed, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState? gil, ref Exception? error, ref Exception? innerError, ref string? message, CodeIDEPythonComponent? owner)
{
// Runs the owner's BeforeSolveInstance before any Python check. Then it branches on the static
// pyRuntimeInfo: a resolved record gives 245 and a null one gives 246.
owner.BeforeSolveInstance();
int flag;
if(pyRuntimeInfo!=null)flag=0;else{flag=1;}
int next=flag*1+245;state=next;
}
private static string? VersionStepLeave(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref Process? process, ref object? boxed, ref Regex? pattern, ref IEnumerator? matchEnumerator, ref string? output, ref string? version, ref string? text, ref IDisposable? disposable)
{
exitKind=4;
// Exits with kind 4 and records 641 in resumeState. SetupStepAwaitTask uses the same pairing with
// 556.
resumeState=641;string? result= default;return result;}
private static void MessageStepNext(ref int state, ref int exitKind, ref int resumeState, Exception? pendingException, ref List<Tuple<GH_RuntimeMessageLevel, string?>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel, string?>? message, CodeIDEPythonComponent? owner)
{
// Jumps to state 307 without advancing messageEnumerator or touching message.
state=307;}
private static string ScriptDirStepGetDirectory(ref int state, ref int exitKind, ref int resumeState, ref object? boxed, ref string? directory, ref Process? process, ref Process? errorProcess, ref Task<string?>? outputTask, ref Task<string?>? errorTask, ref string? output, ref string? errorText, CodeIDEPythonComponent? owner)
{
// Path.GetDirectoryName returns null for a null path or a root path. owner must be non-null for
// GetScriptFilePath to run.
string? path= System.IO.Path.GetDirectoryName(owner.GetScriptFilePath());directory=path;
// IsNullOrWhiteSpace treats null, empty and all-space text alike, so any of these gives state 389
// and a usable directory gives 388. The returned string is always default; directory carries the
// result.
int next=(string.IsNullOrWhiteSpace(directory)?1:0)*1+388;state=next;
string? result= default;return result;
}
}

/*
 * Runs the Python side of a Grasshopper script component as many small static steps. The steps
 * cover running the script, reading import statements to resolve .NET types, collecting module
 * names, choosing and detecting a Python runtime, finding the Python home and search paths,
 * restoring saved state, drawing previews and preparing the script file. Each step gets the
 * caller's locals by ref, changes them, and then writes a state number to nextState to pick the
 * next step, or writes exitKind (sometimes with resumeState) to leave. Steps of one routine share
 * one parameter list, so any of them can be called with the same set of locals. A two-way branch
 * turns its condition into a 0/1 flag and computes the next state from it, so the order of steps
 * comes from these numbers and not from the order of methods here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Python.Runtime;
using TypeReference = GhostWriter.Properties.TypeResolution.TypeReference;

// ReSharper disable LocalizableElement

namespace GhostWriter;

public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
  /// <summary>
  /// First step of type resolution. It only sends control to state 142 and returns null, leaving
  /// every ref local, including result, as the caller passed it.
  /// </summary>
  private static List<TypeReference> ResolveTypesEnter(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref List<TypeReference> result, ref string code, ref string[] codeLines, ref dynamic importStatement, ref string line, ref Py.GILState gil, ref dynamic astModule, ref dynamic tree, ref dynamic nodes, ref IEnumerator nodeEnumerator, ref dynamic node, ref dynamic nodeType, ref string nodeTypeName, ref Dictionary<string, (string nameAssembly, string nameTemp)> loadedAssemblies, ref Regex pattern, ref IEnumerator nameEnumerator, ref string typeName, ref string dllName, ref string assemblyName, ref IDisposable disposable, ref Dictionary<string, (string TypeName, string DllName)> typeMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int count, ref dynamic alias, ref string moduleName, ref string memberName, ref bool isFromImport, ref string fullName, ref string tempName, ref List<string> moduleNames, ref dynamic item, ref dynamic current, ref dynamic names, ref dynamic module, ref List<string> memberNames, ref dynamic value, ref dynamic asName, ref IEnumerator aliasEnumerator, ref dynamic aliasItem, ref int aliasIndex, ref string aliasName, ref bool hasAlias, ref string aliasTarget, CodeIDEPythonComponent component)
  {
    nextState = 142;
    List<TypeReference> types = default;
    return types;
  }
  private static void PrepareScriptFileCheckCode(ref int nextState, ref int exitKind, ref int resumeState, ref dynamic settings, ref string folder, ref string fileName, ref string header, ref string body, ref string filePath, ref string existingText, ref string wrapperText, ref string inputsText, ref string outputsText, ref string indent, ref string prefix, ref string suffix, ref string tempText, ref string finalText, ref DefaultInterpolatedStringHandler builder, ref string oldPath, ref string newPath, ref string backupPath, string code, string name, CodeIDEPythonComponent component)
  {
    int branch;
    if(component.ScriptCode is not null) branch=0; else {branch=1;}
    // A script text that is present gives branch 0 and state 21; a null ScriptCode gives branch 1
    // and state 22, so the two outcomes are adjacent states.
    int next=branch*1+21;
    nextState = next;
  }
  private static void RunScriptCheckModule(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref Task task, ref dynamic result, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerMost, ref string message, CodeIDEPythonComponent component)
  {
    int branch;
    if(CachedPythonModule==null) branch=0; else {branch=1;}
    // The factor of 5 spreads the two outcomes apart: no cached module gives 0*5+213 = 213, and an
    // existing one gives 1*5+213 = 218.
    int next=branch*5+213;
    nextState = next;
  }
  private static void DisposePythonObjects(ref int nextState, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
  {
    PyObject compiled=component.compiledScript;
    // A null compiled script leaves at state 456 before globals is read, so scriptGlobals and
    // scriptState keep whatever they held.
    if(compiled is null) { nextState = 456; return; }
    compiled.Dispose();
    // The field is nulled straight after Dispose, so it never points at a disposed object while
    // the globals check below runs.
    component.compiledScript=null;
    PyObject globals=component.scriptGlobals;
    // Reaching this check means the compiled script is already disposed and its field cleared; a
    // null globals stops at 457 before the remaining fields are cleared.
    if(globals is null) { nextState = 457; return; }
    globals.Dispose();
    // The remaining fields are cleared only after both Python objects are disposed, so one reaching
    // this point has no live handle left.
    component.scriptState=null;
    component.compiledScript=null;
    component.scriptGlobals=null;
    // exitKind 0 is set only on the path where both objects were disposed. The two early exits
    // above set nextState instead and leave exitKind unchanged.
    exitKind=0;
  }
  private static void SelectRuntimeReturn(ref int nextState, ref int exitKind, ref int resumeState, ref RuntimeChoice choice, ref dynamic info, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
  {
    // Only exitKind is written. nextState, choice and the other refs keep the values the earlier
    // steps gave them.
    exitKind = 0;
  }
  private static List<TypeReference> ResolveTypesReadItem(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref List<TypeReference> result, ref string code, ref string[] codeLines, ref dynamic importStatement, ref string line, ref Py.GILState gil, ref dynamic astModule, ref dynamic tree, ref dynamic nodes, ref IEnumerator nodeEnumerator, ref dynamic node, ref dynamic nodeType, ref string nodeTypeName, ref Dictionary<string, (string nameAssembly, string nameTemp)> loadedAssemblies, ref Regex pattern, ref IEnumerator nameEnumerator, ref string typeName, ref string dllName, ref string assemblyName, ref IDisposable disposable, ref Dictionary<string, (string TypeName, string DllName)> typeMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int count, ref dynamic alias, ref string moduleName, ref string memberName, ref bool isFromImport, ref string fullName, ref string tempName, ref List<string> moduleNames, ref dynamic item, ref dynamic current, ref dynamic names, ref dynamic module, ref List<string> memberNames, ref dynamic value, ref dynamic asName, ref IEnumerator aliasEnumerator, ref dynamic aliasItem, ref int aliasIndex, ref string aliasName, ref bool hasAlias, ref string aliasTarget, CodeIDEPythonComponent component)
  {
    // The enumerator's current element is copied into the shared current local before the branch,
    // so both following states see the same element.
    dynamic currentItem=nameEnumerator.Current;
    current=currentItem;
    int branch;
    if(DynamicSites.CurrentItemSite==null) branch=0; else {branch=1;}
    // A null CurrentItemSite gives state 120 and a set one gives 121. The element has already been
    // read either way.
    int next=branch*1+120;
    nextState = next;
    List<TypeReference> types = default;
    return types;
  }
  private static bool DrawPreviewLeave(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref Py.GILState gil, ref PyObject pyGeometry, ref PyObject pyResult, ref bool drawn, CodeIDEPythonComponent component, PyObject geometry, IGH_PreviewArgs args)
  {
      // Leaves with exitKind 3 and returns false. drawn and the other refs are not touched here.
      exitKind = 3;
      bool result = default;
      return result;
  }
  private static void AddModuleNameSplit(ref int nextState, ref int exitKind, ref int resumeState, ref int dotIndex, ref string name, HashSet<string> modules)
  {
    // The trimmed name is written back through the ref, so the next steps and the caller see it
    // without surrounding whitespace.
    string trimmed=name.Trim();
    name=trimmed;
    int index=name.IndexOf('.');
    dotIndex=index;
    // The expression is 1 when there is no dot past the first character, and 0 otherwise.
    // "numpy.linalg" has its dot at 5 and gives ((1-1)*-1)+310 = 310. "os" gives -1 and ".local"
    // gives 0, and both give ((0-1)*-1)+310 = 311. A leading dot therefore takes the same path as
    // a name without a dot.
    int next=(((dotIndex>0?1:0)+-1)*-1)*1+310;
    nextState = next;
  }
  private static string GetProcessPathReturn(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref uint size, ref uint capacity, ref nint handle, ref string buffer, ref string path, ref dynamic state, ref string result)
  {
    // Returns whatever the earlier steps stored in result, with exitKind 0. A result that was
    // never set comes back as null.
    string value = result;
    exitKind = 0;
    return value;
  }
  private static void RunScriptCatch(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref Task task, ref dynamic result, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception error, ref Exception innerMost, ref string message, CodeIDEPythonComponent component)
  {
      // The caught exception becomes both error and the starting point of innerMost. The unwrap
      // step then walks innerMost down while error keeps the outermost one.
      Exception caughtError=caught;
      error=caughtError;
      Exception outer=error;
      innerMost=outer;
      // State 221 follows every catch, whatever the exception type, so the unwrapping always
      // starts from the outermost exception.
      nextState = 221;
  }
  private static bool CollectModulesReadItem(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref string code, ref string source, ref HashSet<string> modules, ref Py.GILState gil, ref dynamic astModule, ref dynamic tree, ref dynamic walker, ref dynamic nodes, ref IEnumerator nodeEnumerator, ref dynamic node, ref IEnumerator nameEnumerator, ref dynamic nameItem, ref string name, ref IDisposable disposable, ref int dotIndex, ref string rootName, ref bool added, ref string alias, CodeIDEPythonComponent component)
  {
    // The current AST node from nodeEnumerator is stored in node, and that is the local the
    // conversion steps read later.
    dynamic currentNode=nodeEnumerator.Current;
    node=currentNode;
    int branch;
    if(ModuleSites.ModuleItemSite==null) branch=0; else {branch=1;}
    // A null ModuleItemSite gives state 326 and a set one gives 327.
    int next=branch*1+326;
    nextState = next;
    bool result = default;
    return result;
  }
  private static string FindLoadedModuleMatchName(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref System.Diagnostics.Process process, ref dynamic module, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleFile, ref string result, ref IDisposable disposable)
  {
    // Only the file part of the module path is matched, so "C:\x\python311.dll" is tested as
    // "python311.dll". A null modulePath gives a null name, and IsMatch then throws
    // ArgumentNullException.
    string fileName=Path.GetFileName(modulePath);
    moduleFile=fileName;
    int branch;
    if(pattern.IsMatch(moduleFile)) branch=0; else {branch=1;}
    // A matching file name gives state 607 and a non-match gives 608. modulePath is kept so the
    // next state can still use the full path.
    int next=branch*1+607;
    nextState = next;
    string value = default;
    return value;
  }
  private static string FindPythonHomeLeave(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref List<string> candidates, ref string executable, ref string folder, ref dynamic info, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string path, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> dirEnumerator, ref string dir, ref string result)
  {
    // Leaves with exitKind 4 and records 660 in resumeState as the state to continue from. It
    // returns null, and result is left unchanged.
    exitKind=4;
    resumeState = 660;
    string value = default;
    return value;
  }
  private static void PrepareScriptFileCheckExists(ref int nextState, ref int exitKind, ref int resumeState, ref dynamic settings, ref string folder, ref string fileName, ref string header, ref string body, ref string filePath, ref string existingText, ref string wrapperText, ref string inputsText, ref string outputsText, ref string indent, ref string prefix, ref string suffix, ref string tempText, ref string finalText, ref DefaultInterpolatedStringHandler builder, ref string oldPath, ref string newPath, ref string backupPath, string code, string name, CodeIDEPythonComponent component)
  {
    // Here the true outcome takes the higher number: an existing file gives 32 and a missing one
    // gives 31. File.Exists returns false for a null or empty path and for a path it cannot
    // access, so those cases go to 31.
    int next=((File.Exists(filePath)?1:0)*1)*1+31;
    nextState = next;
  }
  private static void SolveCreateArguments(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref dynamic input, ref List<TypeReference> types, ref List<TypeReference> resolvedTypes, ref object[] getDataArgs, ref int inputIndex, ref int typeIndex, ref dynamic typeRef, ref Type dataType, ref dynamic listInstance, ref MethodInfo getDataMethod, ref object[] getListArgs, ref MethodInfo getListMethod, ref dynamic listValue, ref Type itemType, ref dynamic itemValue, ref MethodInfo genericMethod, ref object[] methodArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject pyOutput, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
  {
    // A new input list and locals dictionary are made on every call, so values from one solve
    // never carry into the next.
    List<PyObject> inputs=new List<PyObject>();
    pyInputs=inputs;
    PyDict dict=new PyDict();
    locals=dict;
    nextState = 244;
  }
  private static bool DrawPreviewCheckObject(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref Py.GILState gil, ref PyObject pyGeometry, ref PyObject pyResult, ref bool drawn, CodeIDEPythonComponent component, PyObject geometry, IGH_PreviewArgs args)
  {
    int branch;
    // The ref pyGeometry is tested, not the geometry parameter. A non-null object gives 433 and a
    // null one gives 434.
    if(pyGeometry is not null) branch=0; else {branch=1;}
    int next=branch*1+433;
    nextState = next;
    bool result = default;
    return result;
  }
  private static List<TypeReference> ResolveTypesCheckItemSite(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref List<TypeReference> result, ref string code, ref string[] codeLines, ref dynamic importStatement, ref string line, ref Py.GILState gil, ref dynamic astModule, ref dynamic tree, ref dynamic nodes, ref IEnumerator nodeEnumerator, ref dynamic node, ref dynamic nodeType, ref string nodeTypeName, ref Dictionary<string, (string nameAssembly, string nameTemp)> loadedAssemblies, ref Regex pattern, ref IEnumerator nameEnumerator, ref string typeName, ref string dllName, ref string assemblyName, ref IDisposable disposable, ref Dictionary<string, (string TypeName, string DllName)> typeMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int count, ref dynamic alias, ref string moduleName, ref string memberName, ref bool isFromImport, ref string fullName, ref string tempName, ref List<string> moduleNames, ref dynamic item, ref dynamic current, ref dynamic names, ref dynamic module, ref List<string> memberNames, ref dynamic value, ref dynamic asName, ref IEnumerator aliasEnumerator, ref dynamic aliasItem, ref int aliasIndex, ref string aliasName, ref bool hasAlias, ref string aliasTarget, CodeIDEPythonComponent component)
  {
    int branch;
    // A null ItemSite gives state 111 and a set one gives 112. ResolveTypesConvertItem calls
    // ItemSite.Target, so it needs the site to be non-null.
    if(DynamicSites.ItemSite==null) branch=0; else {branch=1;}
    int next=branch*1+111;
    nextState = next;
    List<TypeReference> types = default;
    return types;
  }
  private static void SolveCheckInputIndex(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref dynamic input, ref List<TypeReference> types, ref List<TypeReference> resolvedTypes, ref object[] getDataArgs, ref int inputIndex, ref int typeIndex, ref dynamic typeRef, ref Type dataType, ref dynamic listInstance, ref MethodInfo getDataMethod, ref object[] getListArgs, ref MethodInfo getListMethod, ref dynamic listValue, ref Type itemType, ref dynamic itemValue, ref MethodInfo genericMethod, ref object[] methodArgs, ref Py.GILState gil, ref List<PyObject> pyInputs, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple argsTuple, ref PyObject pyResult, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject pyOutput, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, IGH_DataAccess access)
  {
    // An index inside the input names gives 1*-12+241 = 229, and an index past the end gives 241.
    // With three names, inputIndex 2 leads to 229 and inputIndex 3 leads to 241, which ends the
    // loop over inputs.
    int next=((inputIndex<component.InputParameterNames.Count?1:0)*-12)*1+241;
    nextState = next;
  }
  private static List<string> ListSearchPathsLeave(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref List<string> paths, ref bool includeUser, ref string home, ref dynamic info, ref IEnumerator<string> enumerator, ref string path, ref string full, ref string normalized)
  {
    // Despite its name, this step does not set exitKind. It moves on to state 708 and returns
    // null, leaving paths unchanged.
    nextState=708;
    List<string> result = default;
    return result;
  }
  private static string GetScriptFolder(ref int nextState, ref int exitKind, ref int resumeState, ref dynamic state, CodeIDEPythonComponent component)
  {
    // For "C:\scripts\a.py" this returns "C:\scripts". ScriptFilePath must have a parent folder:
    // for a root such as "C:\", GetParent returns null and reading FullName throws.
    string folder=Directory.GetParent(component.ScriptFilePath).FullName;
    exitKind=0;
    return folder;
  }
  private static bool ReadStoreState(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref dynamic payload, ref byte[] data, ref SavedState state, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject scope, ref Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
  {
    // The restored state is copied to the component before leaving, so later code sees it even
    // though this step returns false.
    component.savedState=state;
    exitKind=4;
    // Leaves with exitKind 4 and continues at 485 next time.
    resumeState = 485;
    bool result = default;
    return result;
  }
  private static List<TypeReference> ResolveTypesLeave(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref List<TypeReference> result, ref string code, ref string[] codeLines, ref dynamic importStatement, ref string line, ref Py.GILState gil, ref dynamic astModule, ref dynamic tree, ref dynamic nodes, ref IEnumerator nodeEnumerator, ref dynamic node, ref dynamic nodeType, ref string nodeTypeName, ref Dictionary<string, (string nameAssembly, string nameTemp)> loadedAssemblies, ref Regex pattern, ref IEnumerator nameEnumerator, ref string typeName, ref string dllName, ref string assemblyName, ref IDisposable disposable, ref Dictionary<string, (string TypeName, string DllName)> typeMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int count, ref dynamic alias, ref string moduleName, ref string memberName, ref bool isFromImport, ref string fullName, ref string tempName, ref List<string> moduleNames, ref dynamic item, ref dynamic current, ref dynamic names, ref dynamic module, ref List<string> memberNames, ref dynamic value, ref dynamic asName, ref IEnumerator aliasEnumerator, ref dynamic aliasItem, ref int aliasIndex, ref string aliasName, ref bool hasAlias, ref string aliasTarget, CodeIDEPythonComponent component)
  {
    // Uses exitKind 6, unlike the other leaving steps here, and resumes at state 84.
    exitKind=6;
    resumeState = 84;
    List<TypeReference> types = default;
    return types;
  }
  private static List<TypeReference> ResolveTypesMoveNext(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref List<TypeReference> result, ref string code, ref string[] codeLines, ref dynamic importStatement, ref string line, ref Py.GILState gil, ref dynamic astModule, ref dynamic tree, ref dynamic nodes, ref IEnumerator nodeEnumerator, ref dynamic node, ref dynamic nodeType, ref string nodeTypeName, ref Dictionary<string, (string nameAssembly, string nameTemp)> loadedAssemblies, ref Regex pattern, ref IEnumerator nameEnumerator, ref string typeName, ref string dllName, ref string assemblyName, ref IDisposable disposable, ref Dictionary<string, (string TypeName, string DllName)> typeMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int count, ref dynamic alias, ref string moduleName, ref string memberName, ref bool isFromImport, ref string fullName, ref string tempName, ref List<string> moduleNames, ref dynamic item, ref dynamic current, ref dynamic names, ref dynamic module, ref List<string> memberNames, ref dynamic value, ref dynamic asName, ref IEnumerator aliasEnumerator, ref dynamic aliasItem, ref int aliasIndex, ref string aliasName, ref bool hasAlias, ref string aliasTarget, CodeIDEPythonComponent component)
  {
    // If there is another name, the result is 1*-27+184 = 157, which goes back into the loop body.
    // When the names are used up, the result is 184.
    int next=(nameEnumerator.MoveNext()?1:0)*-27+184;
    nextState = next;
    List<TypeReference> types = default;
    return types;
  }
  private static bool ReadLoadScript(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref dynamic payload, ref byte[] data, ref SavedState state, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject scope, ref Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
  {
    // LoadScript runs before exitKind is set. If it throws, exitKind and resumeState keep their
    // earlier values.
    component.LoadScript(component.restoredScript);
    exitKind=4;
    resumeState = 497;
    bool result = default;
    return result;
  }
  private static void ReportErrorReturn(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref dynamic details, ref string message, ref string text, ref Exception error, CodeIDEPythonComponent component)
  {
      // Only exitKind is set. details, message and error keep what the earlier reporting steps
      // wrote.
      exitKind = 0;
  }
  private static List<string> SplitSearchPathsStart(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref dynamic info, ref string pathText, ref List<string> paths, ref HashSet<string> seen, ref string[] entries, ref int entryIndex, ref string entry, ref List<string>.Enumerator pathEnumerator, ref string path, CodeIDEPythonComponent component)
  {
    // Paths are compared ignoring case, so "C:\Py" and "c:\py" count as one entry in seen.
    StringComparer comparer = StringComparer.OrdinalIgnoreCase;
    List<string> list=new List<string>();
    paths=list;
    HashSet<string> set=new HashSet<string>(comparer);
    seen=set;
    // Splits on the platform path separator and keeps empty entries: with ';' as the separator,
    // "C:\a;c:\A;;D:\b" gives four entries, one of them empty. A null pathText throws
    // NullReferenceException here.
    string[] split=pathText.Split(Path.PathSeparator);
    entries=split;
    int first=0;
    // entryIndex starts at 0 before state 738, so the walk over entries begins at the first split
    // element.
    entryIndex=first;
    nextState = 738;
    List<string> result = default;
    return result;
  }
  private static string FindPythonHomeParentFolder(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref List<string> candidates, ref string executable, ref string folder, ref dynamic info, ref string candidate, ref List<string>.Enumerator candidateEnumerator, ref string path, ref string[] entries, ref int entryIndex, ref string entry, ref IEnumerator<string> fileEnumerator, ref string file, ref IEnumerator<string> dirEnumerator, ref string dir, ref string result)
  {
    // Each pass moves one folder up: "C:\Py\Lib" becomes "C:\Py". GetDirectoryName returns null
    // for a root such as "C:\".
    string parent=Path.GetDirectoryName(folder);
    folder=parent;
    // A folder that remains gives 626 and keeps climbing. A null or empty folder, which means the
    // root was passed, gives 627.
    int next=(string.IsNullOrEmpty(folder)?1:0)*1+626;
    nextState = next;
    string value = default;
    return value;
  }
  private static string FindLoadedModuleDispose(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref System.Diagnostics.Process process, ref dynamic module, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleFile, ref string result, ref IDisposable disposable)
  {
    // Disposes the enumerator's disposable before leaving with exitKind 4. Neither nextState nor
    // resumeState is written.
    disposable.Dispose();
    exitKind=4;
    string value = default;
    return value;
  }
  private static List<TypeReference> ResolveTypesConvertItem(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref List<TypeReference> result, ref string code, ref string[] codeLines, ref dynamic importStatement, ref string line, ref Py.GILState gil, ref dynamic astModule, ref dynamic tree, ref dynamic nodes, ref IEnumerator nodeEnumerator, ref dynamic node, ref dynamic nodeType, ref string nodeTypeName, ref Dictionary<string, (string nameAssembly, string nameTemp)> loadedAssemblies, ref Regex pattern, ref IEnumerator nameEnumerator, ref string typeName, ref string dllName, ref string assemblyName, ref IDisposable disposable, ref Dictionary<string, (string TypeName, string DllName)> typeMap, ref bool found, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int start, ref int end, ref int length, ref int count, ref dynamic alias, ref string moduleName, ref string memberName, ref bool isFromImport, ref string fullName, ref string tempName, ref List<string> moduleNames, ref dynamic item, ref dynamic current, ref dynamic names, ref dynamic module, ref List<string> memberNames, ref dynamic value, ref dynamic asName, ref IEnumerator aliasEnumerator, ref dynamic aliasItem, ref int aliasIndex, ref string aliasName, ref bool hasAlias, ref string aliasTarget, CodeIDEPythonComponent component)
  {
    // The site is called with node, not with current, and its result goes into item. ItemSite must
    // already be set, or this line throws NullReferenceException.
    dynamic converted=DynamicSites.ItemSite.Target(DynamicSites.ItemSite,node);
    item=converted;
    int branch;
    if(DynamicSites.NameSite==null) branch=0; else {branch=1;}
    // A null NameSite gives 113 and a set one gives 114.
    int next=branch*1+113;
    nextState = next;
    List<TypeReference> types = default;
    return types;
  }
  private static RuntimeChoice SelectRuntimeCreate(ref int nextState, ref int exitKind, ref int resumeState, ref RuntimeLocator locator, ref List<PyRuntimeInfo> runtimes, ref dynamic info, ref PyRuntimeInfo selected, ref PyRuntimeInfo preferred, ref PyRuntimeInfo fallback, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref DefaultInterpolatedStringHandler detailBuilder, SavedState state, CodeIDEPythonComponent component)
  {
    // The choice wraps selected, which may be null if no runtime was picked, together with a null
    // second value, and exitKind 0 returns it at once.
    RuntimeChoice choice=new RuntimeChoice(selected, null);
    exitKind=0;
    return choice;
  }
  private static bool InstallPackagesStart(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref List<string> packages, ref dynamic info, ref string package, ref bool installed, ref System.Exception error, string requirements, CodeIDEPythonComponent component)
  {
    // Only moves to state 388. packages, package and installed keep their values from before the
    // call.
    nextState = 388;
    bool result = default;
    return result;
  }
  private static void SelectRuntimeCheckEngine(ref int nextState, ref int exitKind, ref int resumeState, ref RuntimeChoice choice, ref dynamic info, ref DefaultInterpolatedStringHandler message, CodeIDEPythonComponent component)
  {
    // An initialized engine gives 1*6+548 = 554, and an uninitialized one gives 548.
    int next=(PythonEngine.IsInitialized?1:0)*6+548;
    nextState = next;
  }
  private static bool ReadLeave(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref dynamic payload, ref byte[] data, ref SavedState state, ref Version version, ref int count, ref Task task, ref TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref GH_Document document, ref PyObject scope, ref Exception error, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader reader)
  {
      // Leaves with exitKind 3 and returns false without touching state or the component.
      exitKind = 3;
      bool result = default;
      return result;
  }
  private static void RunScriptUnwrapException(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref System.Threading.Tasks.Task task, ref dynamic result, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Python.Runtime.Py.GILState gil, ref System.Exception error, ref System.Exception innerMost, ref string message, CodeIDEPythonComponent component)
  {
    // innerMost must have an inner exception on entry. With a null one, the check on the next line
    // reads InnerException on null and throws NullReferenceException.
    System.Exception inner=innerMost.InnerException;
    innerMost=inner;
    int branch;
    if((innerMost.InnerException==null)) branch=0; else {branch=1;}
    // The step moves one level down and then looks one more level ahead. For a chain A wrapping B
    // wrapping C, starting at A gives innerMost = B; B still has an inner exception, so the result
    // is 1*-2+222 = 220. Starting at B gives C, which has none, so the result is 222.
    int next=branch*-2+222;
    nextState = next;
  }
  private static void PrepareScriptFileCreate(ref int nextState, ref int exitKind, ref int resumeState, ref dynamic settings, ref string folder, ref string fileName, ref string header, ref string body, ref string filePath, ref string existingText, ref string wrapperText, ref string inputsText, ref string outputsText, ref string indent, ref string prefix, ref string suffix, ref string tempText, ref string finalText, ref DefaultInterpolatedStringHandler builder, ref string oldPath, ref string newPath, ref string backupPath, string code, string name, CodeIDEPythonComponent component)
  {
    // isScriptFileReady becomes true only after CreateTempFolder has returned and written
    // tempFolder. If the call throws, the flag keeps its earlier value.
    component.CreateTempFolder(out component.tempFolder);
    component.isScriptFileReady=true;
    exitKind=0;
  }
  private static string FindLoadedModuleStart(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref System.Diagnostics.Process process, ref dynamic module, ref Regex pattern, ref IEnumerator moduleEnumerator, ref string modulePath, ref string moduleFile, ref string folder, ref string parent, ref string candidate, ref string result, ref IDisposable disposable)
  {
    // The running process is stored so later steps can look through its loaded modules. Control
    // then moves to state 663.
    Process current=System.Diagnostics.Process.GetCurrentProcess();
    process=current;
    nextState = 663;
    string value = default;
    return value;
  }
  private static PyRuntimeInfo DetectRuntimeReturn(ref int nextState, ref int exitKind, ref int resumeState, System.Exception caught, ref dynamic info, ref System.Diagnostics.Process process, ref string output, ref string errorOutput, ref DefaultInterpolatedStringHandler commandBuilder, ref PyRuntimeInfo detected, ref string[] lines, ref PyRuntimeInfo fallback, ref string version, ref string path, ref System.Exception failure, ref string line, string executable, bool includeVersion, bool quiet)
  {
    // Returns the runtime stored in detected, with exitKind 0. If detection never set it, the
    // result is null.
    PyRuntimeInfo runtime=detected;
    exitKind=0;
    return runtime;
  }
}

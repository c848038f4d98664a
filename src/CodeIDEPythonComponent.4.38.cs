/*
 * These are single steps of a state-driven routine for a Grasshopper component that runs Python
 * code. Each static method does one small piece of work on locals it receives by ref and then
 * either writes the number of the next step into state or leaves the loop by setting branch, and
 * sometimes resume. The steps cover finding Python runtimes and files on disk, walking directories
 * and enumerators, pairing arguments with output parameters, releasing a monitor and building
 * cached dynamic call sites. Most successor choices use the form base + (condition ? 1 : 0) *
 * delta, which picks one of two step numbers without an if.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.CodeDom.Compiler;
 using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Text.RegularExpressions;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters.Hints;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime.InProcess;
using Rhino.UI;
using Eto.Drawing;
using Eto.Forms;
using System.Threading.Tasks;
using System.Collections;

#region GhostWriter

namespace GhostWriter
{
public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
/// <summary>
/// Opens an enumerator over the subdirectories of directory, sorted in descending string order,
/// stores it in dirEnumerator and moves on to step 399. The returned string is always the default
/// and carries no result.
/// </summary>
static string ListToBindableVectorViewAdapterlpstrSchema(ref int state,ref int branch,ref int resume,Exception caught,ref List<string> entries,ref string entryPath,ref string pattern,ref object syncRoot,ref string relativePath,ref List<string>.Enumerator listEnumerator,ref string searchPattern,ref string[] parts,ref int insertIndex,ref string directory,ref IEnumerator<string> dirEnumerator,ref string dirPath,ref IEnumerator<string> entryEnumerator,ref string entry,ref string subDir)
{
// Directory.GetDirectories throws if directory does not exist, so the caller has to reach this
// step only with an existing path. Descending string order compares character by character, so
// "Python39" sorts ahead of "Python311" because '9' is greater than '1'.
IEnumerator<string> sortedEnumerator=Directory.GetDirectories(directory)
.OrderByDescending(r=>r).GetEnumerator();

dirEnumerator=sortedEnumerator;state=399;
return default(string);}
/// <summary>
/// Advances the output index by one and loops: the next step is 238 while outputIndex is still
/// below the count of instance.AsyncTaskCachesetOffsetHigh, and 250 once it has reached the end.
/// </summary>
static void MemberNameDY(ref int state,ref int branch,ref int resume,Exception caught,ref object syncRoot,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> sortedIdentities,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> identities,ref object[] arguments,ref int outputIndex,ref int argumentIndex,ref object argumentValue,ref Type argumentType,ref object converter,ref MethodInfo convertMethod,ref object[] convertArgs,ref MethodInfo entryMethod,ref object resolverInstance,ref Type runtimeType,ref object runtimeScope,ref MethodInfo runtimeMethod,ref object[] runtimeArgs,ref Py.GILState gil,ref List<PyObject> pyObjects,ref PyDict pyLocals,ref int pyIndex,ref bool pyFlag,ref PyTuple runtimeArgTuple,ref PyObject resolvedTarget,ref PyTuple toolTuple,ref int toolArgCount,ref int nameQualifier,ref PyObject toolResultValue,ref PythonException toolError,ref Exception outerToolEx,CodeIDEPythonComponent instance,IGH_DataAccess dataAccess)
{
int newSum=outputIndex+1;
outputIndex=newSum;

// Worked example: with a count of 3 and outputIndex rising from 1 to 2, the step is 250 - 12 =
// 238; rising from 2 to 3 makes the test false, so the step is 250.
int next=250+(outputIndex<instance.AsyncTaskCachesetOffsetHigh.Count?1:0)*-12;state=next;}
/// <summary>
/// Reads the current name from the instance and compares it with the name stored in
/// DeferredDisposableLifetimeIntrospectiveSortUtilities. Step 644 follows when they match and step
/// 645 when they differ.
/// </summary>
static void MultiplyBeginEndAwaitableAdapter(ref int state,ref int branch,ref int resume,ref string previousName,ref bool changed,ref string currentName,CodeIDEPythonComponent instance)
{

string name=instance.BodyNameAddOID();
currentName=name;
// The comparison is ordinal, so it is case-sensitive and culture-independent: "Main" and "main"
// count as different and lead to step 645.
state=644+(string.Equals(currentName,instance.DeferredDisposableLifetimeIntrospectiveSortUtilities,StringComparison.Ordinal)?0:1)*1;}
/// <summary>
/// Releases the monitor held on syncRoot and leaves the loop with branch 3. The returned Task is
/// always the default value.
/// </summary>
static Task GetValueKindgetMonth(ref int state,ref int branch,ref int resume,Exception caught,ref object syncRoot,ref bool lockTaken,ref Task task,CodeIDEPythonComponent instance)
{

// Monitor.Exit throws SynchronizationLockException if the current thread does not own the lock on
// syncRoot, so this step may only run after the matching Monitor.Enter on the same object.
Monitor.Exit(syncRoot);
branch=3;
return default(Task);}
/// <summary>
/// Queues instance.TCEAdapterGeneratorAsin to run on the Rhino UI thread and leaves the loop with
/// branch 0.
/// </summary>
static void DefinedTypesIsIn(ref int state,ref int branch,ref int resume,CodeIDEPythonComponent instance)
{


// The method is wrapped in an Action delegate because RhinoApp.InvokeOnUiThread takes a delegate.
// The work therefore runs on the UI thread, not on the thread that runs this step.
RhinoApp.InvokeOnUiThread(new Action(instance.TCEAdapterGeneratorAsin));
branch=0;}
/// <summary>
/// Tests whether the caches list holds any entries: a non-empty list leads to step 489 and an empty
/// one to step 490. The returned PyRuntimeInfo is always the default.
/// </summary>
static CodeIDEPythonComponent.PyRuntimeInfo GetGenerationDescriptionData(ref int state,ref int branch,ref int resume,Exception caught,ref bool found,ref List<string> caches,ref string candidate,ref object syncRoot,ref string[] parts,ref int index,ref string outer,ref string directory,ref List<string> directories,ref List<string> files,ref IEnumerator<string> enumerator,ref string entry,ref string version,ref CodeIDEPythonComponent.PyRuntimeInfo info,ref string path,ref CodeIDEPythonComponent.PyRuntimeInfo result,string hint,CodeIDEPythonComponent instance)
{
// A Count of 0 gives sum = 1, so the state becomes 490. A null caches list would throw here
// instead.
int sum=caches.Count!=0?0:1;
state=489+(sum)*1;return default(CodeIDEPythonComponent.PyRuntimeInfo);}
/// <summary>
/// Does no work and leaves the loop with branch 4.
/// </summary>
static void PrimarySidPortable(ref int state,ref int branch,ref int resume,Exception caught,ref Task ign,ref object syncRoot,ref TaskAwaiter awaiter,ref Py.GILState gil,ref Exception innerException,ref Exception outerException,ref string message,CodeIDEPythonComponent instance)
{
branch=4;}
/// <summary>
/// Moves fileEnumerator to its next file. While an item is available the next step is 373 - 4 =
/// 369; once MoveNext returns false it is 373.
/// </summary>
static string DriveTypeGetArrayMethod(ref int state,ref int branch,ref int resume,Exception caught,ref Process process,ref object buffer,ref Regex pattern,ref IEnumerator fileEnumerator,ref string filePath,ref string fileName,ref string result,ref IDisposable disposable)
{
int next=373+(fileEnumerator.MoveNext()?1:0)*-4;state=next;return default(string);}
/// <summary>
/// Puts an already completed Task into task, so code that awaits it continues at once. It then
/// leaves with branch 5 and records 321 in resume.
/// </summary>
static Task UtcTicksFor(ref int state,ref int branch,ref int resume,Exception caught,ref object syncRoot,ref bool flag,ref Task task,CodeIDEPythonComponent instance)
{

Task completed=Task.CompletedTask;
task=completed;
branch=5;resume=321;return default(Task);}
/// <summary>
/// Takes the file name part of filePath and tests it against the regex in pattern. A match selects
/// step 430, no match selects 435.
/// </summary>
static string getApplicationBaseIntrospectionExtensions(ref int state,ref int branch,ref int resume,Exception caught,ref Process process,ref object buffer,ref Regex pattern,ref IEnumerator fileEnumerator,ref string filePath,ref string fileName,ref string directory,ref string candidatePath,ref string output,ref string error,ref IDisposable disposable)
{
// Path.GetFileName drops the directory part: for "C:\\tools\\run.exe" it yields "run.exe". The
// pattern is therefore applied to the bare name only, never to the folder path.
string name=Path.GetFileName(filePath);
fileName=name;

int next=430+(pattern.IsMatch(fileName)?0:1)*5;state=next;return default(string);}
/// <summary>
/// Does no work and leaves the loop with branch 4, returning a null list.
/// </summary>
static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> GetKeyUnauthorizedAccessRegistryNoWrite(ref int state,ref int branch,ref int resume,Exception caught,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> identities,ref string identityName,ref string[] depMap,ref object syncRoot,ref string depName,ref Py.GILState gil,ref object pyModule,ref object pyResult,ref object pyItems,ref IEnumerator pyEnumerator,ref object pyItem,ref object pyValue,ref string pyText,ref Dictionary<string,ValueTuple<string,string>> packageMap,ref Regex depPattern,ref IEnumerator matchEnumerator,ref string matchText,ref string packageName,ref string packageVersion,ref IDisposable disposable,ref Dictionary<string,ValueTuple<string,string>> resolvedMap,ref bool found,ref string[] parts,ref int partIndex,ref string part,ref Match match,ref int index1,ref int index2,ref int index3,ref int index4,ref object entry,ref string entryName,ref string entryVersion,ref bool hasEntry,ref string key,ref string value,ref List<string> names,ref object dynamicA,ref object dynamicB,ref object dynamicC,ref object dynamicD,ref List<string> versions,ref object dynamicSource,ref object dynamicResult,ref IEnumerator dynamicEnumerator,ref object dynamicItem,ref int counter,ref string label,ref bool done,ref string text,CodeIDEPythonComponent instance)
{
branch=4;return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);
}
/// <summary>
/// Checks whether the file at executablePath exists. Step 518 follows if it does and step 519 if it
/// does not.
/// </summary>
static CodeIDEPythonComponent.PyRuntimeInfo TryCodeSECURITYATTRIBUTES(ref int state,ref int branch,ref int resume,Exception caught,ref object syncRoot,ref Process process,ref string output,ref string errorText,ref CodeIDEPythonComponent.PyRuntimeInfo info,ref string[] lines,ref CodeIDEPythonComponent.PyRuntimeInfo result,ref string version,ref string executablePath,ref string home,ref Exception error,ref string message,string hint,bool force)
{

// File.Exists returns false rather than throwing for a null, empty or malformed path, so a missing
// path simply leads to step 519.
int cSum=System.IO.File.Exists(executablePath)?0:1;state=518+(cSum)*1;return default(CodeIDEPythonComponent.PyRuntimeInfo);}
/// <summary>
/// Resets prefix to an empty string, passes imports and that empty prefix to REDocumentgetSave, and
/// then advances keyEnumerator.
/// </summary>
static bool LongPathsetTypeFormat(ref int state,ref int branch,ref int resume,Exception caught,ref string moduleName,ref string modulePath,ref HashSet<string> imports,ref Py.GILState gil,ref object pyModule,ref object pyItems,ref object pyValue,ref object pyKeys,ref IEnumerator keyEnumerator,ref object key,ref IEnumerator itemEnumerator,ref object item,ref string itemName,ref IDisposable disposable,ref int index,ref string prefix,ref bool found,ref string text,CodeIDEPythonComponent instance)
{string emptyStr=string.Empty;
prefix=emptyStr;

// This call runs before the enumerator is advanced, so it happens once on every entry to this
// step, whether or not a further key exists.
REDocumentgetSave(imports,prefix);
// A further key selects step 597 - 27 = 570. An exhausted enumerator selects step 597.
int next=597+(keyEnumerator.MoveNext()?1:0)*-27;
state=next;return default(bool);}
/// <summary>
/// Leaves the loop with branch 0 and reports false as its result.
/// </summary>
static bool getOutDESCKINDIMPLICITAPPOBJ(ref int state,ref int branch,ref int resume,Exception caught,ref string moduleName,ref object syncRoot,ref HashSet<string> imports,ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize enumeratorState,ref IEnumerator<string> nameEnumerator,ref string name,ref string prefix,ref bool found,CodeIDEPythonComponent instance)
{

bool result=false;
branch=0;
return result;}
/// <summary>
/// Converts the current argument value with a static helper and stores it in the arguments slot for
/// argumentIndex, then goes to step 247.
/// </summary>
static void ByteTypeInfoFUNCFLAGFDEFAULTBIND(ref int state,ref int branch,ref int resume,Exception caught,ref object syncRoot,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> sortedIdentities,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> identities,ref object[] arguments,ref int outputIndex,ref int argumentIndex,ref object argumentValue,ref Type argumentType,ref object converter,ref MethodInfo convertMethod,ref object[] convertArgs,ref MethodInfo entryMethod,ref object resolverInstance,ref Type runtimeType,ref object runtimeScope,ref MethodInfo runtimeMethod,ref object[] runtimeArgs,ref Py.GILState gil,ref List<PyObject> pyObjects,ref PyDict pyLocals,ref int pyIndex,ref bool pyFlag,ref PyTuple runtimeArgTuple,ref PyObject resolvedTarget,ref PyTuple toolTuple,ref int toolArgCount,ref int nameQualifier,ref PyObject toolResultValue,ref PythonException toolError,ref Exception outerToolEx,CodeIDEPythonComponent instance,IGH_DataAccess dataAccess)
{
// argumentIndex must lie within arguments, or the store throws IndexOutOfRangeException before
// state changes.
arguments[argumentIndex]=Microsoft.CodeAnalysis.UserEntryPointInvokeMethod.CMSCOMSERVERFLAGISCLRCLASSClassInterfaceAttribute.GetSortKeyIChannel(argumentValue);state=247;}
/// <summary>
/// Chooses step 222 when the static FormIdnagetReflectionOnly is null and step 227 once it has a
/// value.
/// </summary>
static void ShortestDayNamesDebuggerBrowsableState(ref int state,ref int branch,ref int resume,Exception caught,ref Task ign,ref object syncRoot,ref TaskAwaiter awaiter,ref Py.GILState gil,ref Exception innerException,ref Exception outerException,ref string message,CodeIDEPythonComponent instance)
{
int next=222+(FormIdnagetReflectionOnly==null?0:1)*5;state=next;}
/// <summary>
/// Compares the exact runtime type of the output parameter at outputIndex with outputType. A
/// different type leads to step 208 and the same type leads to step 209.
/// </summary>
static void RuntimeAssemblyStringIdsSize(ref int state,ref int branch,ref int resume,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> sortedIdentities,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> identities,ref int inputIndex,ref int inputCount,ref Type inputType,ref IGH_Param inputParam,ref IGH_Param newInputParam,ref int outputIndex,ref int outputCount,ref Type outputType,ref IGH_Param outputParam,ref IGH_Param newOutputParam,ref object value,CodeIDEPythonComponent instance)
{
// GetType gives the concrete class, so a parameter of a subclass of outputType still counts as
// different and goes to 208. outputIndex must be a valid index into instance.Params.Output.
int rsum=(((object)instance.Params.Output[outputIndex]).GetType()!=outputType?0:1)*1;state=208+(rsum)*1;}
/// <summary>
/// Empties the file at filePath, creating it if needed because File.WriteAllText overwrites. It
/// then returns an empty string and leaves with branch 0.
/// </summary>
static string HeaderSecurityDocument(ref int state,ref int branch,ref int resume,ref object syncRoot,ref string command,ref Process process,ref Process helperProcess,ref Task<string> outputTask,ref Task<string> errorTask,ref string output,ref string filePath,CodeIDEPythonComponent instance)
{
string emptyText=string.Empty;
System.IO.File.WriteAllText(filePath,emptyText);branch=0;return emptyText;}
/// <summary>
/// Resets counter to zero before entering the loop at step 178, so any count from an earlier pass
/// does not carry over.
/// </summary>
static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> readLenAcquirePointer(ref int state,ref int branch,ref int resume,Exception caught,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> identities,ref string identityName,ref string[] depMap,ref object syncRoot,ref string depName,ref Py.GILState gil,ref object pyModule,ref object pyResult,ref object pyItems,ref IEnumerator pyEnumerator,ref object pyItem,ref object pyValue,ref string pyText,ref Dictionary<string,ValueTuple<string,string>> packageMap,ref Regex depPattern,ref IEnumerator matchEnumerator,ref string matchText,ref string packageName,ref string packageVersion,ref IDisposable disposable,ref Dictionary<string,ValueTuple<string,string>> resolvedMap,ref bool found,ref string[] parts,ref int partIndex,ref string part,ref Match match,ref int index1,ref int index2,ref int index3,ref int index4,ref object entry,ref string entryName,ref string entryVersion,ref bool hasEntry,ref string key,ref string value,ref List<string> names,ref object dynamicA,ref object dynamicB,ref object dynamicC,ref object dynamicD,ref List<string> versions,ref object dynamicSource,ref object dynamicResult,ref IEnumerator dynamicEnumerator,ref object dynamicItem,ref int counter,ref string label,ref bool done,ref string text,CodeIDEPythonComponent instance)
{
int zero=0;
counter=zero;
state=178;
return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);}
/// <summary>
/// Restores the saved file content, then the dependencies, and only after both have returned sets
/// the instance flag to true. It then leaves with branch 0.
/// </summary>
static void OPTILSystemCollectionsConcurrentProducerConsumerCollectionDebugView(ref int state,ref int branch,ref int resume,ref object syncRoot,CodeIDEPythonComponent instance)
{

instance.RestoreDeserialisedFileContent();
instance.RestoreDependencies();
// The flag is written last, so if either restore call throws it stays unset.
instance.YearMonthPatternPOLICYGETPRIVATEINFORMATION=true;
branch=0;
}
/// <summary>
/// Leaves the loop with branch 1 and reports false.
/// </summary>
static bool IIDIEnumSTORECATEGORYGuid(ref int state,ref int branch,ref int resume,Exception caught,ref string moduleName,ref string modulePath,ref HashSet<string> imports,ref Py.GILState gil,ref object pyModule,ref object pyItems,ref object pyValue,ref object pyKeys,ref IEnumerator keyEnumerator,ref object key,ref IEnumerator itemEnumerator,ref object item,ref string itemName,ref IDisposable disposable,ref int index,ref string prefix,ref bool found,ref string text,CodeIDEPythonComponent instance)
{

branch=1;
return default(bool);}
/// <summary>
/// Runs the cached dynamic call site MuiResourceTypeIdStringIntegerIdsOpenRemoteBaseKey on
/// dynamicSource and keeps the outcome in dynamicResult. It then checks whether the truth-test call
/// site has been built yet.
/// </summary>
static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> CommandLineParametersIDispatchImplType(ref int state,ref int branch,ref int resume,Exception caught,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> identities,ref string identityName,ref string[] depMap,ref object syncRoot,ref string depName,ref Py.GILState gil,ref object pyModule,ref object pyResult,ref object pyItems,ref IEnumerator pyEnumerator,ref object pyItem,ref object pyValue,ref string pyText,ref Dictionary<string,ValueTuple<string,string>> packageMap,ref Regex depPattern,ref IEnumerator matchEnumerator,ref string matchText,ref string packageName,ref string packageVersion,ref IDisposable disposable,ref Dictionary<string,ValueTuple<string,string>> resolvedMap,ref bool found,ref string[] parts,ref int partIndex,ref string part,ref Match match,ref int index1,ref int index2,ref int index3,ref int index4,ref object entry,ref string entryName,ref string entryVersion,ref bool hasEntry,ref string key,ref string value,ref List<string> names,ref object dynamicA,ref object dynamicB,ref object dynamicC,ref object dynamicD,ref List<string> versions,ref object dynamicSource,ref object dynamicResult,ref IEnumerator dynamicEnumerator,ref object dynamicItem,ref int counter,ref string label,ref bool done,ref string text,CodeIDEPythonComponent instance)
{
// The site is invoked through its own Target delegate, with the site itself as the first argument,
// as CallSite requires.
object converted=CodeIDEPythonComponent.getAsyncWaitHandleAcquire.MuiResourceTypeIdStringIntegerIdsOpenRemoteBaseKey.Target(CodeIDEPythonComponent.getAsyncWaitHandleAcquire.MuiResourceTypeIdStringIntegerIdsOpenRemoteBaseKey,dynamicSource);
dynamicResult=converted;

// A null truth-test site selects step 148 and an existing one selects step 149, so building the
// site and reusing it follow separate paths.
int next=148+(CodeIDEPythonComponent.getAsyncWaitHandleAcquire.XmlNsForClrTypeWithNsAndAssemblyPrinter==null?0:1)*1;
state=next;return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);}
/// <summary>
/// Leaves the loop with branch 0.
/// </summary>
static void CDataE(ref int state,ref int branch,ref int resume,string name,Dictionary<string,object> values,string key)
{branch=0;}
/// <summary>
/// Leaves the loop with branch 6 and records 138 in resume, returning a null list.
/// </summary>
static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> IsPinnedCurrencyGroupSeparator(ref int state,ref int branch,ref int resume,Exception caught,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> identities,ref string identityName,ref string[] depMap,ref object syncRoot,ref string depName,ref Py.GILState gil,ref object pyModule,ref object pyResult,ref object pyItems,ref IEnumerator pyEnumerator,ref object pyItem,ref object pyValue,ref string pyText,ref Dictionary<string,ValueTuple<string,string>> packageMap,ref Regex depPattern,ref IEnumerator matchEnumerator,ref string matchText,ref string packageName,ref string packageVersion,ref IDisposable disposable,ref Dictionary<string,ValueTuple<string,string>> resolvedMap,ref bool found,ref string[] parts,ref int partIndex,ref string part,ref Match match,ref int index1,ref int index2,ref int index3,ref int index4,ref object entry,ref string entryName,ref string entryVersion,ref bool hasEntry,ref string key,ref string value,ref List<string> names,ref object dynamicA,ref object dynamicB,ref object dynamicC,ref object dynamicD,ref List<string> versions,ref object dynamicSource,ref object dynamicResult,ref IEnumerator dynamicEnumerator,ref object dynamicItem,ref int counter,ref string label,ref bool done,ref string text,CodeIDEPythonComponent instance)
{
branch=6;resume=138;return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);}
/// <summary>
/// Chooses step 83 while the static call site getIndexSTORECATEGORYSUBCATEGORY is still null and
/// step 84 once it exists.
/// </summary>
static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> wTypeFlagsTBStr(ref int state,ref int branch,ref int resume,Exception caught,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> identities,ref string identityName,ref string[] depMap,ref object syncRoot,ref string depName,ref Py.GILState gil,ref object pyModule,ref object pyResult,ref object pyItems,ref IEnumerator pyEnumerator,ref object pyItem,ref object pyValue,ref string pyText,ref Dictionary<string,ValueTuple<string,string>> packageMap,ref Regex depPattern,ref IEnumerator matchEnumerator,ref string matchText,ref string packageName,ref string packageVersion,ref IDisposable disposable,ref Dictionary<string,ValueTuple<string,string>> resolvedMap,ref bool found,ref string[] parts,ref int partIndex,ref string part,ref Match match,ref int index1,ref int index2,ref int index3,ref int index4,ref object entry,ref string entryName,ref string entryVersion,ref bool hasEntry,ref string key,ref string value,ref List<string> names,ref object dynamicA,ref object dynamicB,ref object dynamicC,ref object dynamicD,ref List<string> versions,ref object dynamicSource,ref object dynamicResult,ref IEnumerator dynamicEnumerator,ref object dynamicItem,ref int counter,ref string label,ref bool done,ref string text,CodeIDEPythonComponent instance)
{
int csum=(CodeIDEPythonComponent.getAsyncWaitHandleAcquire.getIndexSTORECATEGORYSUBCATEGORY==null?0:1)*1;
state=83+(csum)*1;
return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);}
/// <summary>
/// Advances argumentIndex and outputIndex together, so on this path each argument slot stays paired
/// with the output at the same offset. It then applies the same loop test as the output-only step
/// above.
/// </summary>
static void InputRecordNoThrowOnInvalidTime(ref int state,ref int branch,ref int resume,Exception caught,ref object syncRoot,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> sortedIdentities,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> identities,ref object[] arguments,ref int outputIndex,ref int argumentIndex,ref object argumentValue,ref Type argumentType,ref object converter,ref MethodInfo convertMethod,ref object[] convertArgs,ref MethodInfo entryMethod,ref object resolverInstance,ref Type runtimeType,ref object runtimeScope,ref MethodInfo runtimeMethod,ref object[] runtimeArgs,ref Py.GILState gil,ref List<PyObject> pyObjects,ref PyDict pyLocals,ref int pyIndex,ref bool pyFlag,ref PyTuple runtimeArgTuple,ref PyObject resolvedTarget,ref PyTuple toolTuple,ref int toolArgCount,ref int nameQualifier,ref PyObject toolResultValue,ref PythonException toolError,ref Exception outerToolEx,CodeIDEPythonComponent instance,IGH_DataAccess dataAccess)
{
int nextArgument=argumentIndex+1;
argumentIndex=nextArgument;
int nextOutput=outputIndex+1;
outputIndex=nextOutput;
// For example, with 4 outputs and outputIndex moving from 3 to 4, the test fails and the next step
// is 250. Any smaller index gives 238.
int next=250+(outputIndex<instance.AsyncTaskCachesetOffsetHigh.Count?1:0)*-12;state=next;}
/// <summary>
/// Builds a candidate path by joining directory with a fixed ten-character file name assembled from
/// a character array. Step 432 follows if that file exists and step 433 if it does not.
/// </summary>
static string getIsTypeDefMultiply(ref int state,ref int branch,ref int resume,Exception caught,ref Process process,ref object buffer,ref Regex pattern,ref IEnumerator fileEnumerator,ref string filePath,ref string fileName,ref string directory,ref string candidatePath,ref string output,ref string error,ref IDisposable disposable)
{
string lp=directory;
char[] chars=new char[10]{(char)(0xba^0xca),(char)(0x3e^0x47),(char)(0x36^0x42),(char)(198^174),(char)(0x30^0x5f),(char)(75^37),(char)(5^43),(char)(243^150),(char)(0x4e^54),(char)(24^125)};
// buffer keeps a reference to the same character array the name is built from.
buffer=chars;
string sub=new string(chars);
// Path.Combine only joins the parts. It does not check that directory exists, which is left to the
// File.Exists test below.
string r=Path.Combine(lp,sub);
candidatePath=r;

int next=432+(File.Exists(candidatePath)?0:1)*1;state=next;return default(string);}
/// <summary>
/// Hands back the list held in found as the method's result and leaves with branch 0. The result is
/// the same list object, not a copy.
/// </summary>
static List<string> WriteEventErrorCodeMngdSafeArrayMarshaler(ref int state,ref int branch,ref int resume,Exception caught,ref List<string> found,ref object syncRoot,ref IEnumerator<string> enumerator,ref string item,ref string candidate,string root)
{
var result=found;
branch=0;return result;}
/// <summary>
/// Copies filePath into result, then leaves with branch 3 and records 384 in resume.
/// </summary>
static string CheckSubKeyReadPermissionResolveAsmEvent(ref int state,ref int branch,ref int resume,Exception caught,ref Process process,ref object buffer,ref Regex pattern,ref IEnumerator fileEnumerator,ref string filePath,ref string fileName,ref string result,ref IDisposable disposable)
{

string path=filePath;
result=path;

branch=3;
resume=384;

return default(string);}
/// <summary>
/// Moves entryEnumerator forward: another entry selects step 407 - 4 = 403, and the end of the
/// sequence selects step 407.
/// </summary>
static string MediaPreviousCursorVisible(ref int state,ref int branch,ref int resume,Exception caught,ref List<string> entries,ref string entryPath,ref string pattern,ref object syncRoot,ref string relativePath,ref List<string>.Enumerator listEnumerator,ref string searchPattern,ref string[] parts,ref int insertIndex,ref string directory,ref IEnumerator<string> dirEnumerator,ref string dirPath,ref IEnumerator<string> entryEnumerator,ref string entry,ref string subDir)
{

int next=407+(entryEnumerator.MoveNext()?1:0)*-4;state=next;return default(string);}
/// <summary>
/// Evaluates whether dynamicResult equals null, using runtime-bound dynamic operations whose call
/// sites are cached as static fields on getAsyncWaitHandleAcquire.
/// </summary>
static List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> getReplacementFallbackTimeZoneInformation(ref int state,ref int branch,ref int resume,Exception caught,ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> identities,ref string identityName,ref string[] depMap,ref object syncRoot,ref string depName,ref Py.GILState gil,ref object pyModule,ref object pyResult,ref object pyItems,ref IEnumerator pyEnumerator,ref object pyItem,ref object pyValue,ref string pyText,ref Dictionary<string,ValueTuple<string,string>> packageMap,ref Regex depPattern,ref IEnumerator matchEnumerator,ref string matchText,ref string packageName,ref string packageVersion,ref IDisposable disposable,ref Dictionary<string,ValueTuple<string,string>> resolvedMap,ref bool found,ref string[] parts,ref int partIndex,ref string part,ref Match match,ref int index1,ref int index2,ref int index3,ref int index4,ref object entry,ref string entryName,ref string entryVersion,ref bool hasEntry,ref string key,ref string value,ref List<string> names,ref object dynamicA,ref object dynamicB,ref object dynamicC,ref object dynamicD,ref List<string> versions,ref object dynamicSource,ref object dynamicResult,ref IEnumerator dynamicEnumerator,ref object dynamicItem,ref int counter,ref string label,ref bool done,ref string text,CodeIDEPythonComponent instance)
{
// The IsTrue unary site is rebuilt and stored on every pass through this step, so any earlier
// instance is replaced. The Equal site below is built only if it is still null.
CodeIDEPythonComponent.getAsyncWaitHandleAcquire.XmlNsForClrTypeWithNsAndAssemblyPrinter=CallSite<Func<CallSite,object,bool>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.UnaryOperation(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None,System.Linq.Expressions.ExpressionType.IsTrue,typeof(CodeIDEPythonComponent),new List<Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo>{Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None,null)}));
var opTrue=CodeIDEPythonComponent.getAsyncWaitHandleAcquire.XmlNsForClrTypeWithNsAndAssemblyPrinter.Target;
var trueSite=CodeIDEPythonComponent.getAsyncWaitHandleAcquire.XmlNsForClrTypeWithNsAndAssemblyPrinter;
// The second operand is flagged as a constant, matching the literal null passed as the right-hand
// value when the site is invoked.
if(CodeIDEPythonComponent.getAsyncWaitHandleAcquire.GetCharsPrivateImplementationDetails==null)CodeIDEPythonComponent.getAsyncWaitHandleAcquire.GetCharsPrivateImplementationDetails=CallSite<Func<CallSite,object,object,object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None,System.Linq.Expressions.ExpressionType.Equal,typeof(CodeIDEPythonComponent),new List<Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo>{Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None,null),Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.Constant,null)}));
// Equal produces a dynamic object, and the IsTrue site turns it into a bool, the same two stages
// the C# binder uses for an if on a dynamic comparison.
var eqOp=CodeIDEPythonComponent.getAsyncWaitHandleAcquire.GetCharsPrivateImplementationDetails;object t1=eqOp.Target.Invoke(eqOp,dynamicResult,null);bool isNull=opTrue.Invoke(trueSite,t1);
// When dynamicResult is null, isNull is true and the next step is 150 + 18 = 168. Otherwise it is
// 150.
int newOne=150+(isNull?1:0)*18;
state=newOne;return default(List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>);}
}
}
#endregion

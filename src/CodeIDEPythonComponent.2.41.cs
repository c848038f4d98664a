/*
 * Each static method here performs one small step of the Python-scripting component's work and
 * passes all shared state through ref parameters. A step reports where control goes by writing a
 * step number into nextBlock, or leaves by writing exitKind and sometimes exitBlock, so these
 * fields matter more than the returned value. The steps cover several jobs: guarding the Python
 * engine with a shared monitor, reading Grasshopper input trees through reflection and registering
 * output parameters. They also walk message, result and package-listing enumerators, probe Python
 * executable and library paths, and release the interpreter lock. The steps have an ordering rule:
 * lockTaken is reset before the monitor is entered, and the monitor and the GIL are released only
 * after they were taken.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;
using EntryRecord = System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure;
using ImportClosure = System.Runtime.CompilerServices.getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Exit step of the package-listing routine. It reads none of its many ref arguments and
        /// only sets exitKind, so any package list already built stays in the caller's packages
        /// variable instead of being returned.
        /// </summary>
        private static List<EntryRecord> ExitPackageQuery(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref List<EntryRecord> packages, ref string output, ref string[] lines, ref object lockObject,
            ref string command, ref Py.GILState gil, ref object pipModule, ref object pipResult,
            ref object installed, ref IEnumerator installedIterator, ref object distribution, ref object metadata,
            ref string packageName, ref Dictionary<string, (string, string)> packageDates, ref Regex linePattern,
            ref IEnumerator lineIterator, ref string line, ref string name, ref string version,
            ref IDisposable lineDisposable, ref Dictionary<string, (string, string)> cachedDates, ref bool hasCache,
            ref string[] fields, ref int fieldIndex, ref string dateText, ref Match match,
            ref int year, ref int month, ref int day, ref int count, ref object entry,
            ref string created, ref string modified, ref bool isNew, ref string summary, ref string location,
            ref List<string> requirements, ref object sysModule, ref object pathList, ref object siteModule,
            ref object sitePackages, ref List<string> folders, ref object folder, ref object file,
            ref IEnumerator fileIterator, ref object fileInfo, ref int fileCount, ref string fileName,
            ref bool isDistInfo, ref string distName, CodeIDEPythonComponent component)
        {
            // Exit code 3 is also written by ExitPackageScan, ExitModuleCheck,
            // DisposeLineEnumerator and ReleaseGil, so a change to how 3 is handled affects every
            // one of those routines.
            exitKind = 3;
            // The returned list is always null; callers must not treat it as the package result.
            return default(List<EntryRecord>);
        }

        /// <summary>
        /// Exit step of the document-reading routine. It ignores the reader and the captured
        /// readError and reports the exit only through exitKind.
        /// </summary>
        private static bool ExitRead(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref int awaitState, ref object lockObject, ref Task task, ref TaskAwaiter awaiter,
            ref Py.GILState gil, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument,
            ref PyObject scope, ref Exception readError, GH_IReader reader, CodeIDEPythonComponent component)
        {
            // Exit code 5 appears only in this step within this group, so it marks the read
            // routine's exit apart from the others.
            exitKind = 5;
            // The false return is a fixed placeholder, not an outcome computed from the reader.
            return false;
        }

        /// <summary>
        /// Final step of the Python-home search. It publishes the matched path through the ref
        /// result variable and leaves with a specific exit target.
        /// </summary>
        private static string StoreMatchAndExit(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref List<string> candidates, ref string pythonHome, ref string registryPath, ref object lockObject,
            ref string versionText, ref List<string>.Enumerator candidateEnumerator, ref string candidate,
            ref string[] parts, ref int partIndex, ref string folder, ref IEnumerator<string> folderIterator,
            ref string subFolder, ref IEnumerator<string> fileIterator, ref string match, ref string result)
        {
            // The match travels back through result, not through the return value, so the caller
            // must read result after this step.
            result = match;
            exitKind = 4;
            // exitBlock names the step to resume at once the exit completes, and it is paired with
            // exitKind 4 written just above.
            exitBlock = 424;
            // Returns null even though result now holds the match; a caller that used the return
            // value would lose the path.
            return null;
        }

        /// <summary>
        /// Exit step of the import or module check. The closure, imported set and iterator are left
        /// as they are, and the step only records exit code 3.
        /// </summary>
        private static bool ExitModuleCheck(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref string moduleName, ref object lockObject, ref HashSet<string> imported, ref ImportClosure closure,
            ref IEnumerator<string> importIterator, ref string importName, ref string rootName,
            ref bool missing, CodeIDEPythonComponent component)
        {
            exitKind = 3;
            // The false return is constant; whether a module was missing is kept in the ref
            // missing flag, not here.
            return false;
        }

        /// <summary>
        /// Exit step of the solve routine. It leaves the inputs, outputs, Python locals and any
        /// caught exception in the caller's ref variables and only records where to continue.
        /// </summary>
        private static void ExitSolve(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref object lockObject, ref List<EntryRecord> inputs, ref List<EntryRecord> outputs, ref object[] inputValues,
            ref int paramIndex, ref int inputIndex, ref object itemData, ref Type itemType, ref object item,
            ref MethodInfo getItem, ref object[] itemArguments, ref MethodInfo getList, ref object listData,
            ref Type treeType, ref object tree, ref MethodInfo getTree, ref object[] treeArguments,
            ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex,
            ref bool success, ref PyTuple resultTuple, ref PyObject resultItem, ref PyTuple unpacked,
            ref int itemCount, ref int itemIndex, ref PyObject value, ref PythonException pythonError,
            ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // exitKind 1 together with exitBlock 291 is the only combination this step writes; the
            // solve routine's cleanup depends on both being set together.
            exitKind = 1;
            exitBlock = 291;
        }

        /// <summary>
        /// Step of the Python runtime probe. It derives the DLL path from the runtime info found so
        /// far, then branches on whether the interpreter executable exists.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CheckPythonExecutable(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref object lockObject, ref Process process, ref string output, ref string errorOutput,
            ref CodeIDEPythonComponent.PyRuntimeInfo result, ref string[] outputLines,
            ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string pythonExe, ref string pythonDll,
            ref string firstLine, ref Exception probeError, ref string versionText, string pythonHome, bool verbose)
        {
            // Path.Combine joins the library folder and DLL file name, for example folder lib and
            // file x.dll give lib\x.dll on Windows. If the DLL name is itself rooted, the folder
            // is dropped, and a null part throws ArgumentNullException.
            pythonDll = Path.Combine(runtimeInfo.PythonLib, runtimeInfo.VersionDll);
            // File.Exists returns false for a null, empty or malformed path instead of throwing,
            // so a missing pythonExe simply takes the 516 branch.
            nextBlock = File.Exists(pythonExe) ? 515 : 516;
            // The runtime info is not returned from this step; the caller's result and runtimeInfo
            // variables carry it.
            return default(CodeIDEPythonComponent.PyRuntimeInfo);
        }

        /// <summary>
        /// Second step of the engine guard. It takes the shared monitor and then picks the next
        /// step based on whether the Python engine has already been initialized.
        /// </summary>
        private static Task EnterEngineLock(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // This Monitor.Enter overload sets lockTaken to true only once the lock is held, so
            // later release logic can tell whether an exception struck before acquisition. It
            // throws if lockTaken is already true, which is why PrepareEngineLock resets it first.
            Monitor.Enter(lockObject, ref lockTaken);
            // The initialized check runs only while the lock is held, so two solves cannot both
            // see the engine as uninitialized and start it twice.
            nextBlock = PythonEngine.IsInitialized ? 312 : 314;
            // Returns a null Task; the step has no asynchronous work of its own.
            return null;
        }

        /// <summary>
        /// Loop test for the parameter rebuild: it decides whether another entry remains in the
        /// component's getReferencedAssemblyLastEvent list.
        /// </summary>
        private static void CheckInputIndex(
            ref int nextBlock, ref int exitKind, ref int exitBlock,
            ref List<EntryRecord> inputs, ref List<EntryRecord> outputs, ref int inputCount, ref int inputIndex,
            ref Type inputType, ref IGH_Param oldInput, ref IGH_Param inputParam, ref int outputCount,
            ref int outputIndex, ref Type outputType, ref IGH_Param oldOutput, ref IGH_Param outputParam,
            ref object lockObject, CodeIDEPythonComponent component)
        {
            // With three entries, indexes 0, 1 and 2 select 195 and index 3 selects 204. The count
            // is read on every check, so entries added or removed during the loop change how many
            // passes run.
            nextBlock = inputIndex < component.getReferencedAssemblyLastEvent.Count ? 195 : 204;
        }

        /// <summary>
        /// Another exit of the package-scanning routine. Like ExitPackageQuery, it only writes exit
        /// code 3 and returns a null list, leaving packages in the caller's ref variable.
        /// </summary>
        private static List<EntryRecord> ExitPackageScan(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref List<EntryRecord> packages, ref string output, ref string[] lines, ref object lockObject,
            ref string command, ref Py.GILState gil, ref object pipModule, ref object pipResult,
            ref object installed, ref IEnumerator installedIterator, ref object distribution, ref object metadata,
            ref string packageName, ref Dictionary<string, (string, string)> packageDates, ref Regex linePattern,
            ref IEnumerator lineIterator, ref string line, ref string name, ref string version,
            ref IDisposable lineDisposable, ref Dictionary<string, (string, string)> cachedDates, ref bool hasCache,
            ref string[] fields, ref int fieldIndex, ref string dateText, ref Match match,
            ref int year, ref int month, ref int day, ref int count, ref object entry,
            ref string created, ref string modified, ref bool isNew, ref string summary, ref string location,
            ref List<string> requirements, ref object sysModule, ref object pathList, ref object siteModule,
            ref object sitePackages, ref List<string> folders, ref object folder, ref object file,
            ref IEnumerator fileIterator, ref object fileInfo, ref int fileCount, ref string fileName,
            ref bool isDistInfo, ref string distName, CodeIDEPythonComponent component)
        {
            // Same exit code as ExitPackageQuery, so both routes leave the scan in the same way.
            exitKind = 3;
            return default(List<EntryRecord>);
        }

        /// <summary>
        /// Exit of the package query that also names a step to resume at, unlike ExitPackageQuery
        /// and ExitPackageScan, which set only exitKind.
        /// </summary>
        private static List<EntryRecord> ExitPackageQueryAndResume(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref List<EntryRecord> packages, ref string output, ref string[] lines, ref object lockObject,
            ref string command, ref Py.GILState gil, ref object pipModule, ref object pipResult,
            ref object installed, ref IEnumerator installedIterator, ref object distribution, ref object metadata,
            ref string packageName, ref Dictionary<string, (string, string)> packageDates, ref Regex linePattern,
            ref IEnumerator lineIterator, ref string line, ref string name, ref string version,
            ref IDisposable lineDisposable, ref Dictionary<string, (string, string)> cachedDates, ref bool hasCache,
            ref string[] fields, ref int fieldIndex, ref string dateText, ref Match match,
            ref int year, ref int month, ref int day, ref int count, ref object entry,
            ref string created, ref string modified, ref bool isNew, ref string summary, ref string location,
            ref List<string> requirements, ref object sysModule, ref object pathList, ref object siteModule,
            ref object sitePackages, ref List<string> folders, ref object folder, ref object file,
            ref IEnumerator fileIterator, ref object fileInfo, ref int fileCount, ref string fileName,
            ref bool isDistInfo, ref string distName, CodeIDEPythonComponent component)
        {
            // exitKind 6 is paired with exitBlock 173; of the steps here, this is the only one
            // that writes 6.
            exitKind = 6;
            exitBlock = 173;
            // As with the other package steps, the null return carries no data.
            return default(List<EntryRecord>);
        }

        /// <summary>
        /// Closing step of the parameter rebuild: it copies the component's stored description text
        /// onto the component and ends the routine normally.
        /// </summary>
        private static void ApplyDescription(
            ref int nextBlock, ref int exitKind, ref int exitBlock,
            ref List<EntryRecord> inputs, ref List<EntryRecord> outputs, ref int inputCount, ref int inputIndex,
            ref Type inputType, ref IGH_Param oldInput, ref IGH_Param inputParam, ref int outputCount,
            ref int outputIndex, ref Type outputType, ref IGH_Param oldOutput, ref IGH_Param outputParam,
            ref object lockObject, CodeIDEPythonComponent component)
        {
            // This runs after the input and output parameters have been registered, so the
            // description is set only when the rebuild reaches its end.
            component.Description = component.TansetLeaseManagerPollTime;
            // exitKind 0 is the normal-completion code, which ApplyScriptText, ExitWrite,
            // RefreshSettings and ExitInstall also use.
            exitKind = 0;
        }

        /// <summary>
        /// First step of the engine guard: it picks the shared lock object and resets the
        /// acquisition flag before EnterEngineLock runs.
        /// </summary>
        private static Task PrepareEngineLock(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // Every component locks the same static ContextAttributeHours object, so engine
            // start-up and use are serialized across all instances, not just within one.
            lockObject = ContextAttributeHours;
            // Monitor.Enter with a lockTaken argument requires the flag to be false on entry;
            // leaving a stale true here would make it throw ArgumentException.
            lockTaken = false;
            // Moves straight on to step 311; this step never branches.
            nextBlock = 311;
            return null;
        }

        /// <summary>
        /// Releases the shared engine monitor and leaves the guarded routine with exit code 2.
        /// </summary>
        private static Task ReleaseEngineLock(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref object lockObject, ref bool lockTaken, ref Task task, CodeIDEPythonComponent component)
        {
            // Monitor.Exit throws SynchronizationLockException if the current thread does not hold
            // lockObject, so this step must run only on the thread that entered it and only when
            // lockTaken is true.
            Monitor.Exit(lockObject);
            // exitKind 2 is written only here in this group, so it marks the leave that follows a
            // lock release.
            exitKind = 2;
            return null;
        }

        /// <summary>
        /// One pass of the output-registration loop: it creates a parameter of the resolved type,
        /// copies the current entry's metadata onto it, adds it to the component and advances the
        /// loop.
        /// </summary>
        private static void RegisterOutputParameter(
            ref int nextBlock, ref int exitKind, ref int exitBlock,
            ref List<EntryRecord> inputs, ref List<EntryRecord> outputs, ref int inputCount, ref int inputIndex,
            ref Type inputType, ref IGH_Param oldInput, ref IGH_Param inputParam, ref int outputCount,
            ref int outputIndex, ref Type outputType, ref IGH_Param oldOutput, ref IGH_Param outputParam,
            ref object lockObject, CodeIDEPythonComponent component)
        {
            // Activator.CreateInstance needs a public parameterless constructor on outputType, and
            // the cast throws InvalidCastException if that type does not implement IGH_Param.
            outputParam = (IGH_Param)Activator.CreateInstance(outputType);
            // Name and NickName both come from the entry's Name, so the short label shown on the
            // canvas equals the full name.
            outputParam.Name = component.getReferencedAssemblyLastEvent[outputIndex].Name;
            outputParam.NickName = component.getReferencedAssemblyLastEvent[outputIndex].Name;
            outputParam.Description = component.getReferencedAssemblyLastEvent[outputIndex].Description;
            // Access is copied so the parameter is read as an item, list or tree in the same way
            // the entry declares.
            outputParam.Access = component.getReferencedAssemblyLastEvent[outputIndex].Access;
            // RegisterOutputParam appends the parameter, so outputs appear in the same order as
            // the entries they were built from.
            component.Params.RegisterOutputParam(outputParam);
            // outputCount counts registrations made in this pass, while outputIndex points at the
            // next entry; both advance together here.
            outputCount++;
            outputIndex++;
            // With two entries, the pass at index 0 ends with index 1 and selects 205 to repeat;
            // the pass at index 1 ends with index 2, which is not below 2, so control goes to 214.
            nextBlock = outputIndex < component.getReferencedAssemblyLastEvent.Count ? 205 : 214;
        }

        /// <summary>
        /// Exit step of the script-writing routine. It leaves the module, scope and any caught
        /// writeError in the caller's variables and reports normal completion.
        /// </summary>
        private static void ExitWrite(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref string scriptText, ref string fileName, ref Py.GILState gil, ref object lockObject,
            ref object scope, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument,
            ref PyObject module, ref Exception writeError, CodeIDEPythonComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Decides whether the component currently has more output parameters than the outputs list
        /// describes, as the first check of the output rebuild.
        /// </summary>
        private static void CheckOutputCount(
            ref int nextBlock, ref int exitKind, ref int exitBlock,
            ref List<EntryRecord> inputs, ref List<EntryRecord> outputs, ref int inputCount, ref int inputIndex,
            ref Type inputType, ref IGH_Param oldInput, ref IGH_Param inputParam, ref int outputCount,
            ref int outputIndex, ref Type outputType, ref IGH_Param oldOutput, ref IGH_Param outputParam,
            ref object lockObject, CodeIDEPythonComponent component)
        {
            // For example, 3 registered outputs against 2 described ones selects 192, and equal
            // counts or fewer registered ones select 194.
            nextBlock = component.Params.Output.Count > outputs.Count ? 192 : 194;
        }

        /// <summary>
        /// Loop step over the collected runtime messages, each a level and a text pair.
        /// </summary>
        private static void AdvanceMessage(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messageEnumerator,
            ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // List<T>.Enumerator is a struct, so it is passed by ref to let MoveNext advance the
            // caller's own copy; passed by value, the loop would see the first element forever.
            // MoveNext throws InvalidOperationException if the list was changed after the
            // enumerator was created.
            nextBlock = messageEnumerator.MoveNext() ? 294 : 296;
        }

        /// <summary>
        /// Applies new script text to the component after the change check, then ends the routine
        /// normally.
        /// </summary>
        private static void ApplyScriptText(
            ref int nextBlock, ref int exitKind, ref int exitBlock,
            ref string previousText, ref bool changed, ref string newText, CodeIDEPythonComponent component)
        {
            // Only newText is passed on; previousText and changed are not consulted in this step,
            // so any comparison has already been made by an earlier step.
            component.PoprefpopipoprefMapToDictionaryAdapter(newText);
            exitKind = 0;
        }

        /// <summary>
        /// Branch in the solve routine on whether a Python locals dictionary was created.
        /// </summary>
        private static void CheckLocals(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref object lockObject, ref List<EntryRecord> inputs, ref List<EntryRecord> outputs, ref object[] inputValues,
            ref int paramIndex, ref int inputIndex, ref object itemData, ref Type itemType, ref object item,
            ref MethodInfo getItem, ref object[] itemArguments, ref MethodInfo getList, ref object listData,
            ref Type treeType, ref object tree, ref MethodInfo getTree, ref object[] treeArguments,
            ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex,
            ref bool success, ref PyTuple resultTuple, ref PyObject resultItem, ref PyTuple unpacked,
            ref int itemCount, ref int itemIndex, ref PyObject value, ref PythonException pythonError,
            ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Casting to object makes this a plain reference test that ignores any equality
            // operator the Python wrapper type may define, so only a truly null locals selects
            // 283.
            nextBlock = (object)locals != null ? 282 : 283;
        }

        /// <summary>
        /// One pass of the input-gathering loop for tree inputs. It builds a typed GH_Structure,
        /// calls the matching generic data-access method through reflection and stores the filled
        /// tree as the next Python argument.
        /// </summary>
        private static void CollectInputTree(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref object lockObject, ref List<EntryRecord> inputs, ref List<EntryRecord> outputs, ref object[] inputValues,
            ref int paramIndex, ref int inputIndex, ref object itemData, ref Type itemType, ref object item,
            ref MethodInfo getItem, ref object[] itemArguments, ref MethodInfo getList, ref object listData,
            ref Type treeType, ref object tree, ref MethodInfo getTree, ref object[] treeArguments,
            ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex,
            ref bool success, ref PyTuple resultTuple, ref PyObject resultItem, ref PyTuple unpacked,
            ref int itemCount, ref int itemIndex, ref PyObject value, ref PythonException pythonError,
            ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            // Resolves the element type for this entry's declared Type; the resulting type closes
            // both the structure and the generic access method, so they must agree.
            treeType = ConvIHaveHour.ApplicationBasePathCONNECTDATA.AssemblyContentTypeCurrentAppDomain(component.getReferencedAssemblyLastEvent[paramIndex].Type);
            // MakeGenericType yields GH_Structure of that element type, and this empty instance is
            // what the access call fills.
            tree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(treeType));
            // FirstOrDefault returns null when no method on IGH_DataAccess meets the predicate,
            // and the chained MakeGenericMethod would then throw NullReferenceException.
            getTree = typeof(IGH_DataAccess).GetMethods()
                .FirstOrDefault(CodeIDEPythonComponent.EntryPointFlagsEraseEndOfFile.BinaryWritergetIconFile.TypeLibTypeFlagsStringToLong)
                .MakeGenericMethod(treeType);
            // The first argument is the input position and the second is the tree slot the access
            // method writes into.
            treeArguments = new object[] { inputIndex, tree };
            // The bool result is discarded, so an input with no data still moves the loop on and
            // stores whatever the method left in the slot.
            _ = (bool)getTree.Invoke(access, treeArguments);
            // Reflection copies out and ref results back into the argument array, so the filled
            // tree must be read from treeArguments[1]; the local tree may not reflect what the
            // method wrote.
            inputValues[inputIndex] = treeArguments[1];
            // Both indexes advance here. Starting from 0 and 0, the first pass writes
            // inputValues[0], and both counters become 1.
            inputIndex++;
            paramIndex++;
            // With two entries, paramIndex 1 selects 238 for another pass and paramIndex 2 leaves
            // the loop at 250.
            nextBlock = paramIndex < component.getReferencedAssemblyLastEvent.Count ? 238 : 250;
        }

        /// <summary>
        /// Step that reloads settings into the component's fields; none of the path and style
        /// arguments are read in this step.
        /// </summary>
        private static void RefreshSettings(
            ref int nextBlock, ref int exitKind, ref int exitBlock, ref object lockObject,
            ref string settingsPath, ref string pythonHome, ref string pythonLib, ref string pythonDll,
            ref string versionDll, ref string sitePackages, ref string scriptsFolder, ref string venvFolder,
            ref string cacheFolder, ref string packageFolder, ref string logFile, ref string configFile,
            ref string editorPath, ref string templatePath, ref string themeName, ref string fontName,
            ref string indentText, ref string encodingName, string key, string value, CodeIDEPythonComponent component)
        {
            // The out argument writes straight into the component's GetConfigurationBytesArglist
            // field, so the new value is visible on the component as soon as the call returns.
            component.VTCFIsSecuritySafeCritical(out component.GetConfigurationBytesArglist);
            // The flag is raised only after the field has been refilled, so anything that checks
            // JavaStoreLocation sees the updated value.
            component.JavaStoreLocation = true;
            exitKind = 0;
        }

        /// <summary>
        /// Exit step of the package-install routine. It reports normal completion and leaves the
        /// output, installed flag and installError in the caller's variables.
        /// </summary>
        private static bool ExitInstall(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref List<string> packageNames, ref object lockObject, ref string output, ref bool installed,
            ref Exception installError, string packageName, CodeIDEPythonComponent component)
        {
            exitKind = 0;
            // The constant false does not reflect whether installation worked; that outcome is
            // kept in the ref installed variable.
            return false;
        }

        /// <summary>
        /// Entry check of the package listing: it chooses between two paths depending on whether a
        /// static cache member is set.
        /// </summary>
        private static List<EntryRecord> CheckCachedPackages(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref List<EntryRecord> packages, ref string output, ref string[] lines, ref object lockObject,
            ref string command, ref Py.GILState gil, ref object pipModule, ref object pipResult,
            ref object installed, ref IEnumerator installedIterator, ref object distribution, ref object metadata,
            ref string packageName, ref Dictionary<string, (string, string)> packageDates, ref Regex linePattern,
            ref IEnumerator lineIterator, ref string line, ref string name, ref string version,
            ref IDisposable lineDisposable, ref Dictionary<string, (string, string)> cachedDates, ref bool hasCache,
            ref string[] fields, ref int fieldIndex, ref string dateText, ref Match match,
            ref int year, ref int month, ref int day, ref int count, ref object entry,
            ref string created, ref string modified, ref bool isNew, ref string summary, ref string location,
            ref List<string> requirements, ref object sysModule, ref object pathList, ref object siteModule,
            ref object sitePackages, ref List<string> folders, ref object folder, ref object file,
            ref IEnumerator fileIterator, ref object fileInfo, ref int fileCount, ref string fileName,
            ref bool isDistInfo, ref string distName, CodeIDEPythonComponent component)
        {
            // A null member selects 151 and any non-null value selects 152; the test reads shared
            // static state, so all components see the same branch.
            nextBlock = CodeIDEPythonComponent.FullVersionAlreadyInstalled.MonitoringSurvivedMemorySizeTCEAdapterGenerator == null ? 151 : 152;
            return default(List<EntryRecord>);
        }

        /// <summary>
        /// Loop step over the Python result items being turned into Grasshopper output values.
        /// </summary>
        private static void AdvanceResultItem(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted,
            ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value,
            PyObject result, IGH_DataAccess access, int outputIndex)
        {
            // Like AdvanceMessage, the struct enumerator is passed by ref so each call moves the
            // caller's position; true selects 304 to handle the item and false selects 306 to
            // finish.
            nextBlock = itemEnumerator.MoveNext() ? 304 : 306;
        }

        /// <summary>
        /// Unconditional jump inside the solve routine to step 276, used where a branch needs no
        /// test.
        /// </summary>
        private static void JumpToSolveEnd(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref object lockObject, ref List<EntryRecord> inputs, ref List<EntryRecord> outputs, ref object[] inputValues,
            ref int paramIndex, ref int inputIndex, ref object itemData, ref Type itemType, ref object item,
            ref MethodInfo getItem, ref object[] itemArguments, ref MethodInfo getList, ref object listData,
            ref Type treeType, ref object tree, ref MethodInfo getTree, ref object[] treeArguments,
            ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict locals, ref int outputIndex,
            ref bool success, ref PyTuple resultTuple, ref PyObject resultItem, ref PyTuple unpacked,
            ref int itemCount, ref int itemIndex, ref PyObject value, ref PythonException pythonError,
            ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess access)
        {
            nextBlock = 276;
        }

        /// <summary>
        /// Ends the line-splitting routine by disposing its string enumerator before leaving with
        /// exit code 3.
        /// </summary>
        private static List<string> DisposeLineEnumerator(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref List<string> result, ref object lockObject, ref IEnumerator<string> lineEnumerator,
            ref string line, ref string trimmed, string text)
        {
            // Dispose runs before the exit is recorded so the enumerator's resources are freed
            // even though the loop may not have reached its end; a null lineEnumerator would throw
            // here.
            lineEnumerator.Dispose();
            exitKind = 3;
            // The split result stays in the caller's ref result list; the null return carries none
            // of it.
            return null;
        }

        /// <summary>
        /// Step of the executable probe that finds the folder holding the Python interpreter and
        /// branches on whether one was found.
        /// </summary>
        private static string CheckExecutableDirectory(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref Process process, ref object lockObject, ref Regex pattern, ref IEnumerator matchIterator,
            ref string pythonExe, ref string output, ref string directory, ref string version,
            ref string home, ref string libPath, ref IDisposable disposable)
        {
            // Path.GetDirectoryName returns null for a null path or a root such as C:\, which is
            // the case the next test guards.
            directory = Path.GetDirectoryName(pythonExe);
            // A null directory selects 435 so that later path building with Path.Combine, which
            // rejects null, is skipped.
            nextBlock = directory != null ? 431 : 435;
            return null;
        }

        /// <summary>
        /// Step of the runtime search that checks whether any Python candidates were found before
        /// choosing the best one.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo CheckCandidates(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref bool found, ref List<string> candidates, ref string searchRoot, ref object lockObject,
            ref string[] pathEntries, ref int entryIndex, ref string entry, ref string pythonExe,
            ref List<string> registryCandidates, ref List<string> folderCandidates,
            ref IEnumerator<string> candidateIterator, ref string candidate, ref string versionText,
            ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string bestVersion,
            ref CodeIDEPythonComponent.PyRuntimeInfo bestRuntime, string preferredVersion, CodeIDEPythonComponent component)
        {
            // An empty list selects 483 and any candidates select 488; a null list would throw
            // here, so candidates must be created before this step.
            nextBlock = candidates.Count == 0 ? 483 : 488;
            // The best runtime is carried in the ref bestRuntime and runtimeInfo variables, not in
            // this default return.
            return default(CodeIDEPythonComponent.PyRuntimeInfo);
        }

        /// <summary>
        /// Loop step over the lines of the package listing output.
        /// </summary>
        private static List<EntryRecord> AdvanceLine(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref List<EntryRecord> packages, ref string output, ref string[] lines, ref object lockObject,
            ref string command, ref Py.GILState gil, ref object pipModule, ref object pipResult,
            ref object installed, ref IEnumerator installedIterator, ref object distribution, ref object metadata,
            ref string packageName, ref Dictionary<string, (string, string)> packageDates, ref Regex linePattern,
            ref IEnumerator lineIterator, ref string line, ref string name, ref string version,
            ref IDisposable lineDisposable, ref Dictionary<string, (string, string)> cachedDates, ref bool hasCache,
            ref string[] fields, ref int fieldIndex, ref string dateText, ref Match match,
            ref int year, ref int month, ref int day, ref int count, ref object entry,
            ref string created, ref string modified, ref bool isNew, ref string summary, ref string location,
            ref List<string> requirements, ref object sysModule, ref object pathList, ref object siteModule,
            ref object sitePackages, ref List<string> folders, ref object folder, ref object file,
            ref IEnumerator fileIterator, ref object fileInfo, ref int fileCount, ref string fileName,
            ref bool isDistInfo, ref string distName, CodeIDEPythonComponent component)
        {
            // The non-generic IEnumerator is advanced in place; true selects 104 to parse the
            // current line and false selects 108 to end the loop.
            nextBlock = lineIterator.MoveNext() ? 104 : 108;
            return default(List<EntryRecord>);
        }

        /// <summary>
        /// Releases the Python interpreter lock held by gil and leaves the run routine with exit
        /// code 3.
        /// </summary>
        private static void ReleaseGil(
            ref int nextBlock, ref int exitKind, ref int exitBlock, Exception error,
            ref Task task, ref object lockObject, ref TaskAwaiter awaiter, ref Py.GILState gil,
            ref Exception runError, ref Exception innerError, ref string message, CodeIDEPythonComponent component)
        {
            // Disposing the GIL state releases the lock for this thread; skipping it would keep
            // every other thread that needs Python waiting.
            gil.Dispose();
            // The exit is recorded only after the GIL is released, so no exit path from this step
            // leaves the interpreter locked.
            exitKind = 3;
        }
    }
}

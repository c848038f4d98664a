/*
 * Steps of the Python script component's work, each a static method that takes the shared working
 * variables by ref, does one small action and writes the number of the step to run next into
 * state, or sets nextState and resumeState where a sequence returns a value or waits. Methods with
 * matching signatures work on one set of caller variables: one set gathers input trees through
 * IGH_DataAccess, others parse commands, collect names from a script under the Python GIL, check
 * runtime paths and files, or test file names against a pattern. Branches are encoded as a 0 or 1
 * flag multiplied and offset into the next state number, so a step holds no control flow of its
 * own.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
namespace GhostWriter;
public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Moves outputIndex past the output just handled and picks the next state from whether any
    /// outputs remain; none of the other by-ref variables are touched.
    /// </summary>
    static void FinalReleaseComObjectFromString(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxedValue, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> commands, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> commandVerbToCommandBodyMap, ref object[] inputValues, ref int validCommands, ref int i, ref object paramDefaultValue, ref Type paramType, ref object paramDefaultValueTyped, ref MethodInfo registrationMethod, ref object[] registrationArgs, ref MethodInfo dataAccessMethod, ref object dataAccessObject, ref Type listType, ref object listObject, ref MethodInfo addMethod, ref object[] addMethodArgs, ref Py.GILState gil, ref List<PyObject> pythonPaths, ref PyDict scope, ref int executionState, ref bool executionSucceeded, ref PyTuple result, ref PyObject outputs, ref PyTuple pythonCompiledScript, ref int outputCount, ref int outputIndex, ref PyObject outputObject, ref PythonException pythonException, ref Exception generalException, CodeIDEPythonComponent instance, IGH_DataAccess DA)
    {
        // Pre-increment: with outputCount 3 and outputIndex 1, the index becomes 2 and 2 < 3 gives
        // 1; from 2 it becomes 3 and gives 0, so the following step already sees the moved index.
        int hasMoreOutputs = ++outputIndex < outputCount ? 1 : 0;
        // Flag 1 gives 1 * -7 + 273 = 266, flag 0 gives 273.
        state = hasMoreOutputs * -7 + 273;
    }
    static bool AllowDecimalPointsetPositiveSign(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> lines, ref object boxedValue, ref string text, ref bool succeeded, ref Exception error, string path, CodeIDEPythonComponent instance)
    {
        // Ignores all its arguments, sets state 633 and returns false; the bool result carries no
        // information here.
        state = 633;
        return default;
    }
    static string UnknownTokenGlobalResourceContextBestFitCultureInfo(ref int state, ref int nextState, ref int resumeState, ref object boxedValue, ref string arguments, ref Process process, ref Process startedProcess, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string script, CodeIDEPythonComponent instance)
    {
        // Reads the whole file named by script in one call; File.ReadAllText throws if the file is
        // missing or unreadable, and that exception leaves this step.
        var scriptText = File.ReadAllText(script);

        // nextState 0 goes together with returning the real text, unlike the steps in this group
        // that return default.
        nextState = 0;
        return scriptText;
    }
    static bool ThrowExceptionForHRRemotingXmlConfigFileData(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string scriptPath, ref string scriptText, ref HashSet<string> names, ref Py.GILState gil, ref object nameChars, ref object pyTarget, ref object pyValue, ref object pyArgument, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref IDisposable disposable, ref int count, ref string entry, ref bool added, ref string entryName, CodeIDEPythonComponent instance)
    {

        // Moves on through nextState 6 and resumeState 596 rather than state;
        // nextCallerMemberNameAttribute has the same shape with 601.
        nextState = 6;
        resumeState = 596;
        return default;
    }
    static string IBuiltInPermissiongetFirstPermissionThatFailed(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Process process, ref object boxedValue, ref Regex pattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string outputText, ref IDisposable disposable)
    {
        // Only the name part of filePath is tested, so a folder name that happens to match the
        // pattern does not count.
        var name = Path.GetFileName(filePath);
        fileName = name;

        // isMatch is inverted from its name: it is 0 when the pattern matches and 1 when it does
        // not.
        int isMatch;
        if (pattern.IsMatch(fileName))
            isMatch = 0;
        else
            isMatch = 1;
        // A match leads to state 371, a miss to 372.
        int next = isMatch * 1 + 371;
        state = next;

        return default;
    }
    /// <summary>
    /// Like the other steps with this long signature, it only tests one static field and picks the
    /// next state; all the by-ref variables pass through unchanged.
    /// </summary>
    static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> MDMethodAttributes(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> commands, ref string scriptText, ref string[] lines, ref object boxedValue, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItems, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string fileText, ref IDisposable disposable, ref Dictionary<string, (string, string)> commandMap, ref bool hasCommand, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int startIndex, ref int endIndex, ref int length, ref int position, ref object tempValue, ref string verb, ref string body, ref bool isValid, ref string key, ref string value, ref List<string> errors, ref object errorSite, ref object errorTarget, ref object errorArgument, ref object errorValue, ref List<string> messages, ref object messageSite, ref object messageTarget, ref IEnumerator messageEnumerator, ref object message, ref int messageCount, ref string messageText, ref bool succeeded, ref string resultText, CodeIDEPythonComponent instance)
    {
        // A null field gives flag 0 and state 55, a set field gives flag 1 and state 56.
        int siteCreated = CodeIDEPythonComponent.IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.GetTypeLibGuidForAssemblyCer == null ? 0 : 1;
        state = siteCreated * 1 + 55;

        return default;
    }
    static void ValidKeySizeWindowsRuntimeMarshal(ref int state, ref int nextState, ref int resumeState, ref object boxedValue, ref string sysPath, ref ResourceReaderGetSigOfFieldDef runtimeDefinition, CodeIDEPythonComponent instance)
    {

        // The test reads SysPath from pyRuntimeInfo, not from the sysPath or runtimeDefinition
        // parameters; null and empty both count as missing.
        int isMissing = string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0;
        // Missing gives 1 * 1 + 342 = 343, present gives 342.
        state = isMissing * 1 + 342;
    }
    static void AccountEnterpriseAdminsSidIsMarshalByRef(ref int state, ref int nextState, ref int resumeState, ref object boxedValue, CodeIDEPythonComponent instance)
    {
        // Writes the script into the folder returned by GetScriptFolderPath, with
        // GetComponentIdentifier passed as it stands, then sets nextState to 0.
        instance.WriteScriptFile(instance.GetScriptFolderPath(), instance.GetComponentIdentifier);
        nextState = 0;
    }
    static void IVectorViewToIBindableVectorViewAdapterBackgroundBlue(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxedValue, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> commands, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> commandVerbToCommandBodyMap, ref object[] inputValues, ref int validCommands, ref int i, ref object paramDefaultValue, ref Type paramType, ref object paramDefaultValueTyped, ref MethodInfo registrationMethod, ref object[] registrationArgs, ref MethodInfo dataAccessMethod, ref object dataAccessObject, ref Type listType, ref object listObject, ref MethodInfo addMethod, ref object[] addMethodArgs, ref Py.GILState gil, ref List<PyObject> pythonPaths, ref PyDict scope, ref int executionState, ref bool executionSucceeded, ref PyTuple result, ref PyObject outputs, ref PyTuple pythonCompiledScript, ref int outputCount, ref int outputIndex, ref PyObject outputObject, ref PythonException pythonException, ref Exception generalException, CodeIDEPythonComponent instance, IGH_DataAccess DA)
    {
        // Resolves the element type for the definition at validCommands through a helper on its
        // Type; validCommands indexes EnumInstallationReferencesSafeProvHandle and i is the
        // Grasshopper input index, and both move together below.
        Type backingType = Properties.getFilterOffsetGetEventToken.CustomErrorsModeExceptionTypeToken.RemoveFullTrustAssemblyIL(instance.EnumInstallationReferencesSafeProvHandle[validCommands].Type);
        listType = backingType;
        // An empty GH_Structure of that element type is built by reflection because the type is
        // only known at runtime; the value placed in the argument array is overwritten once
        // GetDataTree returns through its out parameter.
        object newStructure = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(listType));
        listObject = newStructure;
        // GetDataTree is found among IGH_DataAccess methods by name and by being generic, then
        // closed over the element type, since no compile-time type argument is available.
        MethodInfo getDataTreeMethod = typeof(IGH_DataAccess).GetMethods().FirstOrDefault((MethodInfo m) => m.Name == "GetDataTree" && m.IsGenericMethod).MakeGenericMethod(listType);
        addMethod = getDataTreeMethod;
        // Arguments are the input index and the slot for GetDataTree's out parameter.
        addMethodArgs = new object[2]
        {
            i,
            listObject
        };

        // Reflection writes out-parameter values back into the argument array, which is why the
        // filled tree is read from addMethodArgs[1] rather than from listObject.
        bool addMethodSuccess = (bool)addMethod.Invoke(DA, addMethodArgs);
        inputValues[i] = addMethodArgs[1];
        // i and validCommands advance together, keeping the input index and the definition index
        // aligned.
        i++;
        validCommands++;
        // With 3 definitions, validCommands reaching 2 gives 1 * -12 + 250 = 238, reaching 3 gives
        // 250.
        state = (validCommands < instance.EnumInstallationReferencesSafeProvHandle.Count ? 1 : 0) * -12 + 250;
    }
    static void InterruptInfo(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxedValue, ref string message, ref string details, ref Exception error, CodeIDEPythonComponent instance)
    {
        // Sets only nextState 0; message, details and error are left as they are.
        nextState = 0;
    }
    static bool GetRegisteredWellKnownServiceTypesPOLICYVIEWLOCALINFORMATION(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string scriptPath, ref string scriptText, ref HashSet<string> names, ref Py.GILState gil, ref object nameChars, ref object pyTarget, ref object pyValue, ref object pyArgument, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref IDisposable disposable, ref int count, ref string entry, ref bool added, ref string entryName, CodeIDEPythonComponent instance)
    {
        // A null field gives flag 0 and state 586, a set field gives 587.
        int siteCreated = CodeIDEPythonComponent.getAllDataExportedTypes.VerificationExceptionNotInitialized == null ? 0 : 1;
        state = siteCreated * 1 + 586;
        return default;
    }
    static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> InlineValueFind(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> commands, ref string scriptText, ref string[] lines, ref object boxedValue, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItems, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string fileText, ref IDisposable disposable, ref Dictionary<string, (string, string)> commandMap, ref bool hasCommand, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int startIndex, ref int endIndex, ref int length, ref int position, ref object tempValue, ref string verb, ref string body, ref bool isValid, ref string key, ref string value, ref List<string> errors, ref object errorSite, ref object errorTarget, ref object errorArgument, ref object errorValue, ref List<string> messages, ref object messageSite, ref object messageTarget, ref IEnumerator messageEnumerator, ref object message, ref int messageCount, ref string messageText, ref bool succeeded, ref string resultText, CodeIDEPythonComponent instance)
    {
        // Current is only defined after MoveNext has returned true, so this step must follow a
        // successful advance of messageEnumerator.
        message = messageEnumerator.Current;

        int siteCreated = CodeIDEPythonComponent.IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.UnsafeQueueUserWorkItemHostProtectionResource == null ? 0 : 1;
        // Null gives 158, non-null gives 159.
        state = siteCreated * 1 + 158;
        return default;
    }
    static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> UnmanagedCodesetCurrencyGroupSizes(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> commands, ref string scriptText, ref string[] lines, ref object boxedValue, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItems, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string fileText, ref IDisposable disposable, ref Dictionary<string, (string, string)> commandMap, ref bool hasCommand, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int startIndex, ref int endIndex, ref int length, ref int position, ref object tempValue, ref string verb, ref string body, ref bool isValid, ref string key, ref string value, ref List<string> errors, ref object errorSite, ref object errorTarget, ref object errorArgument, ref object errorValue, ref List<string> messages, ref object messageSite, ref object messageTarget, ref IEnumerator messageEnumerator, ref object message, ref int messageCount, ref string messageText, ref bool succeeded, ref string resultText, CodeIDEPythonComponent instance)
    {
        int siteCreated = CodeIDEPythonComponent.IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.CMSFILEWRITABLETYPENOTWRITABLEGenerateAppDomainEvidence == null ? 0 : 1;
        // Null gives 121, non-null gives 122.
        state = siteCreated * 1 + 121;
        return default;
    }
    static bool PoprefUnpinned(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string scriptPath, ref string scriptText, ref HashSet<string> names, ref Py.GILState gil, ref object nameChars, ref object pyTarget, ref object pyValue, ref object pyArgument, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref IDisposable disposable, ref int count, ref string entry, ref bool added, ref string entryName, CodeIDEPythonComponent instance)
    {
        // This call site and its Target delegate are read without a null check, so the field has
        // to be set before this step runs.
        var enumerableSite = CodeIDEPythonComponent.getAllDataExportedTypes.getInstalledUICulturegetMonthNames;
        var enumerableTarget = CodeIDEPythonComponent.getAllDataExportedTypes.getInstalledUICulturegetMonthNames.Target;
        // The member-invoking call site is built once and kept in a static field; later passes
        // reuse it and skip creating the binder.
        if (CodeIDEPythonComponent.getAllDataExportedTypes.getMacCodePageIsolatedStorageFileStream == null)
        {
            var binderFlags = CSharpBinderFlags.None;
            // The member name is assembled at runtime from this four-character array, which is
            // also kept in nameChars.
            char[] memberName = new char[4] {
                (char)(84u ^ 35u),
                (char)(81u ^ 48u),
                (char)(73u ^ 37u),
                (char)(5u ^ 110u)
            };
            nameChars = memberName;
            // Two CSharpArgumentInfo entries describe a call on a dynamic receiver with one
            // dynamic argument, the first entry standing for the receiver;
            // typeof(CodeIDEPythonComponent) is the context used for member access checks.
            CallSiteBinder memberBinder = Microsoft.CSharp.RuntimeBinder.Binder.InvokeMember(
            binderFlags,
            new string(memberName),
              null,
              typeof(CodeIDEPythonComponent),
            new CSharpArgumentInfo[] {
                CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
                CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
                }
            );
            // Func<CallSite, object, object, object> matches that shape: the site, the receiver,
            // one argument and an object result.
            CodeIDEPythonComponent.getAllDataExportedTypes.getMacCodePageIsolatedStorageFileStream = CallSite<Func<CallSite, object, object, object>>.Create(
            memberBinder
            );
        }
        // Calls the member on pyTarget with pyArgument, passes the result through the conversion
        // site and stores its enumerator in outerEnumerator, then moves to state 569.
        outerEnumerator = enumerableTarget(enumerableSite, CodeIDEPythonComponent.getAllDataExportedTypes.getMacCodePageIsolatedStorageFileStream.Target(CodeIDEPythonComponent.getAllDataExportedTypes.getMacCodePageIsolatedStorageFileStream, pyTarget, pyArgument)).GetEnumerator();
        state = 569;
        return default;
    }
    static string getChannelInfoexceptionQ(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Process process, ref object boxedValue, ref Regex pattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string outputText, ref IDisposable disposable)
    {
        // A null process gives flag 1 and state 380, a non-null one 379.
        int hasNoProcess = process != null ? 0 : 1;
        state = hasNoProcess * 1 + 379;
        return default;
    }
    static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> EndOfLineEncodingInfo(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> commands, ref string scriptText, ref string[] lines, ref object boxedValue, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItems, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string fileText, ref IDisposable disposable, ref Dictionary<string, (string, string)> commandMap, ref bool hasCommand, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int startIndex, ref int endIndex, ref int length, ref int position, ref object tempValue, ref string verb, ref string body, ref bool isValid, ref string key, ref string value, ref List<string> errors, ref object errorSite, ref object errorTarget, ref object errorArgument, ref object errorValue, ref List<string> messages, ref object messageSite, ref object messageTarget, ref IEnumerator messageEnumerator, ref object message, ref int messageCount, ref string messageText, ref bool succeeded, ref string resultText, CodeIDEPythonComponent instance)
    {
        // Null gives 58, non-null gives 59.
        int siteCreated = CodeIDEPythonComponent.IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.ISOEncodingAddArgument == null ? 0 : 1;
        state = siteCreated * 1 + 58;

        return default;
    }
    static Task GetBytesHasFlushedFinalBlock(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxedValue, ref bool completed, ref Task task, CodeIDEPythonComponent instance)
    {
        // Takes the pending task from getIsModuleSynchronizationLockException and keeps it in
        // task, then sets nextState 5 and resumeState 321 instead of state; the step itself
        // returns no task.
        Task pendingTask = getIsModuleSynchronizationLockException;

        task = pendingTask;
        nextState = 5;
        resumeState = 321;
        return default;
    }
    static Task EmptyHandleApplicationUrl(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxedValue, ref bool completed, ref Task task, CodeIDEPythonComponent instance)
    {
        // Returns whatever task holds, such as the one stored by GetBytesHasFlushedFinalBlock, and
        // sets nextState 0 alongside this real return value.
        Task resultTask = task;
        nextState = 0;
        return resultTask;
    }
    static CodeIDEPythonComponent.PyRuntimeInfo NullReferenceExceptionOnAVSEPHourSuff(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxedValue, ref Process process, ref string output, ref string parentDirectory, ref PyRuntimeInfo foundRuntimeInfo, ref string[] paths, ref CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo, ref string virtualEnvPath, ref string activateScriptPath, ref string deactivateScriptPath, ref Exception error, ref string path, string requestedPath, bool useVirtualEnv)
    {
        // path is reset to an empty string built from a zero-length array, which is also kept in
        // boxedValue, before moving to state 506.
        char[] emptyChars = new char[0];
        boxedValue = emptyChars;
        path = new string(emptyChars);
        state = 506;

        return default;
    }
    static CodeIDEPythonComponent.PyRuntimeInfo GetGenerationGetEnumerator(ref int state, ref int nextState, ref int resumeState, Exception exception, ref bool found, ref List<string> searchPaths, ref string pathVariable, ref object boxedValue, ref string[] paths, ref int pathIndex, ref string directory, ref string executable, ref List<string> candidates, ref List<string> versions, ref IEnumerator<string> candidateEnumerator, ref string candidate, ref string version, ref PyRuntimeInfo candidateInfo, ref string sysPath, ref PyRuntimeInfo resultInfo, string requestedVersion, CodeIDEPythonComponent instance)
    {
        // While pathIndex is inside paths, flag 1 gives 1 * -4 + 488 = 484; once pathIndex equals
        // paths.Length the flag is 0 and state is 488. pathIndex is not advanced here.
        int hasMorePaths = pathIndex < paths.Length ? 1 : 0;
        state = hasMorePaths * -4 + 488;

        return default;
    }
    static string CompletedSynchronouslyINVOCATIONFLAGS(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> candidates, ref string candidate, ref string result, ref object boxedValue, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidatePath, ref string[] paths, ref int pathIndex, ref string path, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> directoryEnumerator, ref string directoryName, ref string foundPath)
    {
        // Unconditional move to state 411; no variable is read or changed.
        state = 411;
        return default;
    }
    static string AmbiguousMatchExceptionKerbLogonSubmitType(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> candidates, ref string candidate, ref string result, ref object boxedValue, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidatePath, ref string[] paths, ref int pathIndex, ref string path, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> directoryEnumerator, ref string directoryName, ref string foundPath)
    {
        // Unconditional move to state 418.
        state = 418;
        return default;
    }
    static string EncoderFallbackInlinePhi(ref int state, ref int nextState, ref int resumeState, Exception exception, ref uint bufferLength, ref uint position, ref nint buffer, ref string text, ref string result, ref object boxedValue, ref string value)
    {
        // Both values are uint, so the comparison is unsigned; position below bufferLength gives 1
        // * -11 + 362 = 351, reaching it gives 362.
        int hasMore = position < bufferLength ? 1 : 0;
        state = hasMore * -11 + 362;
        return default;
    }
    static string MethodRentalTargetScheduler(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> candidates, ref string candidate, ref string result, ref object boxedValue, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidatePath, ref string[] paths, ref int pathIndex, ref string path, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> directoryEnumerator, ref string directoryName, ref string foundPath)
    {
        // Unconditional move to state 406.
        state = 406;
        return default;
    }
    static string EnableJITcompileOptimizerEventSourceCreatedEventArgs(ref int state, ref int nextState, ref int resumeState, Exception exception, ref Process process, ref object boxedValue, ref Regex pattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string outputText, ref IDisposable disposable)
    {
        // A non-generic IEnumerator need not implement IDisposable, so the as-cast yields null for
        // enumerators without Dispose and only a non-null result is disposed.
        var enumeratorDisposable = fileEnumerator as IDisposable;
        disposable = enumeratorDisposable;
        int isNotDisposable = disposable != null ? 0 : 1;
        // Disposable gives 375, not disposable 376.
        state = isNotDisposable * 1 + 375;
        return default;
    }
    static string setNaNSymbolGetDisplayName(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<string> candidates, ref string candidate, ref string result, ref object boxedValue, ref string directory, ref List<string>.Enumerator candidateEnumerator, ref string candidatePath, ref string[] paths, ref int pathIndex, ref string path, ref IEnumerator<string> fileEnumerator, ref string fileName, ref IEnumerator<string> directoryEnumerator, ref string directoryName, ref string foundPath)
    {
        // candidateEnumerator is a List<string>.Enumerator struct taken by ref, so MoveNext
        // advances the caller's variable rather than a copy; it throws if the list was changed
        // during enumeration.
        int hasNext = candidateEnumerator.MoveNext() ? 1 : 0;
        // A next item gives 1 * -24 + 419 = 395, the end of the list gives 419.
        state = hasNext * -24 + 419;
        return default;
    }
    static Dictionary<string, object> getSecurityContextAccessRuleFactory(ref int state, ref int nextState, ref int resumeState, ref Dictionary<string, object> values, ref object boxedValue)
    {

        // The flag tests pyRuntimeInfo, not the values parameter: null gives 4, set gives 5.
        int hasRuntimeInfo = pyRuntimeInfo == null ? 0 : 1;
        state = hasRuntimeInfo * 1 + 4;
        return default;
    }
    static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> ThreadPriorityFormatNoVersion(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> commands, ref string scriptText, ref string[] lines, ref object boxedValue, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItems, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string fileText, ref IDisposable disposable, ref Dictionary<string, (string, string)> commandMap, ref bool hasCommand, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int startIndex, ref int endIndex, ref int length, ref int position, ref object tempValue, ref string verb, ref string body, ref bool isValid, ref string key, ref string value, ref List<string> errors, ref object errorSite, ref object errorTarget, ref object errorArgument, ref object errorValue, ref List<string> messages, ref object messageSite, ref object messageTarget, ref IEnumerator messageEnumerator, ref object message, ref int messageCount, ref string messageText, ref bool succeeded, ref string resultText, CodeIDEPythonComponent instance)
    {

        // Sets only nextState 3 and returns null in place of a list.
        nextState = 3;
        return default;
    }
    static bool nextCallerMemberNameAttribute(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string scriptPath, ref string scriptText, ref HashSet<string> names, ref Py.GILState gil, ref object nameChars, ref object pyTarget, ref object pyValue, ref object pyArgument, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref IDisposable disposable, ref int count, ref string entry, ref bool added, ref string entryName, CodeIDEPythonComponent instance)
    {

        // Same shape as ThrowExceptionForHRRemotingXmlConfigFileData, with resumeState 601 instead
        // of 596.
        nextState = 6;
        resumeState = 601;
        return default;
    }
    static CodeIDEPythonComponent.PyRuntimeInfo SetSymAttributeAddRef(ref int state, ref int nextState, ref int resumeState, Exception exception, ref object boxedValue, ref Process process, ref string output, ref string parentDirectory, ref CodeIDEPythonComponent.PyRuntimeInfo pyRuntimeInfo, ref string[] paths, ref CodeIDEPythonComponent.PyRuntimeInfo currentPyRuntimeInfo, ref string virtualEnvPath, ref string activateScriptPath, ref string deactivateScriptPath, ref Exception error, ref string executablePath, string requestedPath, bool useVirtualEnv)
    {
        // Returns the by-ref pyRuntimeInfo as the result; currentPyRuntimeInfo and executablePath
        // are not consulted.
        CodeIDEPythonComponent.PyRuntimeInfo newState = pyRuntimeInfo;
        nextState = 0;
        return newState;
    }
    static List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> BgeReferenceMatchesDefinition(ref int state, ref int nextState, ref int resumeState, Exception exception, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> commands, ref string scriptText, ref string[] lines, ref object boxedValue, ref string line, ref Py.GILState gil, ref object pyModule, ref object pyResult, ref object pyItems, ref IEnumerator itemEnumerator, ref object item, ref object itemValue, ref string itemName, ref Dictionary<string, (string, string)> definitions, ref Regex pattern, ref IEnumerator fileEnumerator, ref string filePath, ref string fileName, ref string fileText, ref IDisposable disposable, ref Dictionary<string, (string, string)> commandMap, ref bool hasCommand, ref string[] parts, ref int partIndex, ref string part, ref Match match, ref int startIndex, ref int endIndex, ref int length, ref int position, ref object tempValue, ref string verb, ref string body, ref bool isValid, ref string key, ref string value, ref List<string> errors, ref object errorSite, ref object errorTarget, ref object errorArgument, ref object errorValue, ref List<string> messages, ref object messageSite, ref object messageTarget, ref IEnumerator messageEnumerator, ref object message, ref int messageCount, ref string messageText, ref bool succeeded, ref string resultText, CodeIDEPythonComponent instance)
    {
        // Unconditional move to state 64.
        state = 64;
        return default;
    }
    static void CallConvCdeclStrongNameKeyGen(ref int state, ref int nextState, ref int resumeState, ref object boxedValue, ref string baseDirectory, ref string pythonHome, ref string scriptsDirectory, ref string libDirectory, ref string sitePackagesDirectory, ref string dllsDirectory, ref string versionName, ref string dllName, ref string dllPath, ref string zipName, ref string zipPath, ref string pathSeparator, ref string pythonPath, ref string includeDirectory, ref string libsDirectory, ref string toolsDirectory, ref string docDirectory, ref string configPath, string rootPath, string version, CodeIDEPythonComponent instance)
    {

        // Only whether a file exists at dllPath is tested, not whether it loads; present gives 31,
        // absent gives 30.
        int dllExists = File.Exists(dllPath) ? 1 : 0;
        state = dllExists * 1 + 30;
    }
    static bool ThrowOnUnmappableCharMaskInternalsVisibleToAttribute(ref int state, ref int nextState, ref int resumeState, Exception exception, ref string scriptPath, ref string scriptText, ref HashSet<string> names, ref Py.GILState gil, ref object nameChars, ref object pyTarget, ref object pyValue, ref object pyArgument, ref IEnumerator outerEnumerator, ref object outerItem, ref IEnumerator innerEnumerator, ref object innerItem, ref string itemName, ref IDisposable disposable, ref int count, ref string entry, ref bool added, ref string entryName, CodeIDEPythonComponent instance)
    {
        // The whole script is read in one call and kept in scriptText for later steps; a missing
        // file throws here before the GIL is taken.
        var text = File.ReadAllText(scriptPath);
        scriptText = text;
        // Ordinal comparison makes names case-sensitive and culture-independent, so "a" and "A"
        // are two entries while an exact repeat is rejected by Add.
        HashSet<string> nameSet = new HashSet<string>(StringComparer.Ordinal);
        names = nameSet;
        // Py.GIL acquires the Python global interpreter lock and returns a disposable GILState; it
        // is stored in gil so a later step can dispose it, and until then other threads cannot run
        // Python code.
        Py.GILState gilState = Py.GIL();
        gil = gilState;
        state = 564;
        return default;
    }
    static void VerifyContextRTSpecialName(ref int state, ref int nextState, ref int resumeState, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> commands, ref List<Properties.iTrimToSize.LogSwitchObjectWithMapTyped> commandVerbToCommandBodyMap, ref int i, ref int validCommands, ref Type backingType, ref IGH_Param param, ref IGH_Param existingParam, ref int paramIndex, ref int paramCount, ref Type existingType, ref IGH_Param newParam, ref IGH_Param oldParam, ref object boxedValue, CodeIDEPythonComponent instance)
    {
        // Resolves the parameter type for the definition at validCommands through a helper and
        // hands it back through backingType.
        Type paramType = Properties.getFilterOffsetGetEventToken.CustomErrorsModeExceptionTypeToken.LinuxgetWantsToListen(instance.EnumInstallationReferencesSafeProvHandle[validCommands].Type);

        backingType = paramType;
        // i below the input count gives (1 - 1) * -1 * 3 + 197 = 197; i at or past it gives (0 -
        // 1) * -1 * 3 + 197 = 200.
        int next = ((i < instance.Params.Input.Count ? 1 : 0) + -1) * -1 * 3 + 197;
        state = next;
    }
}

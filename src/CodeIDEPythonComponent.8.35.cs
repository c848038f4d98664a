/*
 * Static step functions run the work of the Python script component one piece at a time: calling
 * the script and passing its results back, reading a script file to build parameter specs, finding
 * the Python runtime, clearing entries out of `sys.modules`, unwrapping exceptions and checking
 * paths. Steps that share the same parameter list belong to one routine. They share that routine's
 * locals through `ref` parameters, so a value written in one step is what the next step reads.
 * Most steps choose the next step by writing `state`, often as a base number plus a branch flag
 * times an offset. Some steps instead write `nextState` and sometimes `resumeState`. The steps
 * here that return a real value set `nextState` to 0 as they return it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Text.Json;
using System.Text.Json.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Expressions;
using Grasshopper.GUI;
using Rhino;
using Rhino.Geometry;
using Python.Runtime;
using System.Windows.Forms;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

    /// <summary>
    /// Argument-building step. It stores the current input value into the argument slot at
    /// `argumentIndex` and then moves on to step 247.
    /// </summary>
    static void getFallbackBufferDefineProperty(ref int state, ref int nextState, ref int resumeState, Exception error, ref object scratch, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> inputSpecs, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> outputSpecs, ref object[] arguments, ref int argumentCount, ref int argumentIndex, ref object inputValue, ref Type targetType, ref object convertedValue, ref MethodInfo firstMethod, ref object[] firstMethodArguments, ref MethodInfo secondMethod, ref object secondValue, ref Type secondType, ref object thirdValue, ref MethodInfo thirdMethod, ref object[] thirdMethodArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int pyArgumentIndex, ref bool hasKeywords, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess) { 
// The value stored is the result of the helper call on `inputValue`, not the raw input.
// `argumentIndex` must lie within `arguments`, or the store throws IndexOutOfRangeException.
arguments[argumentIndex] = GhostWriter.Properties.getFilterOffsetGetEventToken.CustomErrorsModeExceptionTypeToken.SmuggledObjRefSetReturnType(inputValue);
state = 247;
    }
    /// <summary>
    /// Exception-handling step that does no work itself. It only sets `nextState` to 4 and leaves
    /// `state` and the shared locals untouched.
    /// </summary>
    static void RSAPKCSSignatureDescriptionTYPEKIND(ref int state, ref int nextState, ref int resumeState, Exception error, ref Task task, ref object scratch, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception innermost, ref string message, CodeIDEPythonComponent component) { 
nextState = 4;
    }
    /// <summary>
    /// Ends the walk over the buffered runtime messages by disposing their enumerator, then sets
    /// `nextState` to 3. The enumerator of a `List&lt;T&gt;` is a struct, so it is taken by `ref`
    /// to make sure the caller's own copy is the one disposed.
    /// </summary>
    static void CMSHASHTRANSFORMRuntimeFieldHandleInternal(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<Tuple<GH_RuntimeMessageLevel,string>>.Enumerator messageEnumerator, ref Tuple<GH_RuntimeMessageLevel,string> message, CodeIDEPythonComponent component) { 
messageEnumerator.Dispose();
nextState = 3;
    }
    /// <summary>
    /// Begins the line-by-line scan of the script source for parameter hints. It resets the shared
    /// scan locals and then hands control to step 76. The null it returns is not the result of the
    /// parse; the spec list is built in other steps.
    /// </summary>
    static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> setBinderPow(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> specs, ref string scriptPath, ref string[] fileLines, ref object scratch, ref string fileText, ref Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string source, ref Dictionary<string,( string ,string )> parsedEntries, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable enumeratorDisposable, ref Dictionary<string,( string ,string )> hintEntries, ref bool inHeader, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int matchIndex, ref int groupCount, ref int paramIndex, ref int paramCount, ref object argNode, ref string argName, ref string argType, ref bool argOptional, ref string argDescription, ref string argAccess, ref List<string> argNames, ref object argAnnotation, ref object argDefault, ref object annotationValue, ref object defaultValue, ref List<string> typeNames, ref object elementNode, ref object elementValue, ref IEnumerator elementEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isList, ref string accessText, CodeIDEPythonComponent component) { 
// Gives `hintEntries` a fresh empty map, so hints from an earlier scan are not carried over. Each
// hint name maps to a pair of strings.
Dictionary<string,( string ,string )> entries= new Dictionary<string,( string ,string )>();

hintEntries = entries;
// The scan starts outside the header block; `inHeader` is flipped only by later steps.
bool header=false;
inHeader = header;
// The split is on `'\n'` only. A file with Windows line endings leaves a trailing `'\r'` on each
// line, and an empty source gives one empty line rather than none. A null source throws here.
string[] lines=source.Split(new char[]{'\n'});
sourceLines = lines;
int firstLine=0;
lineIndex = firstLine;
state = 76;
return null;
    }
    /// <summary>
    /// Returns no map and sets `nextState` to 0, without touching `values`.
    /// </summary>
    static Dictionary<string, object> IAPPIDAUTHORITYAREREFERENCESEQUALFLAGIGNOREVERSIONMulOvfUn(ref int state, ref int nextState, ref int resumeState, ref Dictionary<string, object> values, ref object scratch) { 
nextState = 0;
return null;
    }
    /// <summary>
    /// Result-loop test. It stays in the loop while results remain and leaves it once `resultIndex`
    /// reaches `resultCount`.
    /// </summary>
    static void PermissionSetNameEnumerateSubKeys(ref int state, ref int nextState, ref int resumeState, Exception error, ref object scratch, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> inputSpecs, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> outputSpecs, ref object[] arguments, ref int argumentCount, ref int argumentIndex, ref object inputValue, ref Type targetType, ref object convertedValue, ref MethodInfo firstMethod, ref object[] firstMethodArguments, ref MethodInfo secondMethod, ref object secondValue, ref Type secondType, ref object thirdValue, ref MethodInfo thirdMethod, ref object[] thirdMethodArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int pyArgumentIndex, ref bool hasKeywords, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess) { 
// Worked example: with `resultCount` 3 and `resultIndex` 2, the offset is -7 and the target is
// 266. With `resultIndex` 3 the offset is 0 and the target is 273.
int offset=((resultIndex < resultCount ? 1 : 0) * -7);
int target=(offset + 273);
state = target;
    }
    /// <summary>
    /// Loop test over a sequence of strings. Calling `MoveNext` moves the shared enumerator forward
    /// as a side effect, so this step must run exactly once per item. Running it twice would skip
    /// an item.
    /// </summary>
    static List<string> getIsSynchronizedNormalize(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<string> items, ref object scratch, ref IEnumerator<string> enumerator, ref string item, ref string trimmed, string input) { 
// When an item is available the offset is -5 and control goes to 460; when the sequence is used up
// it goes to 465.
int offset=((enumerator.MoveNext() ? 1 : 0) * -5);
int target=(offset + 465);
state = target;
return null;
    }
    /// <summary>
    /// Sorts each entry by whether it has content before it is used with the `entries` set.
    /// </summary>
    static void LocalWindowsAccountType(ref int state, ref int nextState, ref int resumeState, ref int index, ref string entry, HashSet<string> entries) { 
int branch;
// A null, empty or whitespace-only entry goes to 553; any other entry goes to 554.
if(string.IsNullOrWhiteSpace( entry)){
branch=0;
}
else {
branch=1;
}
int offset=(branch * 1);
int target=(553 + offset);
state = target;
    }
    /// <summary>
    /// Walks one level down an exception chain on each run, repeating until it reaches the
    /// innermost exception.
    /// </summary>
    static void BackgroundIntensitysetLabel(ref int state, ref int nextState, ref int resumeState, Exception error, ref Task task, ref object scratch, ref TaskAwaiter awaiter, ref Py.GILState gil, ref Exception caught, ref Exception innermost, ref string message, CodeIDEPythonComponent component) { 
// On entry `innermost` must already have a non-null InnerException. The value moved into
// `innermost` is dereferenced on the next check.
Exception inner= innermost.InnerException;
innermost = inner;
int branch;
if(innermost.InnerException == null){
branch=0;
}
else {
branch=1;
}
// If the new `innermost` still has an inner exception the target is 229, so the walk continues. If
// it has none the target is 231, so the walk ends with `innermost` holding the deepest exception.
int offset=(branch * -2);
int target=(231 + offset);
state = target;
    }
    /// <summary>
    /// Reads the component's current text value into `current` and compares it with the text stored
    /// on the component, then branches on whether the two match.
    /// </summary>
    static void tbuilderSilverlight(ref int state, ref int nextState, ref int resumeState, ref string previous, ref bool changed, ref string current, CodeIDEPythonComponent component) { 
string value= component.getUnderlyingFieldSetIterationContext();
current = value;
int branch;
// The comparison is ordinal, so it is case-sensitive and ignores culture, and two null strings
// count as equal. A match goes to 644; any difference goes to 645.
if(string.Equals( current, component.FullDateTimePatternToOACurrency, StringComparison.Ordinal)){
branch=0;
}
else {
branch=1;
}
int offset=(branch * 1);
int target=(644 + offset);
state = target;
    }
    /// <summary>
    /// Guard at the start of the module-clearing routine. It branches on whether the Python engine
    /// is running before any `sys.modules` work. An initialised engine goes to 562; otherwise
    /// control goes to 561. The `false` returned here is not the routine's result.
    /// </summary>
    static bool TypeAttributesVTSTREAM(ref int state, ref int nextState, ref int resumeState, Exception error, ref string moduleName, ref string modulePath, ref HashSet<string> loadedModules, ref Py.GILState gil, ref object sysModule, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object entry, ref IEnumerator entryEnumerator, ref object entryValue, ref string entryName, ref IDisposable enumeratorDisposable, ref int removedCount, ref string prefix, ref bool matched, ref string fileName, CodeIDEPythonComponent component) { 
int branch;
if(PythonEngine.IsInitialized){
branch=1;
}
else {
branch=0;
}
int offset=(branch * 1);
int target=(561 + offset);
state = target;
return false;
    }
    /// <summary>
    /// Cleans a path typed by the user and checks whether a file exists there, choosing the next
    /// step from the outcome.
    /// </summary>
    static void AsBoolSingleArrayTypeInfo(ref int state, ref int nextState, ref int resumeState, Exception error, ref object scratch, ref string input, ref string path, ref Exception caught, CodeIDEPythonComponent component) { 
// `input` must not be null; `Trim` on a null reference throws.
string trimmed= input.Trim();
path = trimmed;
string unquoted= path;
char[] quoteChars=new char[1];
// The character to strip is computed from an XOR of two constants. `Replace` then removes every
// occurrence of it anywhere in the trimmed path, not only at the ends.
quoteChars[0]= (char)(105 ^ 75);
string quote= new string(quoteChars);
trimmed = unquoted.Replace( quote, string.Empty);
path = trimmed;
int exists;
// `File.Exists` returns false rather than throwing for an empty or malformed path. Such input
// therefore takes the missing-file branch, 695, while an existing file goes to 696.
if(File.Exists( path)){
exists=1;
}
else {
exists=0;
}
int offset=(exists * 1);
int target=(695 + offset);
state = target;
    }
    /// <summary>
    /// One pass of the input-registration loop. It builds a Grasshopper parameter of `paramType`
    /// for the spec at `specIndex`, registers it on the component, and loops until every spec is
    /// done. The specs are read from the component's own list, not from the `inputSpecs` argument.
    /// </summary>
    static void InternalsVisibleToAttributeFullTrustListAssembliesInGac(ref int state, ref int nextState, ref int resumeState, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> inputSpecs, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> outputSpecs, ref int registeredCount, ref int specIndex, ref Type paramType, ref IGH_Param existingParam, ref IGH_Param newParam, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param existingOutput, ref IGH_Param newOutput, ref object scratch, CodeIDEPythonComponent component) { 
// `paramType` must have a public parameterless constructor and implement IGH_Param. Otherwise
// CreateInstance or the cast throws.
IGH_Param created= (IGH_Param)Activator.CreateInstance( paramType);
newParam = created;
// The spec name serves as both Name and NickName, so the short label shown on the canvas is the
// full spec name.
newParam.Name = component.EnumInstallationReferencesSafeProvHandle[ specIndex].Name;
newParam.NickName = component.EnumInstallationReferencesSafeProvHandle[ specIndex].Name;
newParam.Description = component.EnumInstallationReferencesSafeProvHandle[ specIndex].Description;
newParam.Access = component.EnumInstallationReferencesSafeProvHandle[ specIndex].Access;
newParam.Optional = component.EnumInstallationReferencesSafeProvHandle[ specIndex].IsOptional;
// `registeredCount` and `specIndex` are both moved forward after registration. A failed
// registration therefore leaves neither counter advanced.
component.Params.RegisterInputParam( newParam);
registeredCount = (registeredCount + 1);
specIndex = (specIndex + 1);
int hasMore=(specIndex < component.EnumInstallationReferencesSafeProvHandle.Count ? 1 : 0);
// Worked example with 3 specs: after the first pass `specIndex` is 1, so the target is 204 - 9 =
// 195 and the loop repeats. After the third pass `specIndex` is 3, so the target is 204 and the
// loop exits.
int target=((hasMore * -9) + 204);
state = target;
    }
    /// <summary>
    /// Checks the kind of object the script returned. If `result` is an instance of the type object
    /// held in the component's field, control goes to 265; otherwise it goes to 274.
    /// </summary>
    static void BEGINDateStart(ref int state, ref int nextState, ref int resumeState, Exception error, ref object scratch, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> inputSpecs, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> outputSpecs, ref object[] arguments, ref int argumentCount, ref int argumentIndex, ref object inputValue, ref Type targetType, ref object convertedValue, ref MethodInfo firstMethod, ref object[] firstMethodArguments, ref MethodInfo secondMethod, ref object secondValue, ref Type secondType, ref object thirdValue, ref MethodInfo thirdMethod, ref object[] thirdMethodArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int pyArgumentIndex, ref bool hasKeywords, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess) { 
int branch;
if(result.IsInstance( FreeCoTaskMemIntrospectiveSortUtilities)){
branch=0;
}
else {
branch=1;
}
int offset=(branch * 9);
int target=(265 + offset);
state = target;
    }
    /// <summary>
    /// Sends one result item back through the data access. The component method receives
    /// `dataAccess`, the current `resultIndex` and `resultItem`. It then records 271 in
    /// `resumeState` alongside `nextState` 5.
    /// </summary>
    static void InvokeTypeInfosetXmlNameSpace(ref int state, ref int nextState, ref int resumeState, Exception error, ref object scratch, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> inputSpecs, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> outputSpecs, ref object[] arguments, ref int argumentCount, ref int argumentIndex, ref object inputValue, ref Type targetType, ref object convertedValue, ref MethodInfo firstMethod, ref object[] firstMethodArguments, ref MethodInfo secondMethod, ref object secondValue, ref Type secondType, ref object thirdValue, ref MethodInfo thirdMethod, ref object[] thirdMethodArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int pyArgumentIndex, ref bool hasKeywords, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess) { 
component.PrimaryIdentitySelectorCountedUtfJson( dataAccess, resultIndex, resultItem);
nextState = 5;
resumeState = 271;
    }
    /// <summary>
    /// Final step of the runtime search. It hands back whatever `result` holds, including null if
    /// nothing was found.
    /// </summary>
    static CodeIDEPythonComponent.PyRuntimeInfo IsTypeVisibleFromComEagerlyGenerateRandomAsymmKeys(ref int state, ref int nextState, ref int resumeState, Exception error, ref bool found, ref List<string> candidates, ref string candidate, ref object scratch, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref string pythonHome, ref List<string> searchDirectories, ref List<string> dllNames, ref IEnumerator<string> dllEnumerator, ref string dllName, ref string dllPath, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string executablePath, ref CodeIDEPythonComponent.PyRuntimeInfo result, string pythonPath, CodeIDEPythonComponent component) { 
CodeIDEPythonComponent.PyRuntimeInfo info= result;
nextState = 0;
return info;
    }
    /// <summary>
    /// Starts building parameter specs from the script file. It begins with an empty spec list so
    /// the list is never null, then branches on whether the script file exists.
    /// </summary>
    static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> OpenOrCreateaddTracingStatusChanged(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> specs, ref string scriptPath, ref string[] fileLines, ref object scratch, ref string fileText, ref Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string source, ref Dictionary<string,( string ,string )> parsedEntries, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable enumeratorDisposable, ref Dictionary<string,( string ,string )> hintEntries, ref bool inHeader, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int matchIndex, ref int groupCount, ref int paramIndex, ref int paramCount, ref object argNode, ref string argName, ref string argType, ref bool argOptional, ref string argDescription, ref string argAccess, ref List<string> argNames, ref object argAnnotation, ref object argDefault, ref object annotationValue, ref object defaultValue, ref List<string> typeNames, ref object elementNode, ref object elementValue, ref IEnumerator elementEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isList, ref string accessText, CodeIDEPythonComponent component) { 
List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> newSpecs= new List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped>();

specs = newSpecs;
string path= component.GetScriptFilePath();
scriptPath = path;
int exists;
// A present file goes to 44, a missing one to 43. A null or empty path from GetScriptFilePath
// counts as missing.
if(File.Exists( scriptPath)){
exists=1;
}
else {
exists=0;
}
int offset=(exists * 1);
int target=(43 + offset);
state = target;
return null;
    }
    /// <summary>
    /// Moves the runtime search on to step 498 and returns no value in this step.
    /// </summary>
    static CodeIDEPythonComponent.PyRuntimeInfo SetAttributeAssemblyConfigurationAttribute(ref int state, ref int nextState, ref int resumeState, Exception error, ref bool found, ref List<string> candidates, ref string candidate, ref object scratch, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref string pythonHome, ref List<string> searchDirectories, ref List<string> dllNames, ref IEnumerator<string> dllEnumerator, ref string dllName, ref string dllPath, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string executablePath, ref CodeIDEPythonComponent.PyRuntimeInfo result, string pythonPath, CodeIDEPythonComponent component) { 
state = 498;
return null;
    }
    /// <summary>
    /// Branches on whether the element value of a parsed node is present. A null value jumps ahead
    /// to 168; anything else goes to 150.
    /// </summary>
    static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> SilentFinish(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> specs, ref string scriptPath, ref string[] fileLines, ref object scratch, ref string fileText, ref Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string source, ref Dictionary<string,( string ,string )> parsedEntries, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable enumeratorDisposable, ref Dictionary<string,( string ,string )> hintEntries, ref bool inHeader, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int matchIndex, ref int groupCount, ref int paramIndex, ref int paramCount, ref object argNode, ref string argName, ref string argType, ref bool argOptional, ref string argDescription, ref string argAccess, ref List<string> argNames, ref object argAnnotation, ref object argDefault, ref object annotationValue, ref object defaultValue, ref List<string> typeNames, ref object elementNode, ref object elementValue, ref IEnumerator elementEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isList, ref string accessText, CodeIDEPythonComponent component) { 
// The comparison goes through the dynamic binder, so it is resolved at run time against the actual
// type of `elementValue`.
int isNull=((dynamic)elementValue == null ? 1 : 0);
int target=((isNull * 18) + 150);
state = target;
return null;
    }
    /// <summary>
    /// Releases the enumerator used in the module-clearing routine, then sets `nextState` to 4. The
    /// returned `false` is not that routine's result.
    /// </summary>
    static bool ReflectionOnlyInt(ref int state, ref int nextState, ref int resumeState, Exception error, ref string moduleName, ref string modulePath, ref HashSet<string> loadedModules, ref Py.GILState gil, ref object sysModule, ref object modules, ref object keys, ref object key, ref IEnumerator keyEnumerator, ref object entry, ref IEnumerator entryEnumerator, ref object entryValue, ref string entryName, ref IDisposable enumeratorDisposable, ref int removedCount, ref string prefix, ref bool matched, ref string fileName, CodeIDEPythonComponent component) { 
enumeratorDisposable.Dispose();
nextState = 4;
return false;
    }
    /// <summary>
    /// Releases the enumerator used while parsing the spec list, then sets `nextState` to 3.
    /// </summary>
    static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> IAssemblyEnumReadBlock(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> specs, ref string scriptPath, ref string[] fileLines, ref object scratch, ref string fileText, ref Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string source, ref Dictionary<string,( string ,string )> parsedEntries, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable enumeratorDisposable, ref Dictionary<string,( string ,string )> hintEntries, ref bool inHeader, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int matchIndex, ref int groupCount, ref int paramIndex, ref int paramCount, ref object argNode, ref string argName, ref string argType, ref bool argOptional, ref string argDescription, ref string argAccess, ref List<string> argNames, ref object argAnnotation, ref object argDefault, ref object annotationValue, ref object defaultValue, ref List<string> typeNames, ref object elementNode, ref object elementValue, ref IEnumerator elementEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isList, ref string accessText, CodeIDEPythonComponent component) { 
enumeratorDisposable.Dispose();
nextState = 3;
return null;
    }
    /// <summary>
    /// Sets `nextState` to 3 and records 381 in `resumeState`; it returns no version string here.
    /// </summary>
    static string NamedPermissionSetsDeploymentMetadataMaximumAgeUnit(ref int state, ref int nextState, ref int resumeState, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string version, ref string line, ref IDisposable enumeratorDisposable) { 
nextState = 3;
resumeState = 381;
return null;
    }
    /// <summary>
    /// Calls the script's Python callable with the positional tuple and keyword dictionary built in
    /// earlier steps. `argumentTuple` and `keywordArguments` must be filled by then.
    /// </summary>
    static void ReflectionOnlyTypePropagationFlags(ref int state, ref int nextState, ref int resumeState, Exception error, ref object scratch, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> inputSpecs, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> outputSpecs, ref object[] arguments, ref int argumentCount, ref int argumentIndex, ref object inputValue, ref Type targetType, ref object convertedValue, ref MethodInfo firstMethod, ref object[] firstMethodArguments, ref MethodInfo secondMethod, ref object secondValue, ref Type secondType, ref object thirdValue, ref MethodInfo thirdMethod, ref object[] thirdMethodArguments, ref Py.GILState gil, ref List<PyObject> pyArguments, ref PyDict keywordArguments, ref int pyArgumentIndex, ref bool hasKeywords, ref PyTuple argumentTuple, ref PyObject result, ref PyTuple resultTuple, ref int resultCount, ref int resultIndex, ref PyObject resultItem, ref PythonException pythonError, ref Exception otherError, CodeIDEPythonComponent component, IGH_DataAccess dataAccess) { 
// UpdateCacheScriptObject runs before the field is read, so the call uses the object as it stands
// after that method has run.
component.UpdateCacheScriptObject();
// The field must hold a PyObject or the cast throws. As with any Python.NET call, the current
// thread must hold the GIL, and an error raised inside Python comes back as a PythonException.
PyObject callResult=((PyObject)component.StringReaderEnumCategoryInstances).Invoke( argumentTuple, keywordArguments);
result = callResult;
// With more than one output spec the offset is (1 - 1) * -1 * 10 = 0, so the target is 264. With
// one or zero specs it is (0 - 1) * -1 * 10 = 10, so the target is 274.
int offset=((((outputSpecs.Count > 1 ? 1 : 0) + -1) * -1) * 10);
int target=(264 + offset);
state = target;
    }
    /// <summary>
    /// Sets `nextState` to 4 and records 173 in `resumeState`; it builds no specs itself.
    /// </summary>
    static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> HostProtectionExceptionPrepareForExecution(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> specs, ref string scriptPath, ref string[] fileLines, ref object scratch, ref string fileText, ref Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string source, ref Dictionary<string,( string ,string )> parsedEntries, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable enumeratorDisposable, ref Dictionary<string,( string ,string )> hintEntries, ref bool inHeader, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int matchIndex, ref int groupCount, ref int paramIndex, ref int paramCount, ref object argNode, ref string argName, ref string argType, ref bool argOptional, ref string argDescription, ref string argAccess, ref List<string> argNames, ref object argAnnotation, ref object argDefault, ref object annotationValue, ref object defaultValue, ref List<string> typeNames, ref object elementNode, ref object elementValue, ref IEnumerator elementEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isList, ref string accessText, CodeIDEPythonComponent component) { 
nextState = 4;
resumeState = 173;
return null;
    }
    /// <summary>
    /// Sets `nextState` to 4 and returns no version string.
    /// </summary>
    static string ProgIdRedirectionRedirectedGuidsetCurrencyGroupSeparator(ref int state, ref int nextState, ref int resumeState, Exception error, ref Process process, ref object scratch, ref Regex pattern, ref IEnumerator matchEnumerator, ref string output, ref string version, ref string line, ref IDisposable enumeratorDisposable) { 
nextState = 4;
return null;
    }
    /// <summary>
    /// Reads the value of a parameter annotation by invoking a delegate. The result goes into
    /// `annotationValue`, and the next step depends on whether a second static field is set.
    /// </summary>
    static List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> GetLowerBoundPostconditionOnException(ref int state, ref int nextState, ref int resumeState, Exception error, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> specs, ref string scriptPath, ref string[] fileLines, ref object scratch, ref string fileText, ref Py.GILState gil, ref object pyModule, ref object pyAst, ref object pyTree, ref IEnumerator nodeEnumerator, ref object node, ref object nodeTarget, ref string source, ref Dictionary<string,( string ,string )> parsedEntries, ref Regex hintPattern, ref IEnumerator hintEnumerator, ref string hintName, ref string hintType, ref string hintDescription, ref IDisposable enumeratorDisposable, ref Dictionary<string,( string ,string )> hintEntries, ref bool inHeader, ref string[] sourceLines, ref int lineIndex, ref string line, ref Match match, ref int matchIndex, ref int groupCount, ref int paramIndex, ref int paramCount, ref object argNode, ref string argName, ref string argType, ref bool argOptional, ref string argDescription, ref string argAccess, ref List<string> argNames, ref object argAnnotation, ref object argDefault, ref object annotationValue, ref object defaultValue, ref List<string> typeNames, ref object elementNode, ref object elementValue, ref IEnumerator elementEnumerator, ref object element, ref int elementIndex, ref string elementName, ref bool isList, ref string accessText, CodeIDEPythonComponent component) { 
// The `Target` delegate is called with its own holder field as the first argument and
// `argAnnotation` as the second.
object value= CodeIDEPythonComponent.IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.StringToIntSXSINSTALLREFERENCESCHEMESXSSTRONGNAMESIGNEDPRIVATEASSEMBLY.Target.Invoke( CodeIDEPythonComponent.IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.StringToIntSXSINSTALLREFERENCESCHEMESXSSTRONGNAMESIGNEDPRIVATEASSEMBLY, argAnnotation);
annotationValue = value;
int branch;
// A null field leads to 118, a set one to 119.
if(CodeIDEPythonComponent.IClosableToIDisposableAdapterINVOCATIONFLAGSNOCTORINVOKE.DiscretionaryAclAutoInheritedSpn == null){
branch=0;
}
else {
branch=1;
}
int offset=(branch * 1);
int target=(118 + offset);
state = target;
return null;
    }
    /// <summary>
    /// Returns the full path of the parent directory of the component's stored path. The stored
    /// path must be below a root: `Directory.GetParent` gives null for a root, and reading FullName
    /// from it would then throw.
    /// </summary>
    static string EnumSByteTypeInfoResolveMatchingCodeGroups(ref int state, ref int nextState, ref int resumeState, ref object scratch, CodeIDEPythonComponent component) { 
string parent= Directory.GetParent( component.CastclassRC).FullName;
nextState = 0;
return parent;
    }
    /// <summary>
    /// Records the located Python DLL on the runtime info, then goes to 519. `runtimeInfo` must be
    /// non-null, because the property is set on the shared object.
    /// </summary>
    static CodeIDEPythonComponent.PyRuntimeInfo IntegerLazyHelpers(ref int state, ref int nextState, ref int resumeState, Exception error, ref object scratch, ref Process process, ref string output, ref string errorOutput, ref CodeIDEPythonComponent.PyRuntimeInfo probed, ref string[] outputLines, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string dllPath, ref string homePath, ref string versionText, ref Exception caught, ref string executable, string pythonExecutable, bool quiet) { 
runtimeInfo.PythonDllPath = dllPath;
state = 519;
return null;
    }
    /// <summary>
    /// Takes the Python global interpreter lock before the script runs and keeps the handle in the
    /// shared `gil` local, then goes to 653. The lock is released by disposing that handle on the
    /// same thread.
    /// </summary>
    static void RsaFullWrapNonExceptionThrows(ref int state, ref int nextState, ref int resumeState, Exception error, ref string code, ref string scriptPath, ref Py.GILState gil, ref object scratch, ref object scope, ref RhinoDoc rhinoDocument, ref GH_Document ghDocument, ref PyObject module, ref Exception caught, CodeIDEPythonComponent component) { 
Py.GILState acquired= Py.GIL();
gil = acquired;
state = 653;
    }
    /// <summary>
    /// Branches the runtime search on whether a candidate has been found: `found` leads to 480, and
    /// no match leads to 479.
    /// </summary>
    static CodeIDEPythonComponent.PyRuntimeInfo getAsUnknownTemporary(ref int state, ref int nextState, ref int resumeState, Exception error, ref bool found, ref List<string> candidates, ref string candidate, ref object scratch, ref string[] pathEntries, ref int pathIndex, ref string pathEntry, ref string pythonHome, ref List<string> searchDirectories, ref List<string> dllNames, ref IEnumerator<string> dllEnumerator, ref string dllName, ref string dllPath, ref CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo, ref string executablePath, ref CodeIDEPythonComponent.PyRuntimeInfo result, string pythonPath, CodeIDEPythonComponent component) { 
int branch;
if(found){
branch=1;
}
else {
branch=0;
}
int offset=(branch * 1);
int target=(479 + offset);
state = target;
return null;
    }
    }
}

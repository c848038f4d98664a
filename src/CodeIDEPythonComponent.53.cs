using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.GUI.Editor;
using Grasshopper.GUI.Gradient;
using Grasshopper.GUI;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.UI.Gumball;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.IO;
using System.Reflection;
using System.Web;
using System.Collections.Generic;
using System.Collections;
using System.Dynamic;
using System.Runtime.CompilerServices;
using GhostWriter.Properties;
using Python.Runtime;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Stores flowKind 4 and returns default, touching nothing else, so every runtime search
        /// variable (candidates, folders, DLL and exe paths, the root enumerator, result and info)
        /// stays exactly as the previous step left it.
        /// </summary>
        static PyRuntimeInfo IsFinalizingForUnloadEventListener( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref bool found, ref List<string> candidates, ref string candidate, ref object boxed, ref string[] entries, ref int index, ref string folder, ref string dllPath, ref List<string> searchRoots, ref List<string> dllFiles, ref IEnumerator<string> rootEnumerator, ref string root, ref string exePath, ref PyRuntimeInfo result, ref string version, ref PyRuntimeInfo info, string basePath, CodeIDEPythonComponent component )
        {
            flowKind = 4;
            return default(PyRuntimeInfo);
        }

        /// <summary>
        /// Writes the script to disk: GetScriptFolderPath is evaluated first and its folder passed
        /// with GetComponentIdentifier to WriteScriptFile. flowKind 0 is stored only after the
        /// write returns, so an exception from either call propagates with flowKind still holding
        /// its earlier value.
        /// </summary>
        static void TOKENSOURCEClaimsPrincipalSelector( ref int nextState, ref int flowKind, ref int jumpState, ref object boxed, CodeIDEPythonComponent component )
        {
            component.WriteScriptFile( component.GetScriptFolderPath(), component.GetComponentIdentifier );
            flowKind = 0;
        }

        /// <summary>
        /// Stores flowKind 3 with jumpState 291 and nothing else; the input and output lists,
        /// argument arrays, reflection handles, Python objects, GIL state and caught errors passed
        /// by ref keep their current values.
        /// </summary>
        static void IActivatorRuntimeMethodHandle( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref object boxed, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputs, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref object[] args, ref int index, ref int count, ref object value, ref Type valueType, ref object target, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object converted, ref Type listType, ref object listValue, ref MethodInfo listMethod, ref object[] listArgs, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple argTuple, ref PyObject pyValue, ref PyTuple resultTuple, ref int itemIndex, ref int itemCount, ref PyObject pyResult, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess )
        {
            flowKind = 3;
            jumpState = 291;
        }

        /// <summary>
        /// Appends the current line to the shared lines list and returns that same list object
        /// rather than a copy, so the caller's list and the returned value are one instance and
        /// later additions show in both. flowKind 0 is stored before returning.
        /// </summary>
        static List<string> WriteIntTryDequeueIf( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref List<string> lines, ref object boxed, ref IEnumerator<string> lineEnumerator, ref string current, ref string line, string source )
        {
            lines.Add( line );
            List<string> collected = lines;
            flowKind = 0;
            return collected;
        }

        /// <summary>
        /// Only moves the machine to state 179; the returned list is the default null, and none of
        /// the parsing variables (tokens, regex, type maps, hints, names) are changed.
        /// </summary>
        static List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> getFailedAssemblyInfoHasIdentities( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string text, ref string[] parts, ref object boxed, ref string name, ref Py.GILState gil, ref object module, ref object attribute, ref object member, ref IEnumerator items, ref object item, ref object itemType, ref string typeName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator lines, ref string line, ref string paramName, ref string paramType, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool matched, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entry, ref string access, ref string hint, ref bool optional, ref string description, ref string defaultValue, ref List<string> names, ref object key, ref object keyValue, ref object pair, ref object pairValue, ref List<string> hints, ref object source, ref object sourceValue, ref IEnumerator entries, ref object current, ref int count, ref string label, ref bool isList, ref string nickname, CodeIDEPythonComponent component )
        {
            nextState = 179;
            return default(List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>);
        }

        static List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> TypeIdgetLongLength( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string text, ref string[] parts, ref object boxed, ref string name, ref Py.GILState gil, ref object module, ref object attribute, ref object member, ref IEnumerator items, ref object item, ref object itemType, ref string typeName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator lines, ref string line, ref string paramName, ref string paramType, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool matched, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entry, ref string access, ref string hint, ref bool optional, ref string description, ref string defaultValue, ref List<string> names, ref object key, ref object keyValue, ref object pair, ref object pairValue, ref List<string> hints, ref object source, ref object sourceValue, ref IEnumerator entries, ref object current, ref int count, ref string label, ref bool isList, ref string nickname, CodeIDEPythonComponent component )
        {
            // The as-cast gives null instead of throwing when entries is null or its enumerator
            // type does not implement IDisposable. A disposable enumerator gives branch 0 and
            // state 0*1+163 = 163; otherwise branch 1 gives 164.
            disposable = entries as IDisposable;
            int branch;
            if ( disposable != null )
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 163;
            nextState = next;
            return default(List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> );
        }

        static PyRuntimeInfo PermitOnlySetInstanceHebrewToken( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref object boxed, ref Process process, ref string output, ref string error, ref DefaultInterpolatedStringHandler message, ref PyRuntimeInfo result, ref string[] lines, ref PyRuntimeInfo info, ref string version, ref string home, ref string dllPath, ref Exception failure, ref string exePath, string folder, bool embedded )
        {
            // Fills in the runtime description from this step's working values: the DLL path found
            // earlier goes into PythonDllPath and IsEmbedded is set to true. info is then assigned
            // to result, and flowKind 1 with jumpState 525 is stored; the method's own return
            // value is default, so the description travels back only through the ref result.
            info.PythonDllPath = dllPath;
            info.IsEmbedded = true;
            PyRuntimeInfo found = info;
            result = found;
            flowKind = 1;
            jumpState = 525;
            return default(PyRuntimeInfo);
        }

        static void getDriveTypeTransformNames( ref int nextState, ref int flowKind, ref int jumpState, ref object boxed, ref string message, ref MutexSecurityIReadOnlyCollection settings, ref DefaultInterpolatedStringHandler text, CodeIDEPythonComponent component )
        {
            // Copies PythonExe from the static pyRuntimeInfo into the static pyExePath, so every
            // instance sees the new path. pyRuntimeInfo is dereferenced without a null test, so a
            // null value throws NullReferenceException here and flowKind 0 is never stored.
            pyExePath = pyRuntimeInfo.PythonExe;
            flowKind = 0;
        }

        static void SystemAclPresentGetDaysInMonth( ref int nextState, ref int flowKind, ref int jumpState, ref object boxed, ref string message, ref MutexSecurityIReadOnlyCollection settings, ref DefaultInterpolatedStringHandler text, CodeIDEPythonComponent component )
        {
            int branch;
            // Null test on the static runtime description: no description gives branch 0 and state
            // 334, an existing one gives branch 1 and state 335.
            if ( pyRuntimeInfo == null )
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 334;
            nextState = next;
        }

        static List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> CdsSyncEtwBCLProvidergetVersionCompatibility( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string text, ref string[] parts, ref object boxed, ref string name, ref Py.GILState gil, ref object module, ref object attribute, ref object member, ref IEnumerator items, ref object item, ref object itemType, ref string typeName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator lines, ref string line, ref string paramName, ref string paramType, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool matched, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entry, ref string access, ref string hint, ref bool optional, ref string description, ref string defaultValue, ref List<string> names, ref object key, ref object keyValue, ref object pair, ref object pairValue, ref List<string> hints, ref object source, ref object sourceValue, ref IEnumerator entries, ref object current, ref int count, ref string label, ref bool isList, ref string nickname, CodeIDEPythonComponent component )
        {
            // Advancing the enumerator also moves Current, so the element for this pass is read
            // only after this call. Another element gives 1*-4+108 = 104, an exhausted enumerator
            // gives 0*-4+108 = 108, so the loop body's state sits below the exit state.
            int next = ( lines.MoveNext() ? 1 : 0 ) * -4 + 108;
            nextState = next;
            return default(List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> );
        }

        static string MulticastDelegateSystemAclDefaulted( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref List<string> lines, ref string text, ref string line, ref object boxed, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string indent, ref string[] parts, ref int index, ref string part, ref IEnumerator<string> partEnumerator, ref string current, ref IEnumerator<string> nameEnumerator, ref string name, ref string result )
        {
            // Cleanup step for the line loop. The List<string> enumerator is a struct passed by
            // ref, so Dispose acts on the caller's enumerator and not a copy; flowKind 3 is stored
            // afterwards and the returned string is default.
            lineEnumerator.Dispose();
            flowKind = 3;
            return default(string);
        }

        static void GetFilenameNotSupportedKeyCollectionSet( ref int nextState, ref int flowKind, ref int jumpState, ref object boxed, CodeIDEPythonComponent component )
        {
            // Reads EmbeddedSurrogateForCyclicalReference once into a local so the property getter
            // runs only once in this step.
            string embeddedSurrogateForCyclicalReference = component.EmbeddedSurrogateForCyclicalReference;
            char[] emptyChars = new char[ 0 ];
            object boxedChars = emptyChars;
            // The zero-length char array is also stored into the shared boxed slot, replacing
            // whatever object it held before this step.
            boxed = boxedChars;
            int branch;
            // Uses string inequality, which compares contents rather than references, against a
            // string built from the zero-length array. A differing value gives branch 0 and state
            // 33; an equal one gives branch 1 and state 34.
            if ( embeddedSurrogateForCyclicalReference != new string( emptyChars ) )
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 33;
            nextState = next;
        }

        static void ExpandEnvironmentVariablesHSTRINGHEADER( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref object boxed, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputs, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref object[] args, ref int index, ref int count, ref object value, ref Type valueType, ref object target, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object converted, ref Type listType, ref object listValue, ref MethodInfo listMethod, ref object[] listArgs, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple argTuple, ref PyObject pyValue, ref PyTuple resultTuple, ref int itemIndex, ref int itemCount, ref PyObject pyResult, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess )
        {
            // Stores flowKind 3 with jumpState 280 and changes nothing else; indices, counts,
            // reflection handles and Python values keep their current values.
            flowKind = 3;
            jumpState = 280;
        }

        static PyRuntimeInfo MsetCustomErrorsMode( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref bool found, ref List<string> candidates, ref string candidate, ref object boxed, ref string[] entries, ref int index, ref string folder, ref string dllPath, ref List<string> searchRoots, ref List<string> dllFiles, ref IEnumerator<string> rootEnumerator, ref string root, ref string exePath, ref PyRuntimeInfo result, ref string version, ref PyRuntimeInfo info, string basePath, CodeIDEPythonComponent component )
        {
            int branch;
            // Directory.Exists also returns false for a null, empty or malformed path and for a
            // folder the process cannot access, so all of those follow the missing-folder branch.
            // An existing folder gives 0*1+477 = 477; anything else gives 478.
            if ( Directory.Exists( basePath ) )
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 477;
            nextState = next;
            return default(PyRuntimeInfo);
        }

        static string getInnerExceptionIRemotingTypeInfo( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator modules, ref string fileName, ref string name, ref string result, ref string folder, ref string candidate, ref string exePath, ref IDisposable disposable )
        {
            // Casts the enumerator's current element to ProcessModule, so an element of any other
            // type throws InvalidCastException, and reads its full FileName into the shared
            // fileName.
            string moduleFileName = ( (ProcessModule)modules.Current ).FileName;
            fileName = moduleFileName;
            // A null or empty file name gives 1*6+429 = 435; a usable name gives 0*6+429 = 429.
            int next = ( string.IsNullOrEmpty( fileName ) ? 1 : 0 ) * 6 + 429;
            nextState = next;
            return default(string);
        }

        static void MetadataImportCMSSECTIONIDCOUNTERSECTION( ref int nextState, ref int flowKind, ref int jumpState, ref object boxed, ref string message, ref MutexSecurityIReadOnlyCollection settings, ref DefaultInterpolatedStringHandler text, CodeIDEPythonComponent component )
        {
            int branch;
            // The static runtime description is dereferenced without a null test, so it must be
            // set before this step runs. IsEmbedded true gives branch 0 and state 347; false gives
            // 348.
            if ( pyRuntimeInfo.IsEmbedded )
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 347;
            nextState = next;
        }

        static string AppendAllTextgetObjectType( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator modules, ref string fileName, ref string name, ref string result, ref IDisposable disposable )
        {
            // Copies the matched file name into the ref result and stores flowKind 5 with
            // jumpState 384. The method's own return value is default, so the found name is
            // available only through result.
            string found = fileName;
            result = found;
            flowKind = 5;
            jumpState = 384;
            return default(string);
        }

        static void IsLeapMonthKeyList( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref object boxed, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputs, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref object[] args, ref int index, ref int count, ref object value, ref Type valueType, ref object target, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object converted, ref Type listType, ref object listValue, ref MethodInfo listMethod, ref object[] listArgs, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple argTuple, ref PyObject pyValue, ref PyTuple resultTuple, ref int itemIndex, ref int itemCount, ref PyObject pyResult, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess )
        {
            int branch;
            // Reads the parameter at the current index from component.DestroyStructureN and
            // compares its Access with GH_ParamAccess.item. Item access gives 0*3+240 = 240; list
            // or tree access gives 1*3+240 = 243, so the two handlers are three states apart.
            if ( component.DestroyStructureN[ index ].Access == GH_ParamAccess.item )
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int next = branch * 3 + 240;
            nextState = next;
        }

        /// <summary>
        /// Stores flowKind 0 only; folder, exists and path keep the values the previous step left.
        /// </summary>
        static void CspProviderFlagsSourceFilePath( ref int nextState, ref int flowKind, ref int jumpState, ref string folder, ref bool exists, ref string path, CodeIDEPythonComponent component )
        {
            flowKind = 0;
        }

        static List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> IMuiResourceIdLookupMapEntryGetCorrespondingKind( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string text, ref string[] parts, ref object boxed, ref string name, ref Py.GILState gil, ref object module, ref object attribute, ref object member, ref IEnumerator items, ref object item, ref object itemType, ref string typeName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator lines, ref string line, ref string paramName, ref string paramType, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool matched, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entry, ref string access, ref string hint, ref bool optional, ref string description, ref string defaultValue, ref List<string> names, ref object key, ref object keyValue, ref object pair, ref object pairValue, ref List<string> hints, ref object source, ref object sourceValue, ref IEnumerator entries, ref object current, ref int count, ref string label, ref bool isList, ref string nickname, CodeIDEPythonComponent component )
        {
            // Stores flowKind 3 and returns the default null list; result and every parsing
            // variable are left as they are.
            flowKind = 3;
            return default(List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> );
        }

        static void DefineEnumGet( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref object boxed, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputs, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref object[] args, ref int index, ref int count, ref object value, ref Type valueType, ref object target, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object converted, ref Type listType, ref object listValue, ref MethodInfo listMethod, ref object[] listArgs, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple argTuple, ref PyObject pyValue, ref PyTuple resultTuple, ref int itemIndex, ref int itemCount, ref PyObject pyResult, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess )
        {
            // The index is incremented before the bound test, so the loop stops once it reaches
            // Count. With Count 3, index 1 becomes 2, passes, and gives 1*-12+250 = 238; index 2
            // becomes 3, fails, and gives 0*-12+250 = 250.
            int nextIndex = index + 1;
            index = nextIndex;
            int next = ( index < component.DestroyStructureN.Count ? 1 : 0 ) * -12 + 250;
            nextState = next;
        }

        static void StoreBoundedForegroundGreen( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref object boxed, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> inputs, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> outputs, ref object[] args, ref int index, ref int count, ref object value, ref Type valueType, ref object target, ref MethodInfo getMethod, ref object[] getArgs, ref MethodInfo setMethod, ref object converted, ref Type listType, ref object listValue, ref MethodInfo listMethod, ref object[] listArgs, ref Py.GILState gil, ref List<PyObject> pyItems, ref PyDict locals, ref int outputIndex, ref bool success, ref PyTuple argTuple, ref PyObject pyValue, ref PyTuple resultTuple, ref int itemIndex, ref int itemCount, ref PyObject pyResult, ref PythonException pythonError, ref Exception error, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess )
        {
            // Unconditionally moves on to state 251 without reading or changing any working value.
            nextState = 251;
        }

        static bool XboxMetadataSectionKeyInfoElement( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref string text, ref object boxed, ref HashSet<string> seen, ref TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute state, ref IEnumerator<string> nameEnumerator, ref string name, ref string trimmed, ref bool changed, CodeIDEPythonComponent component )
        {
            // A present name enumerator gives branch 0 and state 686; a null one gives branch 1
            // and 687. The HashSet, text and changed flag are not touched here, and the returned
            // bool is the default false.
            int next = ( nameEnumerator != null ? 0 : 1 ) * 1 + 686;
            nextState = next;
            return default(bool);
        }

        static string getIsConstructorByteTypeInfo( ref int nextState, ref int flowKind, ref int jumpState, ref object boxed, ref string folder, ref Process process, ref Process installer, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component )
        {
            // Here the true case adds the stride: an existing folder gives 1*1+613 = 614 and a
            // missing one gives 613, the reverse of the tests where true maps to the base state.
            // Directory.Exists also returns false for null or empty paths.
            int next = ( Directory.Exists( folder ) ? 1 : 0 ) * 1 + 613;
            nextState = next;
            return default(string);
        }

        static PyRuntimeInfo IsValueCreatedConstructorOnTypeBuilderInstantiation( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref bool found, ref List<string> candidates, ref string candidate, ref object boxed, ref string[] entries, ref int index, ref string folder, ref string dllPath, ref List<string> searchRoots, ref List<string> dllFiles, ref IEnumerator<string> rootEnumerator, ref string root, ref string exePath, ref PyRuntimeInfo result, ref string version, ref PyRuntimeInfo info, string basePath, CodeIDEPythonComponent component )
        {
            int branch;
            // A non-null root enumerator gives branch 0 and state 501; a null one gives branch 1
            // and 502. Only the reference is tested; the enumerator is neither moved nor disposed
            // here.
            if ( rootEnumerator != null )
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 501;
            nextState = next;
            return default(PyRuntimeInfo);
        }

        static string COMServerEntryFieldIdHasFalseValue( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator modules, ref string fileName, ref string name, ref string result, ref string folder, ref string candidate, ref string exePath, ref IDisposable disposable )
        {
            // Moves to the next process module. Another module gives 1*-8+436 = 428, the state
            // that reads its file name; the end of the sequence gives 436.
            int next = ( modules.MoveNext() ? 1 : 0 ) * -8 + 436;
            nextState = next;
            return default(string);
        }

        static List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> ChangeExtensionIRestrictedErrorInfo( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string text, ref string[] parts, ref object boxed, ref string name, ref Py.GILState gil, ref object module, ref object attribute, ref object member, ref IEnumerator items, ref object item, ref object itemType, ref string typeName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator lines, ref string line, ref string paramName, ref string paramType, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool matched, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entry, ref string access, ref string hint, ref bool optional, ref string description, ref string defaultValue, ref List<string> names, ref object key, ref object keyValue, ref object pair, ref object pairValue, ref List<string> hints, ref object source, ref object sourceValue, ref IEnumerator entries, ref object current, ref int count, ref string label, ref bool isList, ref string nickname, CodeIDEPythonComponent component )
        {
            // Same disposability test as for entries, applied to the lines enumerator: a
            // disposable one gives state 130, otherwise 131. The as-cast does not throw on a null
            // or non-disposable enumerator.
            disposable = lines as IDisposable;
            int next = ( disposable != null ? 0 : 1 ) * 1 + 130;
            nextState = next;
            return default(List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> );
        }

        static List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> SecurityControlPrincipalgetCapsLock( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string text, ref string[] parts, ref object boxed, ref string name, ref Py.GILState gil, ref object module, ref object attribute, ref object member, ref IEnumerator items, ref object item, ref object itemType, ref string typeName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator lines, ref string line, ref string paramName, ref string paramType, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool matched, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entry, ref string access, ref string hint, ref bool optional, ref string description, ref string defaultValue, ref List<string> names, ref object key, ref object keyValue, ref object pair, ref object pairValue, ref List<string> hints, ref object source, ref object sourceValue, ref IEnumerator entries, ref object current, ref int count, ref string label, ref bool isList, ref string nickname, CodeIDEPythonComponent component )
        {
            // Stores flowKind 4 with jumpState 187 and returns the default null list, leaving
            // result and all parsing variables unchanged.
            flowKind = 4;
            jumpState = 187;
            return default(List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> );
        }

        static string getIsEnabledsetStackTrace( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref Process process, ref object boxed, ref Regex pattern, ref IEnumerator modules, ref string fileName, ref string name, ref string result, ref IDisposable disposable )
        {
            // Path.GetFileName removes the directory part, so the regex is tested against the bare
            // file name only; for example a module path of C:\libs\sample.dll becomes sample.dll.
            // The bare name is also kept in the ref name for later steps.
            string shortName = System.IO.Path.GetFileName( fileName );
            name = shortName;
            int branch;
            // A pattern match gives branch 0 and state 371; no match gives branch 1 and 372.
            if ( pattern.IsMatch( name ) )
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 371;
            nextState = next;
            return default(string);
        }

        static List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> IMPNOFLOWAdministerIsolatedStorageByUser( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> result, ref string text, ref string[] parts, ref object boxed, ref string name, ref Py.GILState gil, ref object module, ref object attribute, ref object member, ref IEnumerator items, ref object item, ref object itemType, ref string typeName, ref Dictionary<string, (string, string)> typeMap, ref Regex pattern, ref IEnumerator lines, ref string line, ref string paramName, ref string paramType, ref IDisposable disposable, ref Dictionary<string, (string, string)> aliases, ref bool matched, ref string[] tokens, ref int tokenIndex, ref string token, ref Match match, ref int start, ref int end, ref int depth, ref int position, ref object entry, ref string access, ref string hint, ref bool optional, ref string description, ref string defaultValue, ref List<string> names, ref object key, ref object keyValue, ref object pair, ref object pairValue, ref List<string> hints, ref object source, ref object sourceValue, ref IEnumerator entries, ref object current, ref int count, ref string label, ref bool isList, ref string nickname, CodeIDEPythonComponent component )
        {
            // Disposes whichever enumerator the earlier cast stored in disposable, then stores
            // flowKind 3. disposable is dereferenced directly, so a null value here throws
            // NullReferenceException before flowKind is set.
            disposable.Dispose();
            flowKind = 3;
            return default(List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> );
        }

        static void CONSOLESCREENBUFFERINFOAwaitTaskContinuationScheduled( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref List<PyObject> pyItems, ref List<object> values, ref Type elementType, ref List<object> converted, ref List<PyObject>.Enumerator itemEnumerator, ref object item, ref object value, PyObject pyValue, Grasshopper.Kernel.IGH_DataAccess dataAccess, int outputIndex )
        {
            int branch;
            // Tests pyValue with IsInstance against
            // GetHostEnumeratorMapViewToReadOnlyCollectionAdapter. A match gives 0*9+300 = 300;
            // any other value gives 309. The item list, converted values and element type are not
            // changed here.
            if ( pyValue.IsInstance( GetHostEnumeratorMapViewToReadOnlyCollectionAdapter ) )
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int next = branch * 9 + 300;
            nextState = next;
        }

        static Task SystemAlarmObjectSetCreationTimeUtc( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref object boxed, ref bool handled, ref Task resultTask, CodeIDEPythonComponent component )
        {
            // Task.CompletedTask is already complete, so awaiting resultTask finishes at once
            // without scheduling work. flowKind 3 with jumpState 321 is then stored, and the
            // method itself returns the default null task.
            Task completedTask = Task.CompletedTask;
            resultTask = completedTask;
            flowKind = 3;
            jumpState = 321;
            return default(Task);
        }

        static List<string> CanceledgetObjectAceFlags( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref List<string> lines, ref object boxed, ref IEnumerator<string> lineEnumerator, ref string current, ref string line, string source )
        {
            // Disposes the string line enumerator passed by ref and stores flowKind 3; the
            // returned list is the default null, so the collected lines remain reachable only
            // through the ref lines.
            lineEnumerator.Dispose();
            flowKind = 3;
            return default(List<string>);
        }

        static void EventRegistrationTokenListStrongNameSignatureVerification( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref string script, ref string path, ref Py.GILState gil, ref object boxed, ref object scope, ref RhinoDoc rhinoDoc, ref GH_Document ghDocument, ref PyObject module, ref Exception error, CodeIDEPythonComponent component )
        {
            int branch;
            // Only the reference is tested; the GIL state is neither released nor disposed here. A
            // non-null value gives branch 0 and state 657; null gives branch 1 and 658.
            if ( gil != null )
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 657;
            nextState = next;
        }

        static bool InvalidOperationEnumOpCantHappenParallelForEach( ref int nextState, ref int flowKind, ref int jumpState, Exception pendingError, ref List<string> packages, ref object boxed, ref string output, ref bool installed, ref Exception error, string packageName, CodeIDEPythonComponent component )
        {
            int branch;
            // Null test on the static runtime description: none gives state 629, an existing one
            // gives 630. The returned bool is the default false, so this step itself never reports
            // a package as installed.
            if ( pyRuntimeInfo == null )
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 629;
            nextState = next;
            return default(bool);
        }
    }
}

/*
 * These static step methods each perform one small action for the Grasshopper Python script
 * component and report what should happen next through the by-ref integers. They cover
 * input-parameter trimming, marshalling Grasshopper values into Python objects, calling Python
 * functions, runtime and OpenSSL version checks, process exit codes, file-name matching and name
 * de-duplication. Most steps write a code into accessesLevel, chosen by a condition; the rest
 * write compilerOption and sometimes catching. The caller keeps its locals, such as enumerators,
 * lists, the GIL state and Python objects, and passes them in by reference, so each step sees the
 * previous step's results. The static flag pythonReadyThisSolve, the static pyRuntimeInfo and the
 * cached dynamic call sites in HashValueSizeGuidPropertySet are shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp.RuntimeBinder;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using Grasshopper.GUI;
using Rhino;
using Rhino.Geometry;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections;
using System.Text.Json;
using GhostWriter;
using GhostWriter.Properties;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Python.Runtime;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static string setCryptoKeySecurityKeyHandle(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref uint emptyKeyAddress, ref uint emptyKeyLength, ref IntPtr emptyKeyOffset, ref string file, ref string function, ref object lastEnd, ref string message)
        {
                // Stores the helper's result in the caller's emptyKeyAddress through the temporary
                // and zeroes emptyKeyLength, so both outputs are set before step 619 runs.
                uint emptyKeyAddress1 = grfLocksSupportedGetTypeComp(); emptyKeyAddress = emptyKeyAddress1;
                uint emptyKeyLength1 = 0u; emptyKeyLength = emptyKeyLength1;
                // Moves straight to step 619; the string result is null and is not used to carry
                // data.
                accessesLevel = 619;
                return null;
        }

        private static void RemovableJapaneseEra(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref Task deref, ref object expectedBase, ref TaskAwaiter failedAssemblyInfo7, ref Py.GILState GILState, ref Exception error, ref Exception forwardList, ref string forwardList2, CodeIDEPythonComponent cIDE)
        {
            // Clears the static ready flag shared by every instance of the component, so a later
            // check of pythonReadyThisSolve (see the step choosing 248 or 249) sees Python as not
            // ready for this solve.
            pythonReadyThisSolve = false;
            accessesLevel = 228;
        }

        private static void AddMemoryPressureCorElementType(ref int accessesLevel, ref int compilerOption, ref int catching, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> custom, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> fileNameNew, ref int guard, ref int hitCount, ref Type idxNew, ref IGH_Param idxOld, ref IGH_Param index, ref int input, ref int instances, ref Type oldType, ref IGH_Param ooh, ref IGH_Param ownName, ref object result, CodeIDEPythonComponent cIDEPythonComponent)
        {
            // Removes the last input parameter, so each call shrinks Params.Input by exactly one;
            // the list must not be empty, or the index Count - 1 is -1 and the indexer throws.
            cIDEPythonComponent.Params.UnregisterInputParameter(cIDEPythonComponent.Params.Input[cIDEPythonComponent.Params.Input.Count - 1], true);
            
          // Chooses 199 while more inputs remain than entries in custom, otherwise 201; for
          // example 5 inputs against 3 entries gives 1 * -2 + 201 = 199, and 3 against 3 gives
          // 201.
          accessesLevel = ((cIDEPythonComponent.Params.Input.Count > custom.Count ? 1 : 0) * -2) + 201;
        }

        private static void DeploymentCallConvCdecl(ref int accessesLevel, ref int compilerOption, ref int catching, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> custom, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> fileNameNew, ref int guard, ref int hitCount, ref Type idxNew, ref IGH_Param idxOld, ref IGH_Param index, ref int input, ref int instances, ref Type oldType, ref IGH_Param ooh, ref IGH_Param ownName, ref object result, CodeIDEPythonComponent cIDEPythonComponent)
        {
            // Resets both counters to zero before step 223, so the following comparison steps
            // start from the first output parameter.
            input = 0;
            instances = 0;
            accessesLevel = 223;
        }

        private static void OnNextNoFreeBuffers(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref object deref, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> expectedBase, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> failedAssemblyInfo, ref object[] failedAssemblyInfo7, ref int globalAssemblyCache, ref int itemIndex, ref object incomingServices, ref Type isSystemAssembly, ref object target, ref MethodInfo mvid, ref object[] mvidMarshalledString, ref MethodInfo namedPermissionSets, ref object output, ref Type outputParam, ref object param, ref MethodInfo parameter, ref object[] parameter3, ref Py.GILState pickEnd, ref List<PyObject> ps, ref PyDict pyDict, ref int pyIn, ref bool pyOut, ref PyTuple setUnset, ref PyObject unset, ref PyTuple vi, ref int vi1, ref int vi2, ref PyObject vi3, ref PythonException vi4, ref Exception vi5, CodeIDEPythonComponent who, IGH_DataAccess who1)
        {
            // Picks 298 when a GIL state object is present and 299 when it is null, so only a step
            // holding the GIL goes on to touch Python objects.
            accessesLevel = (pickEnd != null ? 0 : 1) + 298;
        }

        private static void getControlAppDomainMVID(ref int accessesLevel, ref int compilerOption, ref int catching, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> custom, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> fileNameNew, ref int guard, ref int hitCount, ref Type idxNew, ref IGH_Param idxOld, ref IGH_Param index, ref int input, ref int instances, ref Type oldType, ref IGH_Param ooh, ref IGH_Param ownName, ref object result, CodeIDEPythonComponent cIDEPythonComponent)
        {
            // Chooses 226 when the component's string field is null or empty, otherwise 225; the
            // empty string and null are treated the same.
            accessesLevel = (string.IsNullOrEmpty(cIDEPythonComponent.XmlFieldOrderOptiongetCheckSumAlgorithmId) ? 1 : 0) + 225;
        }

        private static List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> EventTagsMaskRed(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> depPrefix, ref string depType, ref string[] keysIUnknown, ref object lastParserLineCount, ref string message, ref Py.GILState GILState, ref object methodInfo, ref object placeholders, ref object iterator, ref IEnumerator gateIndexIncludeMask, ref object dimNames, ref object dict, ref string paramsChanged, ref Dictionary<string, ValueTuple<string, string>> customDict, ref Regex forwardList, ref IEnumerator forwardList2, ref string primaryFunction, ref string forwardList4, ref string text, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> dictionary, ref bool flag, ref string[] collection, ref int index, ref string deprecationMessage, ref Match match, ref int num, ref int num2, ref int num3, ref int num4, ref object fullDecl, ref string func1Type, ref string func2Type, ref bool flag2, ref string typeMsg, ref string noneSyncs, ref List<string> ifaceDirNotFound, ref object providerList, ref object spec, ref object flags, ref object enableEmptyKeyRanGeneration, ref List<string> compatibleFamily, ref object findValue, ref object value, ref IEnumerator strList, ref object tokenDescriptor, ref int writer, ref string reader, ref bool autoFlush, ref string typeName, CodeIDEPythonComponent thisConcurrentDict)
        {
            // A non-generic IEnumerator is not necessarily IDisposable, so the as-cast can yield
            // null rather than throwing.
            disposable = gateIndexIncludeMask as IDisposable;
            // Goes to 192 when there is something to dispose and to 193 when not, so the dispose
            // step is skipped for plain enumerators.
            accessesLevel = (disposable != null ? 0 : 1) + 192;
            return null;
        }

        private static void MultipleUsegetIdentities(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref object deref, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> expectedBase, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> failedAssemblyInfo, ref object[] failedAssemblyInfo7, ref int globalAssemblyCache, ref int itemIndex, ref object incomingServices, ref Type isSystemAssembly, ref object target, ref MethodInfo mvid, ref object[] mvidMarshalledString, ref MethodInfo namedPermissionSets, ref object output, ref Type outputParam, ref object param, ref MethodInfo parameter, ref object[] parameter3, ref Py.GILState pickEnd, ref List<PyObject> ps, ref PyDict pyDict, ref int pyIn, ref bool pyOut, ref PyTuple setUnset, ref PyObject unset, ref PyTuple vi, ref int vi1, ref int vi2, ref PyObject vi3, ref PythonException vi4, ref Exception vi5, CodeIDEPythonComponent cIDEPythonComponent, IGH_DataAccess beginInitcapacity)
        {
            // Adds exactly one entry per argument slot, converting failedAssemblyInfo7[pyIn] when
            // pyOut is true and otherwise adding Python's None, so positions in ps stay aligned
            // with the argument indices; pyIn must be within the array, and creating Python
            // objects needs the GIL.
            ps.Add(pyOut ? Python.Runtime.ConverterExtension.ToPython(failedAssemblyInfo7[pyIn]) : PyObject.None);

            // Step 270 follows after each appended argument.
            accessesLevel = 270;
        }

        private static List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> GetNamedDataSlotSoapMethodAttribute(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> depPrefix, ref string depType, ref string[] keysIUnknown, ref object lastParserLineCount, ref string message, ref Py.GILState GILState, ref object methodInfo, ref object placeholders, ref object iterator, ref IEnumerator gateIndexIncludeMask, ref object dimNames, ref object dict, ref string paramsChanged, ref Dictionary<string, ValueTuple<string, string>> customDict, ref Regex forwardList, ref IEnumerator forwardList2, ref string primaryFunction, ref string forwardList4, ref string text, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> dictionary, ref bool flag, ref string[] collection, ref int index, ref string deprecationMessage, ref Match match, ref int num, ref int num2, ref int num3, ref int num4, ref object fullDecl, ref string func1Type, ref string func2Type, ref bool flag2, ref string typeMsg, ref string noneSyncs, ref List<string> ifaceDirNotFound, ref object providerList, ref object spec, ref object flags, ref object enableEmptyKeyRanGeneration, ref List<string> compatibleFamily, ref object findValue, ref object value, ref IEnumerator strList, ref object tokenDescriptor, ref int writer, ref string reader, ref bool autoFlush, ref string typeName, CodeIDEPythonComponent thisConcurrentDict)
        {
            // Branches on whether the static cached call site has been created yet: 68 when it is
            // still null, 69 once it exists.
            accessesLevel = (CodeIDEPythonComponent.HashValueSizeGuidPropertySet.ParameterTokengetSynchronization == null ? 0 : 1) + 68;
            return null;
        }

        private static void COREENDOFSTREAMUseMachineKeyStore(ref int accessesLevel, ref int compilerOption, ref int fileType, ref int wParam, ref string lParam, HashSet<string> seen)
        {
            // Only sets compilerOption to 0; accessesLevel is left as the caller had it.
            compilerOption = 0;
        }

        private static void IStateManagerDeliverClientContextToServerContext(ref int accessesLevel, ref int compilerOption, ref int fileType, ref SetServerIdentityOpFlags fixedBufferAttribute, ref object wParam, CodeIDEPythonComponent lParam)
        {
            // Multiplies by 10, so a missing runtime info gives 558 and a present one gives 568.
            accessesLevel = (pyRuntimeInfo == null ? 0 : 1) * 10 + 558;
        }

        private static void TMPoprefpopipopr(ref int accessesLevel, ref int compilerOption, ref int fileType, Exception concurrentDictionary, ref Py.GILState gilState, CodeIDEPythonComponent component)
        {
            // Picks 472 when a GIL state was acquired and 473 when it is null.
            accessesLevel = (gilState != null ? 0 : 1) + 472;
        }

        private static void StoreLocationSinkStack(ref int accessesLevel, ref int compilerOption, ref int guard, Exception concurrentDictionary, ref object result, ref ToolStripMenuItem toolStripMenuItem1, ref List<PyRuntimeInfo> toolStripMenuItem2, ref ToolStripMenuItem toolStripMenuItem3, ref ToolStripMenuItem toolStripMenuItem4, ref List<PyRuntimeInfo>.Enumerator toolStripMenuItem5, ref PyRuntimeInfo toolStripMenuItem6, ref AllowDecimalPointCrossAppDomain toolStripMenuItem7, CodeIDEPythonComponent toolStripMenuItem8, ToolStripDropDown toolStripMenuItem9)
        {
            // List<T>.Enumerator is a struct, so it is stored through the ref parameter; the
            // caller must advance that same variable, since a copy would keep its own position.
            toolStripMenuItem5 = toolStripMenuItem2.GetEnumerator();
            // Step 44 follows, which is where the runtime list is walked.
            accessesLevel = 44;
        }

        private static void ActivateInstanceNetCodeGroup(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref string deref, ref string expectedBase, ref Py.GILState failedAssemblyInfo, ref object failedAssemblyInfo7, ref object image, ref PyModule inputParam, ref RhinoDoc inputParam1, ref GH_Document inputParam2, ref PyObject inputParam3, ref Exception inputParam4, CodeIDEPythonComponent inputParam5)
        {
            // ScriptCode must not be null or Equals throws; an unchanged script gives 483, a
            // changed one 1 * 2 + 483 = 485.
            accessesLevel = (inputParam5.ScriptCode.Equals(expectedBase) ? 0 : 1) * 2 + 483;
        }

        private static void getMaximumAgeMaxGeneration(ref int accessesLevel, ref int compilerOption, ref int catching, ref string dllPath, bool embedded, PyRuntimeInfo runtime)
        {
            // Records the DLL path on the runtime info and marks it as embedded, then sets
            // compilerOption to 0 without choosing a new step.
            runtime.PythonDllPath = dllPath;
            runtime.IsEmbedded = true;
            compilerOption = 0;
        }

        private static bool GetScopegetOwner(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref List<string> preamble, ref object result, ref string name, ref bool autoFlush, ref Exception error, string templateID, CodeIDEPythonComponent thisConcurrentDict)
        {
            
            // Loads the preamble lines for the given template, replacing whatever list the caller
            // held.
            preamble = GetPreambleGetNextArgType(templateID);
            
            // An empty preamble leads to 407 and any lines lead to 408; the bool result is false
            // in both cases and carries no information.
            accessesLevel = (preamble.Count == 0 ? 0 : 1) + 407;
            return false;
        }

        private static void ISymbolWriterBlack(ref int accessesLevel, ref int compilerOption, ref int catching, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> custom, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> fileNameNew, ref int guard, ref int hitCount, ref Type idxNew, ref IGH_Param idxOld, ref IGH_Param index, ref int input, ref int instances, ref Type oldType, ref IGH_Param ooh, ref IGH_Param ownName, ref object result, CodeIDEPythonComponent cIDEPythonComponent)
        {
            // input indexes Params.Output and must be below its count; a type differing from
            // oldType gives 218, a matching type gives 219.
            accessesLevel = (cIDEPythonComponent.Params.Output[input].GetType() != oldType ? 0 : 1) + 218;
        }

        private static void getFileAssociationSectionRangeManager(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref object result, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> custom, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> fileNameNew, ref object[] index, ref int idxOld, ref int input, ref object instances, ref Type oldType, ref object ooh, ref MethodInfo ownName, ref object[] result2, ref MethodInfo original, ref object originalF, ref Type originalLength, ref object originalPos, ref MethodInfo parameter, ref object[] string1, ref Py.GILState text, ref List<PyObject> type, ref PyDict typstr, ref int utf16, ref bool utf32, ref PyTuple utf321, ref PyObject utf322, ref PyTuple utf323, ref int utf324, ref int utf325, ref PyObject utf326, ref PythonException utf327, ref Exception utf328, CodeIDEPythonComponent cIDE, IGH_DataAccess dataAccess)
        {
            // Reads the static ready flag: 249 when Python is ready for this solve, 248 when it is
            // not, so the work that needs Python can be skipped.
            accessesLevel = (pythonReadyThisSolve ? 1 : 0) + 248;
        }

        private static void UserDataPOLICYVIEWAUDITINFORMATION(ref int accessesLevel, ref int compilerOption, ref int catching, ref SetServerIdentityOpFlags mvid, ref object depPrefix, CodeIDEPythonComponent depType)
        {
            // Only sets compilerOption to 0; none of the other arguments are read or written.
            compilerOption = 0;
        }

        private static void typeNameGetNumberOfFrames(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref Task deref, ref object expectedBase, ref TaskAwaiter failedAssemblyInfo7, ref Py.GILState GILState, ref Exception error, ref Exception forwardList, ref string forwardList2, CodeIDEPythonComponent cIDEPythonComponent)
        {
            // forwardList must not be null; without an inner exception the step is 243, with one
            // it is 1 * -2 + 243 = 241.
            accessesLevel = (forwardList.InnerException == null ? 0 : 1) * -2 + 243;
        }

        private static void getCanBeCanceledgetOutArgs(ref int accessesLevel, ref int compilerOption, ref int catching, ref object result, CodeIDEPythonComponent thisConcurrentDict)
        {
            // The boolean property selects 37 when true and 36 when false.
            accessesLevel = (thisConcurrentDict.RootScopeIReadOnlyListToIVectorViewAdapter ? 1 : 0) + 36;
        }

        private static string getCharCapacitySafeTypeNameParserHandle(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref List<string> names, ref string name, ref string text, ref object result, ref string autoFlush, ref List<string>.Enumerator typeName, ref string numFrames, ref string[] charSet, ref int hitCount, ref string message, ref IEnumerator<string> enumerator, ref string file, ref IEnumerator<string> enumerator2, ref string function, ref string primary)
        {
            // Writes compilerOption 4 and catching 681 and leaves accessesLevel unchanged; the
            // returned null string is not a result.
            compilerOption = 4;
            catching = 681;
            return null;
        }

        private static void CrossAppDomainMapCloseScope(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator instances, ref Tuple<GH_RuntimeMessageLevel, string> mvidMarshalledString, CodeIDEPythonComponent thisConcurrentDict)
        {
        // Moves to step 307 unconditionally; the message tuple and enumerator are passed through
        // untouched.
        accessesLevel = 307;
        }

        private static bool ExSelEnumComponents(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref List<string> preamble, ref object result, ref string name, ref bool autoFlush, ref Exception inputOrDeclarationsOutputOrSuppressionsExpr, string templateID, CodeIDEPythonComponent thisConcurrentDict)
        {
        // Returns the caller's autoFlush value unchanged as the bool result and sets
        // compilerOption to 0.
        compilerOption = 0;
            return autoFlush;
        }

        private static string ICMSDeserialize(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref List<string> names, ref string name, ref string text, ref object result, ref string autoFlush, ref List<string>.Enumerator typeName, ref string numFrames, ref string[] charSet, ref int hitCount, ref string message, ref IEnumerator<string> enumerator, ref string file, ref IEnumerator<string> enumerator2, ref string function, ref string primary)
        {
            
            // MoveNext advances the caller's struct enumerator through the ref, so repeated calls
            // walk the list: 653 while an item is current, 677 once the list is exhausted; an
            // empty list goes straight to 677.
            accessesLevel = typeName.MoveNext() ? 653 : 677;
            return null;
        }

        private static string TypeUnloadedExceptionInstalledWinCultures(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref Process mvidMarshalledString, ref object forwardList, ref Regex forwardList2, ref IEnumerator forwardList3, ref string message, ref string fileName, ref string entry, ref string alias, ref string currentAlias, ref string extra, ref IDisposable disposable)
        {
            // Same pattern for a non-generic enumerator: 686 while there is another entry, 694 at
            // the end.
            accessesLevel = forwardList3.MoveNext() ? 686 : 694;
            return null;
        }

        private static List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> setMaxDegreeOfParallelismClaimsPrincipalSelector(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> depPrefix, ref string depType, ref string[] keysIUnknown, ref object lastParserLineCount, ref string message, ref Py.GILState GILState, ref object methodInfo, ref object placeholders, ref object iterator, ref IEnumerator gateIndexIncludeMask, ref object dimNames, ref object dict, ref string paramsChanged, ref Dictionary<string, ValueTuple<string, string>> customDict, ref Regex forwardList, ref IEnumerator forwardList2, ref string primaryFunction, ref string forwardList4, ref string text, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> dictionary, ref bool flag, ref string[] collection, ref int index, ref string deprecationMessage, ref Match match, ref int num, ref int num2, ref int num3, ref int num4, ref object fullDecl, ref string func1Type, ref string func2Type, ref bool flag2, ref string typeMsg, ref string noneSyncs, ref List<string> ifaceDirNotFound, ref object providerList, ref object enableEmptyKeyVal, ref object flags, ref object enableEmptyKeyRanGeneration, ref List<string> compatibleFamily, ref object findValue, ref object value, ref IEnumerator strList, ref object tokenDescriptor, ref int writer, ref string reader, ref bool autoFlush, ref string typeName, CodeIDEPythonComponent thisConcurrentDict)
        {
            // Builds a dynamic IsTrue call site, so the outcome of the dynamic comparison can be
            // turned into a C# bool.
            CodeIDEPythonComponent.HashValueSizeGuidPropertySet.FoundDatePatternToken = CallSite<Func<CallSite, object, bool>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.UnaryOperation(CSharpBinderFlags.None, ExpressionType.IsTrue, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
            var isTrueSite = CodeIDEPythonComponent.HashValueSizeGuidPropertySet.FoundDatePatternToken;
            // The Equal call site is created once and cached in the static field, then reused on
            // later calls; the second argument is flagged as a constant because it is the literal
            // null.
            if (CodeIDEPythonComponent.HashValueSizeGuidPropertySet.setFailedAssemblyInfogetProperties == null)
                CodeIDEPythonComponent.HashValueSizeGuidPropertySet.setFailedAssemblyInfogetProperties = CallSite<Func<CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null), CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null) }));
            var equalSite = CodeIDEPythonComponent.HashValueSizeGuidPropertySet.setFailedAssemblyInfogetProperties;
            // Evaluates value == null with dynamic binding, so an equality operator defined on the
            // runtime type of value takes part; a null value compares as true.
            var isNull = isTrueSite.Target(isTrueSite, equalSite.Target(equalSite, value, null));
            // A null value gives 1 * 18 + 160 = 178, anything else gives 160.
            accessesLevel = (isNull ? 1 : 0) * 18 + 160;
            return null;
        }

        private static List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> GuidTypeInfoTryAddCount(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref List<DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> depPrefix, ref string depType, ref string[] keysIUnknown, ref object lastParserLineCount, ref string message, ref Py.GILState GILState, ref object methodInfo, ref object placeholders, ref object iterator, ref IEnumerator gateIndexIncludeMask, ref object dimNames, ref object dict, ref string paramsChanged, ref Dictionary<string, ValueTuple<string, string>> customDict, ref Regex forwardList, ref IEnumerator forwardList2, ref string primaryFunction, ref string forwardList4, ref string text, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> dictionary, ref bool flag, ref string[] collection, ref int index, ref string deprecationMessage, ref Match match, ref int num, ref int num2, ref int num3, ref int num4, ref object fullDecl, ref string func1Type, ref string func2Type, ref bool flag2, ref string typeMsg, ref string noneSyncs, ref List<string> ifaceDirNotFound, ref object providerList, ref object spec, ref object flags, ref object enableEmptyKeyRanGeneration, ref List<string> compatibleFamily, ref object findValue, ref object value, ref IEnumerator strList, ref object tokenDescriptor, ref int writer, ref string reader, ref bool autoFlush, ref string typeName, CodeIDEPythonComponent thisConcurrentDict)
        {
            // The second enumerator may not implement IDisposable, in which case the as-cast
            // yields null.
            disposable = forwardList2 as IDisposable;
            // 140 when the enumerator can be disposed, 141 when it cannot.
            accessesLevel = (disposable != null ? 0 : 1) + 140;
            return null;
        }

        private static bool RegistryKeyPermissionCheckMethodSemanticsAttributes(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref PyObject pyResult, ref Py.GILState gilState, ref PyObject pyArgs, ref object result, ref BoundingBox box, ref object item, ref bool hasBox, ref BoundingBox union, CodeIDEPythonComponent component)
        {
            // Releases the Python argument object, which must not be null at this point;
            // compilerOption 3 is set and the false result is not used as a decision.
            pyArgs.Dispose();
            compilerOption = 3;
            return false;
        }

        private static bool IsValidAttributeNameRequestedExecutionLevelUIAccess(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref Py.GILState gilState, ref PyObject pyArgs, ref PyObject pyResult, ref bool handled, CodeIDEPythonComponent component, PyObject function, IGH_PreviewArgs previewArgs)
        {
            // Calls the Python function with the single argument pyArgs and keeps the returned
            // object in pyResult for the next step; calling into Python needs the GIL, and a
            // Python error raised here surfaces as an exception.
            pyResult = function.Invoke(new PyObject[] { pyArgs });
            // Step 449 follows, where pyResult is used.
            accessesLevel = 449;
            return false;
        }

        private static bool UrlIdentityPermissiongetProxyTypeName(ref int accessesLevel, ref int compilerOption, ref int catching, ref object result, ref Version requiredVersion, ref Version openSslVersion, ref string versionText, PyRuntimeInfo runtime)
        {
            // A successful parse of the runtime's OpenSSL version writes openSslVersion and gives
            // 792; a failed parse gives 793.
            accessesLevel = (getMaxStackSizeAreTextualReferencesEqual(runtime.OpenSslVersion, out openSslVersion) ? 0 : 1) + 792;
            return false;
        }

        private static string LUNARETOROKUYOULimitCount(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref Process process, ref object result, ref Regex pattern, ref IEnumerator files, ref string path, ref string fileName, ref string entry, ref IDisposable disposable)
        {
            // Sets compilerOption 5 and catching 635 and leaves accessesLevel unchanged.
            compilerOption = 5;
            catching = 635;
            return null;
        }

        private static string getMDNotYetChecked(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref Process mvidMarshalledString, ref object forwardList, ref Regex forwardList2, ref IEnumerator forwardList3, ref string message, ref string fileName, ref string entry, ref string alias, ref string currentAlias, ref string extra, ref IDisposable disposable)
        {
            // Path.GetFileName keeps only the part after the last directory separator, so for a
            // path such as dir/sub/lib.dll the pattern is tested against lib.dll.
            fileName = Path.GetFileName(message);
            // A match gives 688, and no match gives 1 * 5 + 688 = 693.
            accessesLevel = (forwardList2.IsMatch(fileName) ? 0 : 1) * 5 + 688;
            return null;
        }

        private static void GetSignatureFromTokenModules(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref List<PyObject> items, ref List<object> values, ref Type itemType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object item, ref object value, PyObject pyResult, IGH_DataAccess dataAccess, int outputIndex)
        {
            // Moves to step 317 unconditionally; none of the collections or the data access object
            // are touched here.
            accessesLevel = 317;
        }

        private static string getSelfAffectingThreadingCompleteOnCountdownPromise(ref int accessesLevel, ref int compilerOption, ref int catching, ref object result, ref string arguments, ref Process starter, ref Process process, ref Task<string> outputTask, ref Task<string> errorTask, ref string output, ref string error, CodeIDEPythonComponent component)
        {
            // ExitCode may only be read after the process has exited, or it throws; a non-zero
            // code gives 399, and zero gives 400.
            accessesLevel = (process.ExitCode != 0 ? 0 : 1) + 399;
            return null;
        }

        private static string PushAlias(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref Process mvidMarshalledString, ref object forwardList, ref Regex forwardList2, ref IEnumerator forwardList3, ref string message, ref string fileName, ref string entry, ref string alias, ref string currentAlias, ref string extra, ref IDisposable disposable)
        {
            // Makes the current entry's alias the active one before compilerOption 3 and catching
            // 705 are set.
            currentAlias = alias;
            compilerOption = 3;
            catching = 705;
            return null;
        }

        private static List<string> CurrentCountMove(ref int accessesLevel, ref int compilerOption, ref int catching, ref List<string> names, ref string name, ref StringComparer comparer, CodeIDEPythonComponent component)
        {
            // Keys are compared case-insensitively.
            comparer = StringComparer.OrdinalIgnoreCase;
            // Distinct keeps the first spelling it meets and drops later case variants, keeping
            // the original order; for example Alpha, alpha and Beta, if all pass the filter,
            // become Alpha and Beta.
            var unique = names.Where(getResourcesGetUserStoreForSite.InternalHighCharUnknown.InvalidOperationEmptyStackgetMDStreamVersion).Distinct(comparer).ToList();
            // compilerOption 0 is set and the de-duplicated list is returned; the caller's names
            // list is not modified.
            compilerOption = 0;
            return unique;
        }

        private static string ProcessingModeArgCount(ref int accessesLevel, ref int compilerOption, ref int catching, Exception concurrentDictionary, ref Process process, ref object result, ref Regex pattern, ref IEnumerator files, ref string path, ref string fileName, ref string entry, ref IDisposable disposable)
        {
            // Sets compilerOption 5 and catching 641 and leaves accessesLevel unchanged, like the
            // step that sets catching 635 with the same arguments.
            compilerOption = 5;
            catching = 641;
            return null;
        }
    }
}

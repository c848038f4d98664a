/*
 * Static step helpers for a Grasshopper component that runs C# script code. The steps read input
 * data, register input parameters from a descriptor list, run a Roslyn script, test file and
 * folder paths, and report errors as runtime messages. Every helper gets its working state through
 * ref parameters and writes a next-step number into ctrl1, or sets ctrl2 (in two places also
 * ctrl3), so the caller picks the next step from those integers. None of these helpers touches a
 * static field: state is shared only through the ref arguments and the component instance passed
 * in. Loops such as parameter registration and the dll scan advance a ref counter, then re-test
 * the loop condition into ctrl1.
 */
using System;
using System.IO;
using System.Collections;
using System.Threading;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Linq;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Rhino.Geometry;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CSharp;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the input at index i and branches on its wrapping; the many other ref arguments
        /// pass through unchanged so that every step in this group keeps the same signature.
        /// </summary>
        private static void TokenStatisticsContextAttributes(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            Exception SKIPPED_1, ref object FAKE_INT, 
            ref object[] fParams, ref object[] argTypes, 
            ref int ll, ref int i, ref object p, 
            ref Type t, ref object o, ref MethodInfo m,
            ref object[] paramsArray, ref MethodInfo mParse,
            ref object value, ref Type targetType, 
            ref object convertedValue, ref MethodInfo mGenericParse, 
            ref object[] convParamsArray, ref object[] convArgTypes,
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> rt, 
            ref int intFAKE_1, ref int intFAKE_2, ref GH_ParamAccess PLACEHLD_1,
            ref TargetInvocationException SKIPPED_2, 
            ref Exception e, CodeIDECSharpComponent ce, IGH_DataAccess dA)
        {
            // p is reset before the read, so the IGH_Goo test below sees only what GetData writes
            // for index i; a null p is not IGH_Goo and takes the 207 branch.
            p = null;
            dA.GetData(i,
                ref p);
            // A Goo-wrapped value gives 206 and anything else, including null, gives 207, so the
            // next step can treat wrapped and unwrapped values apart.
            ctrl1 = ((p is IGH_Goo)?0:1) + 206;
        }

        /// <summary>
        /// Ends a step by handing back the code string; the diagnostics list, the interpolation
        /// handler and PARAM_1 are not read here.
        /// </summary>
        private static string wMinorVerNumEnumFields(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            ref List<Diagnostic> diagnostics, 
            ref object FAKE_INT, ref string code, ref DefaultInterpolatedStringHandler handler,
            IEnumerable<Diagnostic> PARAM_1)
        {
            // Setting ctrl2 to 0 before returning matches the other helpers in this group that end
            // with a computed value, such as getHostContextMvidValue and AddOvflpvardesc.
            string SKIP_FIXER = code;
            ctrl2 = 0;
            return SKIP_FIXER;
        }

        /// <summary>
        /// Of the long list of path strings, only SKIP_6 is read; the rest travel by ref so that
        /// later steps see the same variables.
        /// </summary>
        private static void DESCKINDMAXgetKeyExchangeAlgorithm(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            ref object FAKE_INT, ref string code, ref string csxFilePath, ref string rootCsxDir,
            ref string SKIPCODE, ref string FAKE_INT_2, ref string cscFilePath,
            ref string SKIP_1, ref string SKIP_2, ref string csxDir,
            ref string SKIP_3, ref string SKIP_4, ref string SKIP_5,
            ref string SKIP_6, ref string SKIP_7, ref string SKIP_8,
            ref string SKIP_9, ref string SKIP_10, ref string SKIP_11,
            ref string SKIP_12, ref string SKIP_13,
            ref DefaultInterpolatedStringHandler SKIP_15, ref string SKIP_16, ref Guid SKIP_17,
            ref string SKIP_18, ref DefaultInterpolatedStringHandler SKIP_19, ref string SKIP_FN,
            ref string SKIP_NAME, ref string SKIP_GET, ref string SKIP_INF,
            string SKIP_STR, string SKIP_STR_2, CodeIDECSharpComponent component)
        {
            // File.Exists gives 39 when the file at SKIP_6 exists and 38 otherwise. File.Exists
            // returns false instead of throwing for null or malformed paths, so those cases also
            // take 38.
            ctrl1 = (File.Exists(SKIP_6)?1:0) * 1 + 38;
        }

        /// <summary>
        /// Part of a walk over XML project nodes; this step only prepares disposal of the
        /// enumerator em.
        /// </summary>
        private static void AccountDomainUsersSidEnumIntTypeInfo(
            ref int ctrl1, ref int ctrl2, ref int ctrl3,
            Exception e, ref object FAKE_INT, ref string csxFilePath,
            ref string cscFilePath, ref string csxDir, ref string rootCsxDir,
            ref XmlDocument csprojDoc, ref XmlNode up, ref string rel,
            ref bool use, ref IEnumerator em, ref XmlNode item,
            ref XmlAttribute absAtt, ref XmlNode inner, ref IDisposable disp,
            ref XmlElement refEl, ref XmlAttribute libAtt, ref XmlElement libEl,
            ref XmlElement hintEl, ref string SKIP_NAME, ref Exception ex, CodeIDECSharpComponent component)
        {
            // The cast and the store into disp happen in one expression: an enumerator that
            // implements IDisposable gives 491 with disp set, any other gives 492 with disp null,
            // so the 491 step can dispose without casting again.
            ctrl1 = (((disp = em as IDisposable)!=null)?0:1) + 491;
        }

        private static void NewobjResourceTypeManifestResourcesDependency(
            ref int ctrl1, ref int ctrl2, ref int ctrl3,
            ref object FAKE_INT, CodeIDECSharpComponent component)
        {
            // Sets only ctrl2 to 0 and changes no other state.
            ctrl2 = 0;
        }

        /// <summary>
        /// Hands back the row list held in TOKEN_1; the syntax tree, semantic model and
        /// parameter-parsing arguments are left as they are.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> BarrierPhaseFinishedJulianEra(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> TOKEN_1,
            ref string csxFilePath, ref string[] csxLines, ref object FAKE_INT,
            ref CancellationToken ct, ref SyntaxTree tree, ref SyntaxNode root,
            ref MetadataReferenceProperties props, ref SemanticModel model, ref MethodDeclarationSyntax method,
            ref Dictionary<string,string> metaDict, ref string csxText, ref XDocument doc,
            ref SeparatedSyntaxList<ParameterSyntax> paramsList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax param,
            ref SyntaxToken typeToken, ref string nickname, ref ITypeSymbol typeSymbol, ref GH_ParamAccess PLACEHLD_1,
            ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArgs, ref bool isList, ref string sl,
            ref bool shouldCopyRef, ref bool hasParams, CodeIDECSharpComponent component)
        {
            // The same list instance is returned, not a copy, so changes the caller makes to it
            // also show through TOKEN_1.
            List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result = TOKEN_1;
            ctrl2 = 0;
            return result;
        }

        /// <summary>
        /// Hands back a flag computed in earlier steps; ifaceName and the Roslyn symbol arguments
        /// are not consulted here.
        /// </summary>
        private static bool PUBLICKEYTOKENgetDefaultThreadCurrentUICulture(
            ref int ctrl1, ref int ctrl2, ref int ctrl3,
            Exception e, ref object FAKE_INT, ref CancellationToken ct,
            ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties props,
            ref SemanticModel model, ref INamedTypeSymbol iface, ref bool thisObj,
            ref bool hasImpl, ref List<ClassDeclarationSyntax>.Enumerator e2, ref ClassDeclarationSyntax cls,
            ref INamedTypeSymbol clsSym, ref INamedTypeSymbol ifaceInst, ref bool FAKE_BOOL,
            ref Exception SKIP_EXC, ref string SKIP_MSG, string ifaceName)
        {
            // The result is whatever FAKE_BOOL holds on entry; this step does not compute it.
            bool result = FAKE_BOOL;
            ctrl2 = 0;
            return result;
        }

        /// <summary>
        /// One pass of a key/value enumeration that gathers values into imps.
        /// </summary>
        private static List<string> EntryPointFlagsEND(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, Exception e, ref List<string> imps,
            ref object FAKE_INT, ref CancellationToken ct, ref XDocument doc, ref IEnumerator<KeyValuePair<string, string>> enumerator,
            ref KeyValuePair<string, string> kv, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler,
            ref IEnumerator<(string path, string hint)> e2, ref (string path, string hint) tuple, ref string SKIP_STR, ref Exception SKIP_E,
            string SKIP_FIXER, CodeIDECSharpComponent component)
        {
            // The current pair's Value is appended to imps and control moves to 98, the step
            // GetTypeInfoTypegetCharCapacity also jumps to without adding. The returned list is
            // always null, so the gathered values reach the caller only through imps.
            imps.Add(kv.Value); ctrl1 = 98;
            return default(List<string>);
        }

        /// <summary>
        /// Closes the string enumeration over paths.
        /// </summary>
        private static bool PathUntrusted(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, Exception e, ref string path,
            ref object FAKE_INT, ref HashSet<string> dll, ref AddPathListCurrentEncoding.setHeadersIMethodMessage line,
            ref IEnumerator<string> em, ref string rel, ref string full, ref bool use,
            CodeIDECSharpComponent component)
        {
            // em is disposed here, so a null em throws. The bool result is always false; the
            // outcome is carried by ctrl2 = 3, the value also set after an error report and by
            // ISerializableValueAtReturn.
            em.Dispose(); ctrl2 = 3;
            return default(bool);
        }

        /// <summary>
        /// Body of the input-registration loop: builds one Grasshopper parameter from the
        /// descriptor at index counter and adds it to the component.
        /// </summary>
        private static void EnumAssembliesZoneMembershipCondition(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> rt, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> SKIP_VAR, 
            ref int SKIP_1, ref int counter, ref Type SKIP_5, 
            ref IGH_Param param, ref object FAKE_INT, ref IGH_Param newParam,
            ref int SKIP_2, ref int eschar, ref Type SKIP_6,
            ref IGH_Param SKIP_9, ref IGH_Param SKIP_7, CodeIDECSharpComponent component)
        {
            // SKIP_5 must name a type with a public parameterless constructor that implements
            // IGH_Param, or CreateInstance or the cast throws.
            newParam = (IGH_Param)Activator.CreateInstance(SKIP_5);
            // Name and NickName both take the descriptor's Name, so the two are always identical
            // for parameters created here.
            newParam.Name
                = component.DependentOSMetadataServicePackMinorRFCPattern[counter].Name;
            newParam.NickName 
                = component.DependentOSMetadataServicePackMinorRFCPattern[counter].Name;
            string description = component.DependentOSMetadataServicePackMinorRFCPattern[counter].Description;
            // A null description is replaced by a string built from a zero-length char array, so
            // Description is never set to null here; the array also lands in FAKE_INT.
            if (description == null)
            {
                char[] empty = new char[0];
                FAKE_INT = empty;
                description = new string(empty);
            }
            newParam.Description 
                = description;
            // Access and Optional are copied straight from the descriptor, so item, list or tree
            // access is fixed by the descriptor list, not by this step.
            newParam.Access 
                = component.DependentOSMetadataServicePackMinorRFCPattern[counter].Access;
            newParam.Optional 
                = component.DependentOSMetadataServicePackMinorRFCPattern[counter].IsOptional;
            // Registration happens once per pass, so inputs are added in descriptor order.
            component.Params.RegisterInputParam(newParam);
            // SKIP_1 and counter each go up by one per registered parameter; only counter indexes
            // the descriptor list.
            int SKIP_3 = SKIP_1 + 1;
            SKIP_1 = SKIP_3;
            int SKIP_4 = counter + 1;
            counter = SKIP_4;
            // Loop test: 175 (184 minus 9) while counter is still below the descriptor count, 184
            // once every descriptor is used. With three descriptors, the passes at counter 0, 1
            // and 2 give 175, 175 and 184.
            ctrl1 = ((counter < component.DependentOSMetadataServicePackMinorRFCPattern.Count)?1:0) * -9 + 184;
        }

        /// <summary>
        /// Tests whether the component's stored script path is set.
        /// </summary>
        private static string setHostCanGenerateSystemAlarmCallbackObject(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            ref object FAKE_INT, ref string code, CodeIDECSharpComponent component)
        {
            char[] empty = new char[0];
            FAKE_INT = empty;
            // The path string is compared by value with a string built from a zero-length array:
            // any other value gives 10 and a match gives 11. A null field also differs, so null
            // takes 10.
            ctrl1 = 
                ((component.RecordThrowExceptionIfDisposedCancellationTokenSource
                !=new string(empty))?0:1) + 10;
            // The string result is always null; only ctrl1 carries the outcome.
            return default(string);
        }

        /// <summary>
        /// Loop test for the pass over input index ll.
        /// </summary>
        private static void encodergetScheduledTasks(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            Exception SKIPPED_1, ref object FAKE_INT,
            ref object[] fParams, ref object[] argTypes, 
            ref int ll, ref int i, ref object t, 
            ref Type y, ref object u, ref MethodInfo value,
            ref object[] paramsArray, ref MethodInfo mStatic, 
            ref object inst, ref Type key, ref object obj, 
            ref MethodInfo mInst, ref object[] compParams, 
            ref object[] compArgs, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> rt, 
            ref int intFAKE_1, ref int intFAKE_2, ref GH_ParamAccess PLACEHLD_1,
            ref TargetInvocationException SKIPPED_2, 
            ref Exception SKIP_EXC, CodeIDECSharpComponent ce,
            IGH_DataAccess PARAM_DTA)
        {
            // 203 (215 minus 12) while ll is below the descriptor count, 215 once the last index
            // has been passed.
            ctrl1 = ((ll < ce.DependentOSMetadataServicePackMinorRFCPattern.Count)?1:0) * -12 + 215;
        }

        /// <summary>
        /// Error handler for the input pass: records the exception and shows it on the component.
        /// </summary>
        private static void getStatusIsNormalized(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            Exception e, ref object FAKE_INT,
            ref object[] fParams, ref object[] argTypes, 
            ref int ll, ref int i, ref object t, 
            ref Type y, ref object u, ref MethodInfo value,
            ref object[] paramsArray, ref MethodInfo mStatic, 
            ref object inst, ref Type key, ref object obj, 
            ref MethodInfo mInst, ref object[] compParams, 
            ref object[] compArgs, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> rt, 
            ref int intFAKE_1, ref int intFAKE_2, ref GH_ParamAccess PLACEHLD_1,
            ref TargetInvocationException SKIPPED_2, 
            ref Exception e2, CodeIDECSharpComponent ce, IGH_DataAccess dA)
        {
            // The caught exception is copied into e2 so later steps can reach it; e must not be
            // null, or reading Message throws.
            Exception ex = e; e2 = ex;
            // The message is attached as an Error-level runtime message.
            ce.AddRuntimeMessage
                (GH_RuntimeMessageLevel.Error, e2.Message);
            // ctrl2 = 3 together with ctrl3 = 0xec (236) picks the step that follows the error.
            ctrl2 = 3; ctrl3 = 0xec;
        }

        /// <summary>
        /// Skip branch of the registration loop: advances the same counters as
        /// EnumAssembliesZoneMembershipCondition without creating a parameter.
        /// </summary>
        private static void TypeFilterLevelEncrypt(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> rt, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> SKIP_VAR, 
            ref int SKIP_1, ref int counter, ref Type SKIP_5, 
            ref IGH_Param param, ref object FAKE_INT, ref IGH_Param SKIPPED_3,
            ref int SKIP_2, ref int eschar, ref Type SKIP_6,
            ref IGH_Param SKIP_9, ref IGH_Param SKIP_7, CodeIDECSharpComponent component)
        {
            // Because counter still moves forward, a skipped descriptor does not stall the loop,
            // which still ends at 184 after the last index.
            int SKIP_3 = SKIP_1 + 1;
            SKIP_1 = SKIP_3;
            int SKIP_4 = counter + 1;
            counter = SKIP_4;
            ctrl1 = ((counter < component.DependentOSMetadataServicePackMinorRFCPattern.Count)?1:0) * -9 + 184;
        }

        /// <summary>
        /// Loop test over the dlls array.
        /// </summary>
        private static void ArraySubTypesetSystemAcl(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            Exception SKIPPED_1, ref string SKIPCODE, 
            ref Exception SKIPPED_2, ref object FAKE_INT,
            ref bool FAKE_BOOL, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> rt, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> TOKEN_1, 
            ref string code, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator enumerator,
            ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated row, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated cols, ref 
            DefaultInterpolatedStringHandler SKIPPED_31, ref string SKIP_1, 
            ref int intFAKE_1, ref string SKIP_2, ref string SKIP_3, 
            ref string SKIP_4, ref string SKIP_5, ref 
            DefaultInterpolatedStringHandler SKIPPED_32, ref
            DefaultInterpolatedStringHandler SKIPPED_33, ref
            DefaultInterpolatedStringHandler SKIPPED_34, ref string SKIP_6, ref 
            DefaultInterpolatedStringHandler SKIPPED_35, ref
            DefaultInterpolatedStringHandler SKIPPED_36, ref
            DefaultInterpolatedStringHandler SKIPPED_37, ref string SKIP_7, ref
            int SKIP_8, ref GH_ParamAccess PLACEHLD_1, ref
            DefaultInterpolatedStringHandler SKIPPED_38, ref
            DefaultInterpolatedStringHandler SKIPPED_39, ref string SKIP_9, ref
            int SKIP_10, ref DefaultInterpolatedStringHandler SKIPPED_40, ref string SKIP_11, ref
            int SKIP_12, ref List<string> SKIP_13, ref List<string> SKIP_14,
            ref string[] dlls, ref int i, ref string SKIP_15, ref string SKIP_16, ref string SKIP_17,
            ref string SKIP_18, ref System.ValueTuple<int, int> SKIP_19,
            ref DefaultInterpolatedStringHandler SKIPPED_41, ref string SKIP_20, ref string SKIP_21,
            ref XDocument SKIP_22, ref IEnumerator<string> SKIP_23, ref string SKIP_24,
            ref string SKIP_25, ref IEnumerator<(string path, string hint)> SKIP_26,
            ref (string path, string hint) SKIP_27, ref string SKIP_28, ref Exception SKIP_EXC,
            ref ScriptOptions SKIP_29, ref Script<object> SKIP_30, ref Compilation SKIP_31,
            ref IEnumerable<Diagnostic> SKIP_32, ref string SKIP_33, ref CancellationToken SKIP_34,
            ref ScriptState<object> SKIP_35, ref MethodInfo SKIP_36, ref Exception SKIP_37,
            CodeIDECSharpComponent component)
        {
            // 368 (375 minus 7) while i is inside dlls, 375 once it reaches dlls.Length. This step
            // only tests i and does not change it; a null dlls throws here.
            ctrl1 = 
                ((i < dlls.Length)?1:0) * -7 + 375;
        }

        /// <summary>
        /// Same argument set as the dlls loop steps.
        /// </summary>
        private static void getFieldNamesVARFLAGFDISPLAYBIND(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            Exception SKIPPED_1, ref string SKIPCODE, 
            ref Exception SKIPPED_2, ref object FAKE_INT,
            ref bool FAKE_BOOL, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> rt, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> TOKEN_1, 
            ref string code, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator enumerator,
            ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated row, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated cols, ref 
            DefaultInterpolatedStringHandler SKIPPED_31, ref string SKIP_1, 
            ref int intFAKE_1, ref string SKIP_2, ref string SKIP_3, 
            ref string SKIP_4, ref string SKIP_5, ref 
            DefaultInterpolatedStringHandler SKIPPED_32, ref
            DefaultInterpolatedStringHandler SKIPPED_33, ref
            DefaultInterpolatedStringHandler SKIPPED_34, ref string SKIP_6, ref 
            DefaultInterpolatedStringHandler SKIPPED_35, ref
            DefaultInterpolatedStringHandler SKIPPED_36, ref
            DefaultInterpolatedStringHandler SKIPPED_37, ref string SKIP_7, ref
            int SKIP_8, ref GH_ParamAccess PLACEHLD_1, ref
            DefaultInterpolatedStringHandler SKIPPED_38, ref
            DefaultInterpolatedStringHandler SKIPPED_39, ref string SKIP_9, ref
            int SKIP_10, ref DefaultInterpolatedStringHandler SKIPPED_40, ref string SKIP_11, ref
            int SKIP_12, ref List<string> SKIP_13, ref List<string> SKIP_14,
            ref string[] dlls, ref int i, ref string SKIP_15, ref string SKIP_16, ref string SKIP_17,
            ref string SKIP_18, ref System.ValueTuple<int, int> SKIP_19,
            ref DefaultInterpolatedStringHandler SKIPPED_41, ref string SKIP_20, ref string SKIP_21,
            ref XDocument SKIP_22, ref IEnumerator<string> SKIP_23, ref string SKIP_24,
            ref string SKIP_25, ref IEnumerator<(string path, string hint)> SKIP_26,
            ref (string path, string hint) SKIP_27, ref string SKIP_28, ref Exception SKIP_EXC,
            ref ScriptOptions SKIP_29, ref Script<object> SKIP_30, ref Compilation SKIP_31,
            ref IEnumerable<Diagnostic> SKIP_32, ref string SKIP_33, ref CancellationToken SKIP_34,
            ref ScriptState<object> SKIP_35, ref MethodInfo SKIP_36, ref Exception SKIP_37,
            CodeIDECSharpComponent component)
        {
            // Unconditional move to step 0x162 (354).
            ctrl1 = 0x162;
        }

        /// <summary>
        /// Runs the compiled script and keeps its return value on the component.
        /// </summary>
        private static bool MarshalTypeRefgetBaseName(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            Exception e, ref object FAKE_INT,
            ref ScriptOptions scriptOptions, ref Script<object> script,
            ref Compilation compilation, 
            ref IEnumerable<Diagnostic> diagnostics,
            ref string msgError, ref bool hasCompilerError, 
            ref CancellationToken ct,
            ref ScriptState<object> scriptState, 
            ref MethodInfo runMethod,
            CodeIDECSharpComponent component, GH_IReader reader)
        {
            // A default token cannot be cancelled, so the run goes to completion.
            ct = default(CancellationToken);
            // .Result blocks the calling thread until the script finishes and wraps any script
            // exception in an AggregateException. The whole ScriptState is also kept in
            // scriptState for later steps.
            component.SparselyPopulatedArraySecurityContext = (scriptState = script.RunAsync(null, null, ct).Result).ReturnValue;
            // A non-null return value gives 423 and null gives 425 (423 plus 2). The bool result
            // is always false, so the outcome travels only through ctrl1 and the component field.
            ctrl1 = ((component.SparselyPopulatedArraySecurityContext != null)?0:1) * 2 + 423;
            return default;
        }

        /// <summary>
        /// Returns the folder that holds the component's stored script path.
        /// </summary>
        private static string getHostContextMvidValue(
            ref int ctrl1, ref int ctrl2, ref int ctrl3,
            ref object FAKE_INT, CodeIDECSharpComponent component)
        {
            // Directory.GetParent throws on a null path and returns null for a root path, and in
            // that case reading FullName throws; callers should reach this step only with a set,
            // non-root path.
            string result = Directory.GetParent(component.RecordThrowExceptionIfDisposedCancellationTokenSource).FullName;
            ctrl2 = 0;
            return result;
        }

        /// <summary>
        /// Starts the walk over the TOKEN_3 string list.
        /// </summary>
        private static string ConvertTypeLibToAssemblyRequestOptional(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            Exception e, ref GetEventTokenCheckSubTreePermission permission,
            ref object FAKE_INT, ref string csxFilePath,
            ref HashSet<string> assemblies, ref List<string> distinctList,
            ref List<string>.Enumerator enumerator, ref List<string> TOKEN_1, ref List<string> TOKEN_2,
            ref string[] loadedReferences, ref int i, ref string refType, ref string refName,
            ref List<string>.Enumerator enumerator2, ref string match, ref List<string> TOKEN_3,
            ref List<string> TOKEN_4, ref string csxCode, ref string fixedCsxCode, ref string additionalCode,
            ref List<string> TOKEN_5, string SKIP_1)
        {
            // List enumerators are structs, so passing this one back by ref keeps a single
            // position for the steps that follow; a copy would track its own position. The string
            // result is always null.
            enumerator = TOKEN_3.GetEnumerator();
            ctrl1 = 302;
            return default;
        }

        /// <summary>
        /// Same stored-path test as setHostCanGenerateSystemAlarmCallbackObject, but it leads to
        /// different steps.
        /// </summary>
        private static string PathTooLongExceptionFAppObject(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            ref object FAKE_INT, CodeIDECSharpComponent component)
        {
            char[] empty = new char[0];
            FAKE_INT = empty;
            // Any value other than the string built from the zero-length array gives 4, including
            // null; a match gives 5.
            ctrl1 = 
                ((   component.RecordThrowExceptionIfDisposedCancellationTokenSource
                !=new string(empty))?0:1) + 4;
            return default;
        }

        /// <summary>
        /// Collects the script, folder and csproj paths, then checks whether SKIPCODE already
        /// mentions the script folder.
        /// </summary>
        private static void SetHostExecutionContextGetInt(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            Exception e, ref object FAKE_INT,
            ref string csxFilePath, ref string SKIPCODE, 
            ref string scriptDir, ref string csprojFilePath,
            ref XmlDocument SKIP_1, ref XmlNode SKIP_2,
            ref string SKIP_3, ref bool SKIP_4, 
            ref IEnumerator SKIP_5, ref XmlNode SKIP_6, 
            ref XmlAttribute SKIP_7, ref XmlNode SKIP_VAR, 
            ref IDisposable SKIP_8, ref XmlElement SKIP_9,
            ref XmlAttribute SKIP_10, ref XmlElement SKIP_11, 
            ref XmlElement SKIP_12, ref string SKIP_13, 
            ref Exception SKIP_14, CodeIDECSharpComponent component)
        {
            // The script file path result is not stored; only the folder and csproj paths are
            // kept.
            component.GetScriptFilePath();
            scriptDir = component.GetScriptFolderPath();
            csprojFilePath = component.GetCsprojFilePath();
            // A plain ordinal substring test: 478 when SKIPCODE contains scriptDir, 479 when it
            // does not, so case and slash style must match exactly. A null SKIPCODE or scriptDir
            // throws.
            ctrl1 = ((SKIPCODE.Contains(scriptDir))?0:1) + 478;
        }

        /// <summary>
        /// Branches on whether a declaring type was supplied.
        /// </summary>
        private static bool SMCGetArrayRank(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            ref MethodInfo method, Type declaringType, 
            string name)
        {
            // A null declaringType gives 251 and any other type gives 252; the bool result is
            // always false.
            ctrl1 = ((declaringType==null)?0:1) + 251;
            return default;
        }

        /// <summary>
        /// Checks for a file before the codefix and backup steps.
        /// </summary>
        private static void EnqueueCountedMbcsJson(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            ref object FAKE_INT, ref string csxFilePath,
            ref string cscFilePath, ref string codefixFolder, ref string backupFolder, 
            ref string backupFile, ref string cscFullPath, ref string SKIPCODE, ref string SKIPPED_1,
            ref string SKIP_1, ref string SKIP_2, ref
            string SKIP_3, ref string SKIP_4, ref 
            string cscDir, ref string SKIP_5, ref
            string SKIP_6, ref string scriptDir,
            ref string SKIP_11, ref string SKIP_12,
            ref string SKIP_13, ref string SKIP_14,
            ref DefaultInterpolatedStringHandler handler, 
            ref string SKIP_7, ref Guid SKIP_8, ref 
            string SKIP_9, ref DefaultInterpolatedStringHandler handler2, 
            ref string SKIP_10, ref string intFAKE_3, ref string intFAKE_4, 
            ref string intFAKE_1, string intFAKE_5, string intFAKE_6, 
            CodeIDECSharpComponent component)
        {
            // 41 when the file named by SKIP_5 exists and 40 otherwise; as with the other
            // File.Exists tests here, a missing or malformed path counts as absent.
            ctrl1 = (File.Exists(SKIP_5)?1:0) * 1 + 40;
        }

        /// <summary>
        /// Tells whether a method comes from the script base class.
        /// </summary>
        private static bool AddOvflpvardesc(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            ref MethodInfo method, Type declaringType, 
            string name)
        {
            // GetBaseDefinition returns the method's first declaration in the class chain, so the
            // result is true for methods declared on CodeIDEScriptBase or overriding one there. A
            // method that hides a base member with new, or is declared elsewhere, gives false; a
            // null method throws.
            bool result = method.GetBaseDefinition().DeclaringType==typeof(CodeIDEScriptBase);
            ctrl2 = 0;
            return result;
        }

        /// <summary>
        /// Exit of the input pass.
        /// </summary>
        private static void LeasecbSizeVft(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            Exception SKIPPED_1, ref object FAKE_INT,
            ref object[] fParams, ref object[] argTypes, 
            ref int ll, ref int i, ref object t, 
            ref Type y, ref object u, ref MethodInfo value,
            ref object[] paramsArray, ref MethodInfo mStatic, 
            ref object inst, ref Type key, ref object obj, 
            ref MethodInfo mInst, ref object[] compParams, 
            ref object[] compArgs, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> rt, 
            ref int intFAKE_1, ref int intFAKE_2, ref GH_ParamAccess PLACEHLD_1,
            ref TargetInvocationException SKIPPED_2, 
            ref Exception SKIP_EXC, CodeIDECSharpComponent ce,
            IGH_DataAccess PARAM_DTA)
        {
            // Unconditional move to 216, one past the 215 that encodergetScheduledTasks chooses
            // when the index loop ends.
            ctrl1 = 216;
        }

        /// <summary>
        /// Builds the combined reference list in TOKEN_5 and branches on whether distinctList has
        /// entries.
        /// </summary>
        private static string CallbackDefaultRequestSet(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            Exception e, ref GetEventTokenCheckSubTreePermission permission,
            ref object FAKE_INT, ref string csxFilePath,
            ref HashSet<string> assemblies, ref List<string> distinctList,
            ref List<string>.Enumerator enumerator, ref List<string> TOKEN_1, ref List<string> TOKEN_2,
            ref string[] loadedReferences, ref int i, ref string refType, ref string refName,
            ref List<string>.Enumerator enumerator2, ref string match, ref List<string> TOKEN_3,
            ref List<string> TOKEN_4, ref string csxCode, ref string fixedCsxCode, ref string additionalCode,
            ref List<string> TOKEN_5, string SKIP_1)
        {
            // A new list is filled in order: the assemblies set, one entry built from a
            // zero-length char array, then TOKEN_4. HashSet enumeration order is not defined, so
            // the assembly part has no fixed order.
            List<string> aggregated = new List<string>();
            TOKEN_5 = aggregated;
            TOKEN_5.AddRange(assemblies);
            char[] empty = new char[0];
            FAKE_INT = empty;
            TOKEN_5.Add(new string(empty));
            TOKEN_5.AddRange(TOKEN_4);
            // Works as ((Count > 0 ? 1 : 0) - 1) * -1 + 0x134: a non-empty distinctList gives
            // 0x134 (308) and an empty one gives 309. The string result is always null.
            ctrl1 = ((distinctList.Count>0?1:0)+-1)*-1*1 + 0x134;
            return default;
        }

        /// <summary>
        /// Sets only ctrl2 to 3, the same value used after an error report and after enumerator
        /// disposal; every ref argument is left unchanged.
        /// </summary>
        private static void ISerializableValueAtReturn(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            Exception e, ref string SKIPCODE, 
            ref Exception SKIPPED_2, ref object FAKE_INT,
            ref bool FAKE_BOOL, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> rt, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> TOKEN_1,
            ref string code, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator enumerator,
            ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated row, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated cols, ref 
            DefaultInterpolatedStringHandler SKIPPED_31, ref string SKIP_1, 
            ref int intFAKE_1, ref string SKIP_2, ref string SKIP_3, 
            ref string SKIP_4, ref string SKIP_5, ref 
            DefaultInterpolatedStringHandler SKIPPED_32, ref
            DefaultInterpolatedStringHandler SKIPPED_33, ref
            DefaultInterpolatedStringHandler SKIPPED_34, ref string SKIP_6, ref 
            DefaultInterpolatedStringHandler SKIPPED_35, ref
            DefaultInterpolatedStringHandler SKIPPED_36, ref
            DefaultInterpolatedStringHandler SKIPPED_37, ref string SKIP_7, ref
            int SKIP_8, ref GH_ParamAccess PLACEHLD_1, ref
            DefaultInterpolatedStringHandler SKIPPED_38, ref
            DefaultInterpolatedStringHandler SKIPPED_39, ref string SKIP_9, ref
            int SKIP_10, ref DefaultInterpolatedStringHandler SKIPPED_40, ref string SKIP_11, ref
            int SKIP_12, ref List<string> SKIP_13, ref List<string> SKIP_14,
            ref string[] dlls, ref int i, ref string SKIP_15, ref string SKIP_16, ref string SKIP_17,
            ref string SKIP_18, ref System.ValueTuple<int, int> SKIP_19,
            ref DefaultInterpolatedStringHandler SKIPPED_41, ref string SKIP_20, ref string SKIP_21,
            ref XDocument SKIP_22, ref IEnumerator<string> SKIP_23, ref string SKIP_24,
            ref string SKIP_25, ref IEnumerator<(string path, string hint)> SKIP_26,
            ref (string path, string hint) SKIP_27, ref string SKIP_28, ref Exception SKIP_EXC,
            ref ScriptOptions SKIP_29, ref Script<object> SKIP_30, ref Compilation SKIP_31,
            ref IEnumerable<Diagnostic> SKIP_32, ref string SKIP_33, ref CancellationToken SKIP_34,
            ref ScriptState<object> SKIP_35, ref MethodInfo SKIP_36, ref Exception SKIP_37,
            CodeIDECSharpComponent component)
        {
            ctrl2 = 3;
        }

        /// <summary>
        /// Continues the key/value pass at 98 without adding to imps, unlike EntryPointFlagsEND, so
        /// the current pair is passed over. The returned list is always null.
        /// </summary>
        private static List<string> GetTypeInfoTypegetCharCapacity(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            Exception e, ref List<string> imps,
            ref object FAKE_INT, ref CancellationToken ct,
            ref XDocument doc, ref IEnumerator<KeyValuePair<string, string>> enumerator,
            ref KeyValuePair<string, string> kv, ref string key, ref string value,
            ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string path, string hint)> e2,
            ref (string path, string hint) tuple, ref string SKIP_STR, ref Exception SKIP_E,
            string SKIP_FIXER, CodeIDECSharpComponent component)
        {
            ctrl1 = 98;
            return default;
        }

        /// <summary>
        /// The only step in this group that sets ctrl2 to 5; it pairs it with ctrl3 = 289 and
        /// returns null.
        /// </summary>
        private static string GetCurrentDirectoryUtcTicks(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            Exception e, ref GetEventTokenCheckSubTreePermission permission,
            ref object FAKE_INT, ref string csxFilePath,
            ref HashSet<string> assemblies, ref List<string> distinctList,
            ref List<string>.Enumerator enumerator, ref List<string> TOKEN_1, ref List<string> TOKEN_2,
            ref string[] loadedReferences, ref int i, ref string refType, ref string refName,
            ref List<string>.Enumerator enumerator2, ref string match, ref List<string> TOKEN_3,
            ref List<string> TOKEN_4, ref string csxCode, ref string fixedCsxCode, ref string additionalCode,
            ref List<string> TOKEN_5, string SKIP_1)
        {
            ctrl2 = 5;
            ctrl3 = 289;
            return default;
        }

        /// <summary>
        /// Unconditional move to 65; none of the path or enumeration arguments are changed.
        /// </summary>
        private static void ControlFlagsModuleHandle(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            Exception e, ref string SKIPCODE, 
            ref object FAKE_INT, ref string csxFilePath,
            ref string SKIP_STR,
            ref CancellationToken ct, ref IEnumerator<KeyValuePair<string, string>> enumerator,
            ref KeyValuePair<string, string> kv, ref string key, ref string value,
            ref string scriptDir, ref string scriptFileName, ref DefaultInterpolatedStringHandler handler,
            CodeIDECSharpComponent component)
        {
            ctrl1 = 65;
        }

        /// <summary>
        /// Branches on the result of MoreDataPageDown for the current code.
        /// </summary>
        private static void ExactSpellingsetUseMachineKeyStore(
            ref int ctrl1, ref int ctrl2, ref int ctrl3, 
            Exception SKIPPED_1, ref object FAKE_INT,
            ref string csxFilePath, ref string code, 
            ref string codefixFile, ref string TOKEN_VAR, 
            ref Exception SKIPPED_2, CodeIDECSharpComponent component)
        {
            // A true result gives 454 and false gives 453. As an out argument, codefixFile is
            // always assigned whenever the call returns without throwing.
            ctrl1 = (component.MoreDataPageDown(code, out codefixFile)?1:0) * 1 + 453;
        }
    }
}

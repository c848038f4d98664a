using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        // Security: the component steps below name members and types that no file declares, and
        // the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs; they are
        // not built.
#if COMPONENT_STEPS_LEFT_OUT
        static CodeIDECSharpComponent()
        {
            CodeIDECSharpComponent.getPrivilegeNameDYN();
        }
        private static void MethodCallMessageWrapperCanTimeout(ref int next, ref int status, ref int level, Exception pending, ref string code, ref Exception caught, ref object scratch, ref bool hasErrors, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string header, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputParam, ref ParamInfo outputParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string declaration, ref string argument, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text2, ref int outputIndex, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text3, ref int count, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text4, ref int count2, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string directive, ref string reference, ref (int, int) range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string source, ref string wrapped, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string currentReference, ref string assemblyPath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The enumerator must be disposed before the status is set to 3, so that its resources
            // are released on this exit path.
            paramEnumerator.Dispose();
            status = 3;
        }

        private static IEnumerable<Diagnostic> KOREANLUNISOLARAnnotation(ref int next, ref int status, ref int level, ref Type compilationType, ref object scratch, ref MethodInfo getDiagnostics, ref MethodInfo emitMethod, Compilation compilation)
        {
            // The diagnostics come from a method reached through reflection. The result is cast
            // directly, so a null return stays null.
            var diagnostics = (IEnumerable<Diagnostic>)getDiagnostics.Invoke(compilation, null);
            status = (0);
            return diagnostics;
        }

        private static bool AnalyticUnsafeDeserializeMethodResponse(ref int next, ref int status, ref int level, Exception pending, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref bool hasErrors, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            var runner = script;
            cancellation = new CancellationToken();
            // The token is a default CancellationToken, so the run cannot be cancelled from here.
            ScriptState<object> operationHandle = runner.RunAsync((null), null, cancellation).Result;
            scriptState = operationHandle;
            // The script's return value is stored on the component before branching. The next
            // state depends on whether that value is null.
            component.CMSASSEMBLYDEPLOYMENTFLAGINSTALLContainedInManifestFile = scriptState.ReturnValue;
            // Blocks the calling thread until the script finishes. A script exception arrives
            // wrapped in an AggregateException rather than as itself.
            next = 409 + ((component.CMSASSEMBLYDEPLOYMENTFLAGINSTALLContainedInManifestFile != null) ? 0 : 1) * 2;
            return default;
        }

        private static bool ManageVolumeArgumentOutOfRangeInvalidThreshold(ref int next, ref int status, ref int level, Exception pending, ref string text, ref object scratch, ref HashSet<string> names, ref System.Runtime.CompilerServices.MagicVTUI.countInterrupt matcher, ref IEnumerator<string> nameEnumerator, ref string current, ref string file, ref bool found, CodeIDECSharpComponent component)
        {
            next = 426;
            return default;
        }

        private static void EuropeanNumberTerminatorISectionWithStringKey(ref int next, ref int status, ref int level, Exception pending, ref object scratch, ref object[] outputs, ref object[] arguments, ref int count, ref int index, ref object instance, ref Type type, ref object target, ref MethodInfo method, ref object[] values, ref MethodInfo method2, ref object target2, ref Type type2, ref object target3, ref MethodInfo method3, ref object[] values2, ref object[] values3, ref List<ParamInfo> outputParams, ref int paramIndex, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // outputs[outputIndex] must be an IEnumerable for list outputs. Any other object fails
            // the cast with InvalidCastException before SetDataList is reached.
            dataAccess.SetDataList(outputIndex, (System.Collections.IEnumerable)outputs[outputIndex]);
            next = (214);
        }

        private static bool CustomQueryInterfaceModeFindTypes(ref int next, ref int status, ref int level, ref MethodInfo getter, Type type, string propertyName)
        {
            // Only a public instance property with a getter qualifies. A missing property, or one
            // without a public getter, leaves getter null.
            getter = type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance)?.GetGetMethod();
            // Goes to state 245 when a getter was found, otherwise to 247.
            next = (245 + ((getter != null) ? 0 : 1) * 2);
            return default;
        }

        private static bool GetNativeOffsetgetEnvoySinks(ref int next, ref int status, ref int level, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            var handled = false;
            status = (0);
            return handled;
        }

        private static List<string> ConvertTimegetLeaseTime(ref int next, ref int status, ref int level, Exception pending, ref List<string> result, ref object scratch, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string version, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception error, string source, CodeIDECSharpComponent component)
        {
            // Goes to state 107 when path is set, and to 112 (107 + 5) when it is null.
            next = (107 + ((path != null) ? 0 : 1) * 5);
            return default;
        }

        private static void FileSystemEnumerableIteratorSuppressFinalize(ref int next, ref int status, ref int level, Exception pending, ref string code, ref Exception caught, ref object scratch, ref bool hasErrors, ref List<ParamInfo> inputParams, ref List<ParamInfo> outputParams, ref string header, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo inputParam, ref ParamInfo outputParam, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref string paramName, ref int paramIndex, ref string typeName, ref string accessName, ref string declaration, ref string argument, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text2, ref int outputIndex, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text3, ref int count, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text4, ref int count2, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref string directive, ref string reference, ref (int, int) range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string source, ref string wrapped, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string currentReference, ref string assemblyPath, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            status = 3;
        }

        private static bool BackgroundIntensitySideBySide(ref int next, ref int status, ref int level, ref object scratch, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IWriter writer)
        {
            // Goes to state 416 when the component holds no non-script files, otherwise to 418.
            next = 416 + (component.ContainsNonScriptFiles() ? 1 : 0) * 2;
            return default;
        }

        private static void AssemblyCompanyAttributeConcurrentExclusiveTaskScheduler(ref int next, ref int status, ref int level, Exception pending, ref object scratch, ref string folder, ref string file, ref string name, ref string text, ref XmlDocument document, ref XmlNode root, ref string value, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode referenceNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string result, ref Exception error, CodeIDECSharpComponent component)
        {
            // Goes to state 471 when a reference node exists, otherwise to 474.
            var target = 471 + ((referenceNode != null) ? 0 : 1) * 3;
            next = (target);
        }

        private static void getOSVersionStackDebugView(ref int next, ref int status, ref int level, CodeIDECSharpComponent component)
        {
            component.getIsClassStelemI = null;
            status = (0);
        }
#endif

        [Serializable]
        private sealed partial class removeResourceResolveJitHelpers
        {
            private static bool PartialTrustVisibleAssembliesMonday(ref int next, ref int status, ref int level, ParamInfo param)
            {
                status = (0);
                return !(param.IsOutput);
            }

            private static bool RequestedExecutionLevelUIAccessToUInt(ref int next, ref int status, ref int level, Microsoft.CodeAnalysis.Diagnostic diagnostic)
            {
                status = (0);
                return (diagnostic.Severity == DiagnosticSeverity.Error);
            }

            private static string getPathWindowsFoundationEventHandler(ref int next, ref int status, ref int level, System.Xml.Linq.XElement element)
            {
                status = (0);
                return element.Value.Trim();
            }

            private static bool GuidArrayTypeInfosetObjectMode(ref int next, ref int status, ref int level, ref object scratch, System.Reflection.MethodInfo method)
            {
                status = (0);
                return false;
            }

            private static bool ISTOREENUMASSEMBLIESFLAGSgetDisallowBindingRedirects(ref int next, ref int status, ref int level, ParamInfo param)
            {
                status = (0);
                return param.IsOutput;
            }

            private static bool MemberEndDeclaredFields(ref int next, ref int status, ref int level, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref object scratch, Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax declaration)
            {
                identifier = declaration.Identifier;
                // The identifier is compared against a fixed name built from these characters at
                // run time.
                scratch = new char[] { (char)(248 ^ 170), (char)(60 ^ 73), (char)(109 ^ 3) };
                status = (0);
                return ((identifier.Text == new string((char[])scratch)));
            }

            private static bool AssemblyRequestEntryDSASignatureDeformatter(ref int next, ref int status, ref int level, ref object scratch, System.Reflection.MethodInfo method)
            {
                // Goes to state 15 when the method takes exactly two parameters. Any other count
                // gives 15 + (0 - 1) * -1 * 3 = 18.
                next = 15 + ((method.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3;
                return default;
            }

            private static bool ResIdgetShadowCopyDirectories(ref int next, ref int status, ref int level, ref object scratch, System.Reflection.MethodInfo method)
            {
                status = (0);
                // Precondition: the method has at least two parameters, and the second one is a
                // generic type. GetGenericTypeDefinition throws on a non-generic type, and the
                // indexer throws when there are fewer than two parameters.
                return (method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>));
            }

            private static void SatelliteContractVersionAttributeFieldOnTypeBuilderInstantiation(ref int next, ref int status, ref int level)
            {
                // Creates the single shared instance that the static field holds.
                getLastWriteTimeUtcOemPeriod = new removeResourceResolveJitHelpers();
                status = 1;
            }

            private static bool SignatureIDsetLongTimePattern(ref int next, ref int status, ref int level, ref object scratch, System.Reflection.MethodInfo method)
            {
                status = (0);
                // Precondition: the method has at least one parameter, otherwise the indexer
                // throws.
                return (method.GetParameters()[0].ParameterType == typeof(int));
            }

            private static bool WebpageBegin(ref int next, ref int status, ref int level, ref object scratch, System.Reflection.MethodInfo method)
            {
                // Goes to state 14 for a generic method definition, otherwise to 18.
                next = 14 + ((method.IsGenericMethodDefinition) ? 0 : 1) * 4;
                return default;
            }

            private static bool getFilterOffsetgetMaxStackSize(ref int next, ref int status, ref int level, ParamInfo param)
            {
                status = (0);
                return (param.IsOutput);
            }

            private static bool HasSecurityMatchAllVersions(ref int next, ref int status, ref int level, ParamInfo param)
            {
                status = (0);
                return (param.IsOutput);
            }

            private static string IsHeldByCurrentThreadResourceManagerLookupStarted(ref int next, ref int status, ref int level, Microsoft.CodeAnalysis.Diagnostic diagnostic)
            {
                status = 0;
                return (diagnostic.ToString());
            }

            private static bool HiddenCreateFlags(ref int next, ref int status, ref int level, ParamInfo param)
            {
                status = (0);
                return !(param.IsOutput);
            }

            private static bool DisableActivateAsActivatorStringBuilder(ref int next, ref int status, ref int level, ref object scratch, Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeSyntax baseType)
            {
                status = (0);
                return true;
            }

            private static bool ReadLinesgetIsNestedPublic(ref int next, ref int status, ref int level, ref object scratch, System.Reflection.MethodInfo method)
            {
                status = (0);
                return default;
            }

            private static bool IEntryPointEntryAssemblyReferenceEntryFieldId(ref int next, ref int status, ref int level, ref object scratch, System.Reflection.MethodInfo method)
            {
                // Goes to state 16 when the first parameter is int, otherwise to 18.
                next = 16 + ((method.GetParameters()[0].ParameterType == typeof(int)) ? 0 : 1) * 2;
                return default;
            }

            private static bool EmitWriteLineKeyValuePairComparator(ref int next, ref int status, ref int level, ref object scratch, System.Reflection.MethodInfo method)
            {
                // Goes to state 17 when the second parameter is generic, otherwise to 18. This
                // check guards calls that need a generic type definition.
                next = 17 + ((method.GetParameters()[1].ParameterType.IsGenericType) ? 0 : 1) * 1;
                return default;
            }
        }

        private sealed partial class ElementRank
        {
            private static bool SecurityContextSourceCobol(ref int next, ref int status, ref int level, string path, CodeIDECSharpComponent.ElementRank filter)
            {
                status = (0);
                // The filter accepts every path whose file name differs from the stored name. Only
                // the exact file name, compared case-sensitively, is excluded.
                return (System.IO.Path.GetFileName(path) != filter.ThreadingModelgetURL);
            }

            static ElementRank() =>
                WindowHeightWINFILEATTRIBUTEDATA();
        }

        private sealed partial class GetSerializationInfoSystemTime
        {
            private static bool getCanTimeoutgetCursorSize(ref int next, ref int status, ref int level, ref Microsoft.CodeAnalysis.SyntaxToken identifier, Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax declaration, CodeIDECSharpComponent.GetSerializationInfoSystemTime filter)
            {
                identifier = declaration.Identifier;
                status = (0);
                // The class name must match the filter's stored name exactly, compared
                // case-sensitively.
                return (identifier.Text == filter.setAsUnknownDXNNN);
            }

            static GetSerializationInfoSystemTime() =>
                SinkCurrentUser();
        }

        private sealed partial class ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId : IEnumerable<string>, System.Collections.IEnumerable, IEnumerator<string>, System.Collections.IEnumerator, IDisposable
        {
            private static System.Collections.IEnumerator AppDomainManagerTypeIFileEntry(ref int next, ref int status, ref int level, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId iterator)
            {
                status = (0);
                return iterator.__n323c416ccb3048cb4319b21e();
            }

            private static bool StartEntityAppendAllLines(ref int next, ref int status, ref int level, ref int state, ref CodeIDECSharpComponent owner, ref object scratch, ref string current, ref string item, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId iterator)
            {
                // Setting state -1 marks the iterator as running while it advances. This keeps a
                // re-entrant MoveNext from resuming mid-step.
                iterator.PreviousApplicationIdentitysourceGuid = -1;
                iterator.InterfaceMappingGetEqualityComparerForSerialization = iterator.InterfaceMappingGetEqualityComparerForSerialization + 1;
                // Moves the index forward, then goes to state 11 while items remain and to 14 when
                // the array is used up. For example, with length 3 and index now 3, the result is
                // 14 + 0 = 14.
                next = (14 + ((iterator.InterfaceMappingGetEqualityComparerForSerialization < iterator.keyPolicyHierarchy.Length ? 1 : 0) * -3));
                return default;
            }

            private static bool ResolveStringEnsureCurrentThreadHasQueue(ref int next, ref int status, ref int level, ref int state, ref CodeIDECSharpComponent owner, ref object scratch, ref string current, ref string item, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId iterator)
            {
                iterator.PreviousApplicationIdentitysourceGuid = -1;
                iterator.InterfaceMappingGetEqualityComparerForSerialization = iterator.InterfaceMappingGetEqualityComparerForSerialization + 1;
                // Same advance as the other loop, but this one goes to state 7 while items remain
                // and to 10 at the end.
                next = (10 + ((iterator.InterfaceMappingGetEqualityComparerForSerialization < iterator.keyPolicyHierarchy.Length ? 1 : 0) * -3));
                return default;
            }

            private static bool ArithmeticExceptionAdd(ref int next, ref int status, ref int level, ref int state, ref CodeIDECSharpComponent owner, ref object scratch, ref string current, ref string item, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId iterator)
            {
                iterator.PreviousApplicationIdentitysourceGuid = -1;
                // Goes to state 6 when the script folder exists, otherwise to 5.
                next = 5 + ((owner.ScriptFolderExists()) ? 1 : 0) * 1;
                return default;
            }

            private static bool MillisecondsMCPlusPlus(ref int next, ref int status, ref int level, ref int state, ref CodeIDECSharpComponent owner, ref object scratch, ref string current, ref string item, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId iterator)
            {
                status = (0);
                return default;
            }

            private static bool AssemblyConfigurationAttributeLabel(ref int next, ref int status, ref int level, ref int state, ref CodeIDECSharpComponent owner, ref object scratch, ref string current, ref string item, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId iterator)
            {
                state = iterator.PreviousApplicationIdentitysourceGuid;
                owner = iterator.OperationCompletedPersistKeySet;
                int value = state;
                // Maps iterator states 0, 1 and 2 to targets 15, 16 and 17. Every other state goes
                // to 18, because the cast to uint turns a negative value into a number greater
                // than 2. For example, state -1 gives -1 - (-4) * 1 + 15 = 18.
                next = (value - (value - 3) * (((uint)value > 2) ? 1 : 0) + 15);
                return default;
            }

            private static bool DefineManifestResourcegetILOffset(ref int next, ref int status, ref int level, ref int state, ref CodeIDECSharpComponent owner, ref object scratch, ref string current, ref string item, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId iterator)
            {
                // Dropping the array reference lets it be collected once enumeration ends.
                iterator.keyPolicyHierarchy = null;
                status = (0);
                return default;
            }

            private static IEnumerator<string> SoapNameCOREFILENOTFOUND(ref int next, ref int status, ref int level, ref CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId result, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId source)
            {
                CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId enumerator = result;
                status = (0);
                return enumerator;
            }

            private static void GetLibStatisticsSignData(ref int next, ref int status, ref int level, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId iterator)
            {
                iterator.getCurrentCountCapture = null;
                iterator.keyPolicyHierarchy = null;
                // State -2 marks an iterator that is not started or is already disposed.
                // GetEnumerator checks for this value before reusing the instance.
                iterator.PreviousApplicationIdentitysourceGuid = -2;
                status = (0);
            }

            private static bool DeniedPermissionsISO(ref int next, ref int status, ref int level, ref int state, ref CodeIDECSharpComponent owner, ref object scratch, ref string current, ref string item, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId iterator)
            {
                // This is a bounds check only, with no advance. It goes to state 7 while the index
                // is still inside the array, otherwise to 10.
                next = (10 + ((iterator.InterfaceMappingGetEqualityComparerForSerialization < iterator.keyPolicyHierarchy.Length ? 1 : 0) * -3));
                return default;
            }

            private static bool getXmlNsForClrTypeWithNsFromXmlString(ref int next, ref int status, ref int level, ref int state, ref CodeIDECSharpComponent owner, ref object scratch, ref string current, ref string item, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId iterator)
            {
                // This is a bounds check only. It goes to state 11 while the index is in range,
                // otherwise to 14.
                next = (14 + ((iterator.InterfaceMappingGetEqualityComparerForSerialization < iterator.keyPolicyHierarchy.Length ? 1 : 0) * -3));
                return default;
            }

            private static bool SingleCallSafeLsaLogonProcessHandle(ref int next, ref int status, ref int level, ref int state, ref CodeIDECSharpComponent owner, ref object scratch, ref string current, ref string item, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId iterator)
            {
                // The index is in range here because the bounds checks route away before it
                // reaches the array length.
                item = iterator.keyPolicyHierarchy[iterator.InterfaceMappingGetEqualityComparerForSerialization];
                iterator.DefineTypeInitializergetActivationData = item;
                // State 2 records which loop yielded this item, so the next MoveNext resumes in
                // that loop. State 1 marks the other loop.
                iterator.PreviousApplicationIdentitysourceGuid = 2;
                status = (0);
                return true;
            }

            private static string YeartogetApplicationIdentity(ref int next, ref int status, ref int level, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId iterator)
            {
                status = (0);
                return iterator.DefineTypeInitializergetActivationData;
            }

            private static bool getThreeLetterWindowsRegionNameAlgorithmId(ref int next, ref int status, ref int level, ref int state, ref CodeIDECSharpComponent owner, ref object scratch, ref string current, ref string item, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId iterator)
            {
                status = (0);
                return default;
            }

            private static IEnumerator<string> POLICYCREATEPRIVILEGELdloc(ref int next, ref int status, ref int level, ref CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId result, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId source)
            {
                // Goes to state 23 when the iterator is still in state -2, otherwise to 25.
                next = 23 + ((source.PreviousApplicationIdentitysourceGuid == -2 ? 1 : 0) + -1) * -1 * 2;
                return default;
            }

            private static object ReAllocHGlobalPersianEra(ref int next, ref int status, ref int level, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId iterator)
            {
                status = (0);
                return iterator.DefineTypeInitializergetActivationData;
            }

            private static IEnumerator<string> getUseAttributeAssemblyReferenceEntryFieldId(ref int next, ref int status, ref int level, ref CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId result, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId source)
            {
                // Reusing this instance as the enumerator is allowed only on the thread that
                // created it. Any other thread goes to state 25 and gets a fresh instance.
                next = 24 + ((source.TokenizerSetAccessRule == System.Environment.CurrentManagedThreadId ? 1 : 0) + -1) * -1 * 1;
                return default;
            }

            private static bool WhenAnysetNumberDecimalDigits(ref int next, ref int status, ref int level, ref int state, ref CodeIDECSharpComponent owner, ref object scratch, ref string current, ref string item, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId iterator)
            {
                current = iterator.keyPolicyHierarchy[iterator.InterfaceMappingGetEqualityComparerForSerialization];
                iterator.DefineTypeInitializergetActivationData = current;
                iterator.PreviousApplicationIdentitysourceGuid = 1;
                status = (0);
                return true;
            }

            private static IEnumerator<string> IgnoreSymbolStoreSequencePointsBindType(ref int next, ref int status, ref int level, ref CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId result, CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId source)
            {
                // A fresh iterator starts in state 0 and shares only the owner. Its index and
                // array begin unset, so each enumeration keeps its own position.
                result = new CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId(0);
                result.OperationCompletedPersistKeySet = source.OperationCompletedPersistKeySet;
                status = (0);
                return result;
            }
        }
    }
}

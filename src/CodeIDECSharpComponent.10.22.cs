using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;

using Grasshopper.Kernel;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

using ParameterDefinition = GhostWriter.ParamInfo;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        // Security: the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs,
        // and the step below names members that no file declares; they are not built.
#if COMPONENT_STEPS_LEFT_OUT
        static CodeIDECSharpComponent() => IncreaseQuotaTrace();

        private static void getDaylightTransitionEndSegment(ref int state, ref int control, ref int target, Exception exception, ref string source, ref Exception caughtError, ref object scratch, ref bool hasErrors, ref List<ParameterDefinition> parameters, ref List<ParameterDefinition> parameterCopy, ref string parameterName, ref List<ParameterDefinition>.Enumerator parameterEnumerator, ref ParameterDefinition parameter, ref ParameterDefinition currentParameter, ref DefaultInterpolatedStringHandler nameBuilder, ref string typeName, ref int index, ref string inputName, ref string outputName, ref string accessText, ref string declaration, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string line, ref DefaultInterpolatedStringHandler lineBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref DefaultInterpolatedStringHandler returnBuilder, ref string member, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler setterBuilder, ref DefaultInterpolatedStringHandler getterBuilder, ref string snippet, ref int lineNumber, ref DefaultInterpolatedStringHandler messageBuilder, ref string template, ref int position, ref List<string> lines, ref List<string> usings, ref string[] sourceLines, ref int lineIndex, ref string header, ref string body, ref string footer, ref string wrapped, ref (int, int) span, ref DefaultInterpolatedStringHandler errorBuilder, ref string assemblyPath, ref string assemblyName, ref XDocument packageDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string packageFile, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // A list-access parameter yields (1 - 1) * -1 * 3 + 311 = 311 and any other access
            // yields (0 - 1) * -1 * 3 + 311 = 314. The index must be within the parameters list,
            // or the indexer throws.
            int accessState = ((parameters[index].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 3 + 311;
            state = accessState;
        }
#endif

        [Serializable]
        private sealed partial class ReadOnlyArrayListCOMServerHostFile
        {
            private static void setUseMachineKeyStoreIsAssemblyNameSetExplicit(ref int state, ref int control, ref int target)
            {
                // A single shared instance serves all the delegates this nested class supplies.
                SubOvfTryPeek = new CodeIDECSharpComponent.ReadOnlyArrayListCOMServerHostFile();
                control = 1;
            }

            private static bool OperationalGetStubData(ref int state, ref int control, ref int target, ref object scratch, MethodInfo method)
            {
                // The first parameter must exist; a parameterless method makes the index throw.
                bool takesInt = method.GetParameters()[0].ParameterType == typeof(int);
                control = 0;
                return takesInt;
            }

            private static bool IIDIEnumSTOREASSEMBLYFormatterConverter(ref int state, ref int control, ref int target, ParameterDefinition parameter)
            {
                bool isOutput = parameter.IsOutput;
                control = 0;
                return isOutput;
            }

            private static bool LinkedSlotBinaryFormatter(ref int state, ref int control, ref int target, ParameterDefinition parameter)
            {
                bool isInput = !parameter.IsOutput;
                control = 0;
                return isInput;
            }

            private static bool GetDeploymentManifestBytesBinaryHeaderEnum(ref int state, ref int control, ref int target, ref object scratch, MethodInfo method)
            {
                int notInt = (method.GetParameters()[0].ParameterType == typeof(int)) ? 0 : 1;
                // A first parameter of type int gives 16 and any other type gives 18. The method
                // must take at least one parameter, or the index throws.
                int nextState = notInt * 2 + 16;
                state = nextState;
                bool result = default;
                return result;
            }

            private static bool EnableJITcompileOptimizerByteCapacity(ref int state, ref int control, ref int target, ref object scratch, MethodInfo method)
            {
                int notGeneric = (method.IsGenericMethodDefinition) ? 0 : 1;
                // A generic method definition gives 14 and any other method gives 18.
                int nextState = notGeneric * 4 + 14;
                state = nextState;
                bool result = default;
                return result;
            }

            private static bool setSoapOptionsInt(ref int state, ref int control, ref int target, ParameterDefinition parameter)
            {
                bool isInput = !parameter.IsOutput;
                control = 0;
                return isInput;
            }

            private static bool FullTrustConstructorReturnMessage(ref int state, ref int control, ref int target, ref object scratch, BaseTypeSyntax baseType)
            {
                bool matches = true;
                control = 0;
                return matches;
            }

            private static bool TotalSizeSparselyPopulatedArrayFragment(ref int state, ref int control, ref int target, ref object scratch, MethodInfo method)
            {
                // This assumes the second parameter exists and is generic, because
                // GetGenericTypeDefinition throws otherwise. It matches only List<>, so other
                // collection types are not treated as lists.
                bool takesList = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>);
                control = 0;
                return takesList;
            }

            private static bool getNumberGroupSizesPercentDecimalDigits(ref int state, ref int control, ref int target, ref object scratch, MethodInfo method)
            {
                bool matches = false;
                control = 0;
                return matches;
            }

            private static bool VARFLAGFHIDDENgetOwnerThreadID(ref int state, ref int control, ref int target, ref object scratch, MethodInfo method)
            {
                bool matches = false;
                control = 0;
                return matches;
            }

            private static string ByRefLinux(ref int state, ref int control, ref int target, Diagnostic diagnostic)
            {
                // The diagnostic text carries its location and id as well as the message.
                string text = diagnostic.ToString();
                control = 0;
                return text;
            }

            private static bool SecureStringToCoTaskMemAnsiContextAttributes(ref int state, ref int control, ref int target, Diagnostic diagnostic)
            {
                // Only errors count; warnings and info diagnostics do not block the run.
                bool isError = diagnostic.Severity == DiagnosticSeverity.Error;
                control = 0;
                return isError;
            }

            private static bool FileIOAccessgetIsAnsiClass(ref int state, ref int control, ref int target, ParameterDefinition parameter)
            {
                bool isOutput = parameter.IsOutput;
                control = 0;
                return isOutput;
            }

            private static string EventChannelTypeTypeHandle(ref int state, ref int control, ref int target, XElement element)
            {
                // Surrounding whitespace is removed, so indented XML values still compare and
                // resolve correctly.
                string value = element.Value.Trim();
                control = 0;
                return value;
            }

            private static bool AddSentinelGetTextElement(ref int state, ref int control, ref int target, ParameterDefinition parameter)
            {
                bool isOutput = parameter.IsOutput;
                control = 0;
                return isOutput;
            }

            private static bool getChannelDataTaskToApm(ref int state, ref int control, ref int target, ref object scratch, MethodInfo method)
            {
                int hasTwoParameters = (method.GetParameters().Length == 2) ? 1 : 0;
                // Exactly two parameters gives 15 and any other count gives 18. This guards the
                // later reads of the second parameter.
                int nextState = (hasTwoParameters + -1) * -1 * 3 + 15;
                state = nextState;
                bool result = default;
                return result;
            }

            private static bool MixedgetUnderlyingSystemType(ref int state, ref int control, ref int target, ref object scratch, MethodInfo method)
            {
                int notGeneric = (method.GetParameters()[1].ParameterType.IsGenericType) ? 0 : 1;
                // A generic second parameter type gives 17 and any other gives 18. This check must
                // come before GetGenericTypeDefinition, which throws on a non-generic type.
                int nextState = notGeneric * 1 + 17;
                state = nextState;
                bool result = default;
                return result;
            }
        }

        private sealed partial class DateTimeFormatInfoScannergetCatchType
        {
            private static bool getSourceInterfaceIsCompatibilityBehaviorDefined(ref int state, ref int control, ref int target, string path, CodeIDECSharpComponent.DateTimeFormatInfoScannergetCatchType closure)
            {
                string fileName = Path.GetFileName(path);
                // Only the file name is compared, so files with the same name in different folders
                // count as the same file.
                bool differs = fileName != closure.ReturnXmlElementNamelocalFinally;
                control = 0;
                return differs;
            }

            static DateTimeFormatInfoScannergetCatchType() => DataCollectorSynchronize();
        }

        // Security: the component steps below name members and types that no file declares; they
        // are not built.
#if COMPONENT_STEPS_LEFT_OUT
        private static string StoreAssemblyEnumerationSingleProducerSingleConsumerQueue(ref int state, ref int control, ref int target, Exception exception, ref CodeIDECSharpComponent.DateTimeFormatInfoScannergetCatchType closure, ref object scratch, ref string folder, ref HashSet<string> seen, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> references, ref List<string> found, ref string[] parts, ref int count, ref string file, ref string name, ref List<string>.Enumerator referenceEnumerator, ref string reference, ref List<string> result, ref List<string> extra, ref string path, ref string directory, ref string fileName, ref List<string> list, string root)
        {
            int hasNext = fileEnumerator.MoveNext() ? 1 : 0;
            // A further file gives 1 * -2 + 278 = 276 and an exhausted enumerator gives 278.
            int nextState = hasNext * -2 + 278;
            state = nextState;
            return default(string);
        }

        private static void getHasInfoGetter(ref int state, ref int control, ref int target, Exception exception, ref string source, ref Exception caughtError, ref object scratch, ref bool hasErrors, ref List<ParameterDefinition> parameters, ref List<ParameterDefinition> parameterCopy, ref string parameterName, ref List<ParameterDefinition>.Enumerator parameterEnumerator, ref ParameterDefinition parameter, ref ParameterDefinition currentParameter, ref DefaultInterpolatedStringHandler nameBuilder, ref string typeName, ref int index, ref string inputName, ref string outputName, ref string accessText, ref string declaration, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string line, ref DefaultInterpolatedStringHandler lineBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref DefaultInterpolatedStringHandler returnBuilder, ref string member, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler setterBuilder, ref DefaultInterpolatedStringHandler getterBuilder, ref string snippet, ref int lineNumber, ref DefaultInterpolatedStringHandler messageBuilder, ref string template, ref int position, ref List<string> lines, ref List<string> usings, ref string[] sourceLines, ref int lineIndex, ref string header, ref string body, ref string footer, ref string wrapped, ref (int, int) span, ref DefaultInterpolatedStringHandler errorBuilder, ref string assemblyPath, ref string assemblyName, ref XDocument packageDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string packageFile, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // This jump always resumes at 363 through the handler path marked by control 5.
            control = 5;
            target = 363;
        }

        private static void millisecondsTimeoutGetOneYearLocalFromUtc(ref int state, ref int control, ref int target)
        {
            control = 0;
        }

        private static List<string> IsImportwrittenSoFar(ref int state, ref int control, ref int target, Exception exception, ref List<string> result, ref object scratch, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            (string, string) current = pairEnumerator.Current;
            pair = current;
            string found = GhostWriter.src.TRACEPROVIDERINSTANCEINFOgetAsUi.CurrentValuesetLocked.getEnabledManualResetEventSlim(pair.Item1, pair.Item2);
            resolved = found;
            int missing = resolved != null ? 0 : 1;
            // A resolved path gives state 108, and a null result, meaning the pair could not be
            // resolved, gives 110.
            int nextState = missing * 2 + 108;
            state = nextState;
            return default(List<string>);
        }

        private static void LogicalCallContextCreatorOwnerSid(ref int state, ref int control, ref int target, Exception exception, ref object instance, ref object[] arguments, ref object[] invokeArguments, ref int count, ref int index, ref object value, ref Type type, ref object targetObject, ref MethodInfo method, ref object[] callArguments, ref MethodInfo getter, ref object result, ref Type resultType, ref object output, ref MethodInfo setter, ref object[] setterArguments, ref object[] outputArguments, ref List<ParameterDefinition> outputParameters, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = 189;
        }

        private static void SetValueDirectgetGenericParameterAttributes(ref int state, ref int control, ref int target, ref object scratch, ref string folder, ref string name, ref string className, ref string namespaceName, ref string header, ref string usings, ref string members, ref string body, ref string footer, ref string filePath, ref string content, ref string existing, ref string backup, ref string directory, ref string projectName, ref string projectPath, ref string projectFile, ref string templateText, ref string text, ref string output, ref DefaultInterpolatedStringHandler pathBuilder, ref string tempFolder, ref Guid id, ref string tempFile, ref DefaultInterpolatedStringHandler nameBuilder, ref string editor, ref string arguments, ref string result, string source, string extension, CodeIDECSharpComponent component)
        {
            // An existing file gives 35 and a missing one gives 34.
            int fileState = ((File.Exists(filePath)) ? 1 : 0) * 1 + 34;
            state = fileState;
        }

        private static void EmitToTitleCase(ref int state, ref int control, ref int target, Exception exception, ref object instance, ref object[] arguments, ref object[] invokeArguments, ref int count, ref int index, ref object value, ref Type type, ref object targetObject, ref MethodInfo method, ref object[] callArguments, ref MethodInfo getter, ref object result, ref Type resultType, ref object output, ref MethodInfo setter, ref object[] setterArguments, ref object[] outputArguments, ref List<ParameterDefinition> outputParameters, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Only the exception message is reported on the component; the stack trace is not
            // shown.
            Exception caught = exception;
            error = caught;
            ((GH_ActiveObject)component).AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error.Message);
            control = 6;
            target = 209;
        }

        private static void OnSerializedAttributeSystemTime(ref int state, ref int control, ref int target, Exception exception, ref string source, ref Exception caughtError, ref object scratch, ref bool hasErrors, ref List<ParameterDefinition> parameters, ref List<ParameterDefinition> parameterCopy, ref string parameterName, ref List<ParameterDefinition>.Enumerator parameterEnumerator, ref ParameterDefinition parameter, ref ParameterDefinition currentParameter, ref DefaultInterpolatedStringHandler nameBuilder, ref string typeName, ref int index, ref string inputName, ref string outputName, ref string accessText, ref string declaration, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string line, ref DefaultInterpolatedStringHandler lineBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref DefaultInterpolatedStringHandler returnBuilder, ref string member, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler setterBuilder, ref DefaultInterpolatedStringHandler getterBuilder, ref string snippet, ref int lineNumber, ref DefaultInterpolatedStringHandler messageBuilder, ref string template, ref int position, ref List<string> lines, ref List<string> usings, ref string[] sourceLines, ref int lineIndex, ref string header, ref string body, ref string footer, ref string wrapped, ref (int, int) span, ref DefaultInterpolatedStringHandler errorBuilder, ref string assemblyPath, ref string assemblyName, ref XDocument packageDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string packageFile, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The script compiles only against the component's reference paths on top of the
            // defaults. Each path must name a loadable assembly file.
            ScriptOptions scriptOptions = ScriptOptions.Default.WithReferences((IEnumerable<string>)component.SetCachePathNetCore);
            options = scriptOptions;
            Script<object> created = CSharpScript.Create<object>(component.getLastAccessTimeResourceTypeIdString, options, null, null);
            script = created;
            // GetCompilation builds the compilation without running the script, so diagnostics are
            // available before any execution.
            Compilation built = script.GetCompilation();
            compilation = built;
            IEnumerable<Diagnostic> found = component.GetParamDefPropsStartProfile(compilation);
            diagnostics = found;
            string message = component.TaskStopsaddReflectionOnlyAssemblyResolve(diagnostics);
            errorText = message;
            int noErrors = (string.IsNullOrEmpty(errorText)) ? 1 : 0;
            // No error text gives 378 and any error text gives 377. Warnings alone count as no
            // error only if the formatter leaves the text empty for them.
            int nextState = noErrors * 1 + 377;
            state = nextState;
        }

        private static List<string> FromStringgetReturnTypeCustomAttributes(ref int state, ref int control, ref int target, Exception exception, ref List<string> result, ref object scratch, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            // Only non-null paths reach this point, so the result list never holds null entries.
            result.Add(resolved);
            state = 111;
            return default(List<string>);
        }

        private static List<string> getValueGetGuid(ref int state, ref int control, ref int target, Exception exception, ref List<string> result, ref object scratch, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string resolved, ref Exception error, string path, CodeIDECSharpComponent component)
        {
            int missing = (entryEnumerator != null) ? 0 : 1;
            // A present enumerator gives 103 and a null one gives 104, so a missing entry set is
            // handled before any MoveNext call.
            int nextState = missing * 1 + 103;
            state = nextState;
            return default(List<string>);
        }

        private static void IBindableVectorContractException(ref int state, ref int control, ref int target, Exception exception, ref string source, ref Exception caughtError, ref object scratch, ref bool hasErrors, ref List<ParameterDefinition> parameters, ref List<ParameterDefinition> parameterCopy, ref string parameterName, ref List<ParameterDefinition>.Enumerator parameterEnumerator, ref ParameterDefinition parameter, ref ParameterDefinition currentParameter, ref DefaultInterpolatedStringHandler nameBuilder, ref string typeName, ref int index, ref string inputName, ref string outputName, ref string accessText, ref string declaration, ref DefaultInterpolatedStringHandler signatureBuilder, ref DefaultInterpolatedStringHandler argumentBuilder, ref DefaultInterpolatedStringHandler outputBuilder, ref string line, ref DefaultInterpolatedStringHandler lineBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref DefaultInterpolatedStringHandler returnBuilder, ref string member, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler setterBuilder, ref DefaultInterpolatedStringHandler getterBuilder, ref string snippet, ref int lineNumber, ref DefaultInterpolatedStringHandler messageBuilder, ref string template, ref int position, ref List<string> lines, ref List<string> usings, ref string[] sourceLines, ref int lineIndex, ref string header, ref string body, ref string footer, ref string wrapped, ref (int, int) span, ref DefaultInterpolatedStringHandler errorBuilder, ref string assemblyPath, ref string assemblyName, ref XDocument packageDocument, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string packageFile, ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) package, ref string packagePath, ref Exception loadError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            string text = template;
            char[] suffix = new char[2];
            scratch = suffix;
            ((char[])scratch)[0] = unchecked((char)(76u ^ 96u));
            ((char[])scratch)[1] = unchecked((char)(130u ^ 162u));
            int missingSuffix = text.EndsWith(new string(suffix)) ? 0 : 1;
            // A template already ending in the suffix gives 339 and one without it gives 340, so
            // the suffix is never appended twice.
            int nextState = missingSuffix * 1 + 339;
            state = nextState;
        }
#endif

        private sealed partial class setMembershipConditionTryOpenExisting
        {
            private static bool NoPropagateInheritFindReferenceInContext(ref int state, ref int control, ref int target, ref SyntaxToken identifier, ClassDeclarationSyntax declaration, CodeIDECSharpComponent.setMembershipConditionTryOpenExisting closure)
            {
                SyntaxToken name = declaration.Identifier;
                identifier = name;
                // The match uses the bare identifier text only, so the same class name in another
                // namespace also matches.
                bool matches = identifier.Text == closure.IBindableIterablegetIsTypeDef;
                control = 0;
                return matches;
            }

            static setMembershipConditionTryOpenExisting() => GetTypeForObjectGetAdjustmentRules();
        }

        private sealed partial class NoFailureLogInnerException : IEnumerable<string>, System.Collections.IEnumerable, IEnumerator<string>, System.Collections.IEnumerator, IDisposable
        {
            private static IEnumerator<string> getDynamicMethodfromInclusive(ref int state, ref int control, ref int target, ref CodeIDECSharpComponent.NoFailureLogInnerException enumerator, CodeIDECSharpComponent.NoFailureLogInnerException source)
            {
                // Each GetEnumerator call gets a fresh iterator in step 0 that shares only the
                // owner. Separate enumerations therefore never share a position.
                CodeIDECSharpComponent.NoFailureLogInnerException created = new CodeIDECSharpComponent.NoFailureLogInnerException(0);
                enumerator = created;
                enumerator.LastEventIsCanonical = source.LastEventIsCanonical;
                CodeIDECSharpComponent.NoFailureLogInnerException result = enumerator;
                control = 0;
                return result;
            }

            private static bool NotifyEventSetNumberOfFrames(ref int state, ref int control, ref int target, ref int step, ref CodeIDECSharpComponent owner, ref object scratch, ref string item, ref string current, CodeIDECSharpComponent.NoFailureLogInnerException iterator)
            {
                // While the position is below the array length this yields 1 * -3 + 10 = 7, and
                // once past the end it yields 10. An empty array goes straight to 10.
                int nextState = ((iterator.ERRORMRMMAPNOTFOUNDZoneMembershipCondition < iterator.TraceLoggingDataCollectorIsNull.Length) ? 1 : 0) * -3 + 10;
                state = nextState;
                bool result = default;
                return result;
            }

            private static bool UserQuotaHashName(ref int state, ref int control, ref int target, ref int step, ref CodeIDECSharpComponent owner, ref object scratch, ref string item, ref string current, CodeIDECSharpComponent.NoFailureLogInnerException iterator)
            {
                // The step is set to -1 while advancing, so a re-entrant MoveNext cannot resume
                // mid-item. Only after that is the position moved on and checked against the
                // length.
                iterator.GetDoubleMuiResourceTypeIdStringEntry = -1;
                iterator.ERRORMRMMAPNOTFOUNDZoneMembershipCondition = iterator.ERRORMRMMAPNOTFOUNDZoneMembershipCondition + 1;
                // This check must match the one in the first MoveNext state: 7 while items remain
                // and 10 at the end.
                int nextState = ((iterator.ERRORMRMMAPNOTFOUNDZoneMembershipCondition < iterator.TraceLoggingDataCollectorIsNull.Length) ? 1 : 0) * -3 + 10;
                state = nextState;
                bool result = default;
                return result;
            }

            private static IEnumerator<string> MaxBinaryLengthStackOverflowException(ref int state, ref int control, ref int target, ref CodeIDECSharpComponent.NoFailureLogInnerException enumerator, CodeIDECSharpComponent.NoFailureLogInnerException source)
            {
                // The source object is reused as its own enumerator and reset to step 0.
                source.GetDoubleMuiResourceTypeIdStringEntry = 0;
                CodeIDECSharpComponent.NoFailureLogInnerException reused = source;
                enumerator = reused;
                state = 26;
                IEnumerator<string> result = default(IEnumerator<string>);
                return result;
            }

            private static object UnsafeOnCompletedWindowsAccountType(ref int state, ref int control, ref int target, CodeIDECSharpComponent.NoFailureLogInnerException iterator)
            {
                string current = iterator.VARFLAGFNONBROWSABLEDynData;
                control = 0;
                return current;
            }

            private static bool SchemaTypegetBaseDirectory(ref int state, ref int control, ref int target, ref int step, ref CodeIDECSharpComponent owner, ref object scratch, ref string item, ref string current, CodeIDECSharpComponent.NoFailureLogInnerException iterator)
            {
                int currentStep = iterator.GetDoubleMuiResourceTypeIdStringEntry;
                step = currentStep;
                CodeIDECSharpComponent component = iterator.LastEventIsCanonical;
                owner = component;
                int nextState = step;
                // A step of 0, 1 or 2 is kept and any other value becomes 3; the unsigned cast
                // also sends negative steps to 3. Adding 15 gives a state from 15 to 18, so step 2
                // gives 17 and step -1 gives 18.
                nextState = nextState - (nextState - 3) * ((uint)nextState > 2u ? 1 : 0) + 15;
                state = nextState;
                bool result = default;
                return result;
            }

            private static bool DebuggerHiddenAttributeVolumeLabel(ref int state, ref int control, ref int target, ref int step, ref CodeIDECSharpComponent owner, ref object scratch, ref string item, ref string current, CodeIDECSharpComponent.NoFailureLogInnerException iterator)
            {
                // The position was already checked against the length, so this read stays in
                // range.
                string next = iterator.TraceLoggingDataCollectorIsNull[iterator.ERRORMRMMAPNOTFOUNDZoneMembershipCondition];
                current = next;
                iterator.VARFLAGFNONBROWSABLEDynData = current;
                // Step 2 records that an item has just been yielded, so the next MoveNext advances
                // instead of restarting.
                iterator.GetDoubleMuiResourceTypeIdStringEntry = 2;
                bool found = true;
                control = 0;
                return found;
            }
        }
    }
}

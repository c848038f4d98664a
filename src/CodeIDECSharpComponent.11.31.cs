using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using GhostWriter.Properties;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Text;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using EnumInstallerDeploymentMetadatasetOutputEncoding = GhostWriter.ParamInfo;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// The static constructor runs AnsiBStrNode once, before any member of this component is
        /// first used.
        /// </summary>
        // Security: the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs.
#if REPEATS_LEFT_OUT
        static CodeIDECSharpComponent() => AnsiBStrNode();
#endif

        [global::System.Serializable]
        private sealed partial class BindingRedirectsToObject
        {
            /// <summary>
            /// The parameter passes this test only when it is not an output, so it counts as an
            /// input.
            /// </summary>
            private static bool OpenSaveUIntPtrTypeInfo(ref int state, ref int exit, ref int resume, EnumInstallerDeploymentMetadatasetOutputEncoding param)
            {
                var result = !param.IsOutput;
                exit = 0;
                return result;
            }

            private static bool TextWriterGetSrcItfType(ref int state, ref int exit, ref int resume, ref object boxed, BaseTypeSyntax baseType)
            {
                var result = true;
                exit = 0;
                return result;
            }

            private static bool GetPrivate(ref int state, ref int exit, ref int resume, ref object boxed, MethodInfo method)
            {
                // This step sets state and leaves exit as it was. A method with exactly two
                // parameters gives (1 - 1) * -1 * 3 + 17 = 17. Any other count gives (0 - 1) * -1
                // * 3 + 17 = 20.
                state = ((method.GetParameters().Length == 2 ? 1 : 0) - 1) * -1 * 3 + 17;
                return default;
            }

            private static bool SortedListEnumeratorgetIsConsoleEnabled(ref int state, ref int exit, ref int resume, EnumInstallerDeploymentMetadatasetOutputEncoding param)
            {
                var result = !param.IsOutput;
                exit = 0;
                return result;
            }

            private static bool GetRuntimeResourceStringApplicationSecurityManager(ref int state, ref int exit, ref int resume, ref object boxed, MethodInfo method)
            {
                // Precondition: the method has at least two parameters, and the second is a
                // constructed generic type. Otherwise indexing throws, or GetGenericTypeDefinition
                // throws for a non-generic type. The state reached at 17 has already checked the
                // count.
                var result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                exit = 0;
                return result;
            }

            private static bool ReturnValueNameAttributeModifiers(ref int state, ref int exit, ref int resume, ref object boxed, MethodInfo method)
            {
                exit = 0;
                return false;
            }

            private static bool BindReferenceToAssemblyManifestgetRegisteredHandlers(ref int state, ref int exit, ref int resume, ref object boxed, MethodInfo method)
            {
                // A generic second parameter gives 0 * 1 + 19 = 19. A non-generic one gives 1 * 1
                // + 19 = 20. A generic type is checked here so that the List<> comparison never
                // meets a non-generic type.
                state = (method.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1) * 1 + 19;
                return default;
            }

            private static bool setProduceLegacyHmacValuesProgIdRedirectionRedirectedGuid(ref int state, ref int exit, ref int resume, Diagnostic diagnostic)
            {
                // Only Error severity counts. Warnings and info diagnostics never stop a compile
                // here.
                var result = diagnostic.Severity == DiagnosticSeverity.Error;
                exit = 0;
                return result;
            }

            private static bool CLRIReferenceArrayImplEtwSelfDescribingEventFormat(ref int state, ref int exit, ref int resume, ref object boxed, MethodInfo method)
            {
                exit = 0;
                return false;
            }

            private static bool IsSameNoGCInProgress(ref int state, ref int exit, ref int resume, ref object boxed, MethodInfo method)
            {
                // An int first parameter gives 0 * 2 + 18 = 18. Any other type gives 1 * 2 + 18 =
                // 20. Precondition: the method has at least one parameter.
                state = (method.GetParameters()[0].ParameterType == typeof(int) ? 0 : 1) * 2 + 18;
                return default;
            }

            private static bool getApplicationBaseCLRSurrogateSection(ref int state, ref int exit, ref int resume, EnumInstallerDeploymentMetadatasetOutputEncoding param)
            {
                // This is the inverse of the input tests above: true only for output parameters.
                var result = param.IsOutput;
                exit = 0;
                return result;
            }

            private static bool IsLowergetCommand(ref int state, ref int exit, ref int resume, EnumInstallerDeploymentMetadatasetOutputEncoding param)
            {
                var result = param.IsOutput;
                exit = 0;
                return result;
            }

            private static void getTransformTupleElementNamesAttribute(ref int state, ref int exit, ref int resume)
            {
                // This replaces the shared ServicePackgetCommandLineParameters instance with a new
                // one. Exit 1, not 0, tells the caller that a value was stored rather than
                // returned.
                ServicePackgetCommandLineParameters = new CodeIDECSharpComponent.BindingRedirectsToObject();
                exit = 1;
            }

            private static string GetObjectsForNativeVariantsExactBinding(ref int state, ref int exit, ref int resume, XElement element)
            {
                // Whitespace around the element text is trimmed, so indented or multi-line XML
                // values compare equal to their bare text. An element with no text gives an empty
                // string.
                var result = element.Value.Trim();
                exit = 0;
                return result;
            }

            private static bool AuditRuleFactoryDynamicPropertyHolder(ref int state, ref int exit, ref int resume, EnumInstallerDeploymentMetadatasetOutputEncoding param)
            {
                bool result = !param.IsOutput;
                exit = 0;
                return result;
            }

            private static bool getPssDYMd(ref int state, ref int exit, ref int resume, EnumInstallerDeploymentMetadatasetOutputEncoding param)
            {
                var result = param.IsOutput;
                exit = 0;
                return result;
            }

            private static bool setTreatControlCAsInputGetParameters(ref int state, ref int exit, ref int resume, ref object boxed, MethodInfo method)
            {
                // A generic method definition gives 0 * 4 + 16 = 16. A closed or non-generic
                // method gives 1 * 4 + 16 = 20.
                state = (method.IsGenericMethodDefinition ? 0 : 1) * 4 + 16;
                return default;
            }

            private static string RuntimeImageVersionTokenRestrictedDeviceGroups(ref int state, ref int exit, ref int resume, Diagnostic diagnostic)
            {
                // The full diagnostic text is used as is, including its location and id, as Roslyn
                // formats it.
                var result = diagnostic.ToString();
                exit = 0;
                return result;
            }


            private static bool SUPPORTEDEndOfLine(ref int state, ref int exit, ref int resume, EnumInstallerDeploymentMetadatasetOutputEncoding param)
            {
                var result = param.IsOutput;
                exit = 0;
                return result;
            }

            private static bool getFirstDayOfWeekStubHelpers(ref int state, ref int exit, ref int resume, ref object boxed, MethodInfo method)
            {
                // True only when the first parameter is exactly int. Precondition: at least one
                // parameter exists.
                var result = method.GetParameters()[0].ParameterType == typeof(int);
                exit = 0;
                return result;
            }
        }

        // Security: the component steps below name members and types that no file declares; they
        // are not built.
#if COMPONENT_STEPS_LEFT_OUT
        private static void getUseSaltBinarySearch(ref int state, ref int exit, ref int resume, Exception error, ref string message, ref Exception pendingError, ref object boxed, ref bool handled, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref string paramName, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref EnumInstallerDeploymentMetadatasetOutputEncoding otherParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int index5, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string sectionName, ref string xmlPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string text14, ref string codeFilePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string text15, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The whole file is read and parsed before anything else. A missing file or malformed
            // XML throws here, before the enumerator below is created.
            document = XDocument.Parse(File.ReadAllText(xmlPath));
            UCOMIEnumStringgetIsVisible.getUserMessageVectorToCollectionAdapter.getSecurityEnabledWinRTClassActivator.TaskSchedulerExceptionSynchronousAsyncResult(document);
            // The third argument is passed as true. Only the Values of the returned section are
            // walked, so keys are dropped at this point. Control moves to state 353, which
            // consumes valueEnumerator.
            valueEnumerator = UCOMIEnumStringgetIsVisible.getUserMessageVectorToCollectionAdapter.getSecurityEnabledWinRTClassActivator.ChannelPriorityRunning(document, sectionName, true).Values.GetEnumerator();
            state = 353;
        }

        private static string CustomConstantAttributeOnCompleted(ref int state, ref int exit, ref int resume, ref List<Diagnostic> errors, ref object boxed, ref string text, ref DefaultInterpolatedStringHandler builder, IEnumerable<Diagnostic> diagnostics)
        {
            // The text built so far is returned unchanged. The diagnostics argument is not read in
            // this step.
            var result = text;
            exit = 0;
            return result;
        }

        private static string getMonitoringSurvivedMemorySizeEvidence(ref int state, ref int exit, ref int resume, Exception error, ref MLangEncoderRangeWorker worker, ref object boxed, ref string text1, ref HashSet<string> seen, ref List<string> lines1, ref List<string>.Enumerator lineEnumerator, ref List<string> lines2, ref List<string> lines3, ref string[] parts, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator otherEnumerator, ref string text4, ref List<string> lines4, ref List<string> lines5, ref string text5, ref string text6, ref string text7, ref List<string> resultLines, string input)
        {
            // Iteration starts over lines4, not lines1. Control moves to state 277, which advances
            // lineEnumerator.
            lineEnumerator = lines4.GetEnumerator();
            state = 277;
            return default;
        }

        private static string GCSettingsgetModuleHandle(ref int state, ref int exit, ref int resume, Exception error, ref MLangEncoderRangeWorker worker, ref object boxed, ref string text1, ref HashSet<string> seen, ref List<string> lines1, ref List<string>.Enumerator lineEnumerator, ref List<string> lines2, ref List<string> lines3, ref string[] parts, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator otherEnumerator, ref string text4, ref List<string> lines4, ref List<string> lines5, ref string text5, ref string text6, ref string text7, ref List<string> resultLines, string input)
        {
            // The result lines are joined with the platform newline. An empty list gives an empty
            // string, and a single line is returned with no trailing newline.
            var result = string.Join(Environment.NewLine, resultLines);
            exit = 0;
            return result;
        }

        private static void UnadvisesetNativeDigits(ref int state, ref int exit, ref int resume, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> inputs, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> outputs, ref int count, ref int index, ref Type type1, ref IGH_Param param1, ref object boxed, ref IGH_Param param2, ref int count2, ref int index2, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, CodeIDECSharpComponent component)
        {
            // The index is advanced before the bound check, so the check at the next step sees the
            // new value.
            index = index + 1;
            // While index is still below the component's NormalIMethodReturnMessage.Count, the
            // state is 1 * -9 + 184 = 175, which loops back. Once index reaches Count, the state
            // is 184.
            state = (index < component.NormalIMethodReturnMessage.Count ? 1 : 0) * -9 + 184;
        }

        private static void opLessThanBuiltinPrintOperatorsSid(ref int state, ref int exit, ref int resume, Exception error, ref string text1, ref object boxed, ref string text2, ref string text3, ref CancellationToken cancellationToken, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> currentEntry, ref string key, ref string value, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            exit = 0;
        }

        private static void getPrivateBinPathProbeCancellationToken(ref int state, ref int exit, ref int resume, Exception error, ref object instance, ref object[] args1, ref object[] args2, ref int index1, ref int index2, ref object target1, ref Type type1, ref object target2, ref MethodInfo method1, ref object[] args3, ref MethodInfo method2, ref object target3, ref Type type2, ref object target4, ref MethodInfo method3, ref object[] args4, ref object[] args5, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> parameters, ref int index3, ref int index4, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Exit 3 with resume 236 sends control to the shared continuation at 236 rather than
            // returning directly. The handler below uses the same pair.
            exit = 3;
            resume = 236;
        }

        private static List<string> FilterTypeNameIgnoreCaseUnwrapPromise(ref int state, ref int exit, ref int resume, Exception error, ref List<string> result, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> currentEntry, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string text, ref Exception caught, string input, CodeIDECSharpComponent component)
        {
            // While pairs remain, the state is 1 * -5 + 110 = 105, which processes currentPair.
            // When the enumerator is exhausted, the state is 110.
            state = (pairEnumerator.MoveNext() ? 1 : 0) * -5 + 110;
            return default;
        }

        private static void CopyToPersistence(ref int state, ref int exit, ref int resume, Exception error, ref string message, ref Exception pendingError, ref object boxed, ref bool handled, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref string paramName, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref EnumInstallerDeploymentMetadatasetOutputEncoding otherParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int index5, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string sectionName, ref string xmlPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string text14, ref string codeFilePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string text15, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // An existing code file gives state 357. A missing one gives 0 + ... so 1 * 2 + 357 =
            // 359.
            state = (File.Exists(codeFilePath) ? 0 : 1) * 2 + 357;
        }

        private static bool AnsiApplicationName(ref int state, ref int exit, ref int resume, Exception error, ref object boxed, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool hasErrors, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // Deserialisation is handed to the base class's Read through the helper, and its success flag is
            // returned as is.
            var result = component.ReadThroughBase(reader);
            exit = 0;
            return result;
        }

        private static void ResultDispatchWrapper(ref int state, ref int exit, ref int resume, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string filePath, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref DefaultInterpolatedStringHandler builder1, ref string text20, ref Guid id, ref string text21, ref DefaultInterpolatedStringHandler builder2, ref string text22, ref string text23, ref string text24, ref string text25, string argument1, string argument2, CodeIDECSharpComponent component)
        {
            // An existing file gives 1 * 1 + 32 = 33. A missing one gives 32.
            state = (File.Exists(filePath) ? 1 : 0) * 1 + 32;
        }

        private static GH_Exposure DebuggerStepperBoundaryAttributeCurrencyDecimalDigits(ref int state, ref int exit, ref int resume)
        {
            // The component is listed in the tertiary section of its toolbar panel.
            var exposure = GH_Exposure.tertiary;
            exit = 0;
            return exposure;
        }

        private static List<EnumInstallerDeploymentMetadatasetOutputEncoding> ExceptionHandlerShouldExitCurrentIteration(ref int state, ref int exit, ref int resume, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> result, ref string code, ref string[] lines, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax constructorMethodDecl, ref Dictionary<string, string> descriptions, ref string text, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isItem, CodeIDECSharpComponent component)
        {
            parameter = parameterEnumerator.Current;
            identifier = parameter.Identifier;
            parameterName = identifier.Text;
            // The default token means this symbol lookup cannot be cancelled.
            cancellationToken = default;
            // Precondition: the parameter belongs to the tree that model was built from. A
            // parameter from another tree makes the lookup fail.
            parameterType = model.GetDeclaredSymbol(parameter, cancellationToken).Type;
            // Every parameter starts as item access. The states that follow raise it to list or
            // tree only after inspecting the named type.
            access = GH_ParamAccess.item;
            namedType = parameterType as INamedTypeSymbol;
            // A named type such as List<T> gives state 153, where its type arguments are examined.
            // Arrays, pointers and type parameters are not INamedTypeSymbol and go to 154.
            state = (namedType != null ? 0 : 1) * 1 + 153;
            return default;
        }

        private static void AssemblyPathLockDefaultConstructorConstraint(ref int state, ref int exit, ref int resume, Exception error, ref object instance, ref object[] args1, ref object[] args2, ref int index1, ref int index2, ref object target1, ref Type type1, ref object target2, ref MethodInfo method1, ref object[] args3, ref MethodInfo method2, ref object target3, ref Type type2, ref object target4, ref MethodInfo method3, ref object[] args4, ref object[] args5, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> parameters, ref int index3, ref int index4, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The exception is kept in caught and its message is shown on the component as an
            // Error. Execution then carries on at 236 instead of rethrowing.
            caught = error;
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, caught.Message);
            exit = 3;
            resume = 236;
        }

        private static List<string> RoleClaimProvidergetSignedFile(ref int state, ref int exit, ref int resume, Exception error, ref List<string> result, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> currentEntry, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string text, ref Exception caught, string input, CodeIDECSharpComponent component)
        {
            // The pair enumerator is disposed before leaving with exit 4, so its resources are
            // released on this path as well.
            pairEnumerator.Dispose();
            exit = 4;
            return default;
        }

        private static void ObjRefGetApplicationComponentManifest(ref int state, ref int exit, ref int resume, Exception error, ref string message, ref Exception pendingError, ref object boxed, ref bool handled, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref string paramName, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref EnumInstallerDeploymentMetadatasetOutputEncoding otherParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int index5, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string sectionName, ref string xmlPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string text14, ref string codeFilePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string text15, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // An empty buffer is used, so text8 starts as an empty string with index3 at 0. The
            // building loop at state 333 then begins from nothing.
            char[] empty = new char[0];
            boxed = empty;
            text8 = new string(empty);
            index3 = 0;
            state = 333;
        }

        private static void elemdescFuncgetAsCy(ref int state, ref int exit, ref int resume, Exception error, ref string message, ref Exception pendingError, ref object boxed, ref bool handled, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> inputParams, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding> outputParams, ref string paramName, ref List<EnumInstallerDeploymentMetadatasetOutputEncoding>.Enumerator paramEnumerator, ref EnumInstallerDeploymentMetadatasetOutputEncoding currentParam, ref EnumInstallerDeploymentMetadatasetOutputEncoding otherParam, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int index5, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string sectionName, ref string xmlPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string text14, ref string codeFilePath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) currentPair, ref string text15, ref Exception innerError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // This step does no work of its own. It only moves control on to state 371.
            state = 371;
        }
#endif
    }
}

/*
 * These are single steps of a state machine inside CodeIDECSharpComponent, written as static
 * methods. Every step receives the machine's shared variables by ref, does one small piece of
 * work, and then either writes the number of the next step into state or sets resumeState and
 * nextState. The steps cover several jobs: enumerating key/value templates from an XDocument,
 * registering Grasshopper input parameters from component.InvokeMethodgetTotalDays, testing
 * whether a file sits directly in a folder, walking directory entries, unwrapping reflection
 * exceptions and re-reading the component from a GH_IReader. Because a step's local values only
 * survive through the ref arguments, callers must pass the same variables to every step of one
 * run.
 */
namespace GhostWriter
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Drawing;
    using System.Runtime;
    using System.Reflection;
    using System.Threading;
    using DrawingCSharp = System.Drawing.Color;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Media;
    using Grasshopper;
    using Microsoft.CSharp;
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Types;
    using Rhino.Geometry;
    using Rhino.Runtime;
    using Microsoft.CodeAnalysis;
    using Microsoft.CodeAnalysis.CSharp;
    using Microsoft.CodeAnalysis.CSharp.Syntax;
    using Microsoft.CodeAnalysis.Scripting;
    using ETO = Eto.Forms;
    using Grasshopper.Kernel.Attributes;
    using System.Runtime.CompilerServices;

    using GH_IO.Serialization;
    using Grasshopper.Kernel.Parameters;
    using System.Xml.Linq;
    using SSS = Microsoft.CodeAnalysis.SignalSpaceSeparator;
    using SEP = Microsoft.CodeAnalysis.SEPSecondSuffFileOptions;

    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Opens the template walk. It asks for a (string, string) pair sequence built from
        /// document, keeps its enumerator and jumps to step 366, where the pairs are consumed.
        /// </summary>
        private static void FormatterAlgorithmStructureToPtr(ref int state, ref int resumeState, ref int nextState, System.Exception exception, ref string text, ref System.Exception caughtException, ref object boxed, ref bool succeeded, ref List<SSS.setTreatControlCAsInputAudit> inputs, ref List<SSS.setTreatControlCAsInputAudit> outputs, ref string source, ref List<SSS.setTreatControlCAsInputAudit>.Enumerator auditEnumerator, ref SSS.setTreatControlCAsInputAudit audit, ref SSS.setTreatControlCAsInputAudit currentAudit, ref string name, ref int inputIndex, ref string typeName, ref string description, ref string accessText, ref string nickName, ref string optionalText, ref string defaultValue, ref int count, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string trimmed, ref int position, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string header, ref string body, ref string footer, ref string className, ref System.ValueTuple<int, int> range, ref string prefix, ref string suffix, ref System.Xml.Linq.XDocument document, ref global::System.Collections.Generic.IEnumerator<string> elementEnumerator, ref string element, ref string value, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> pairEnumerator, ref global::System.ValueTuple<string, string> pair, ref string key, ref global::System.Exception innerException, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, 
            ref global::Microsoft.CodeAnalysis.Compilation compilation, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string code, ref global::System.Threading.CancellationToken cancellationToken, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref global::System.Reflection.MethodInfo method, ref global::System.Exception lastException, CodeIDECSharpComponent component)
        {
            // The enumerator is created here but not advanced. The first MoveNext belongs to a
            // later step, so an empty document produces no pair rather than failing at this point.
            IEnumerator<(string, string)> templates = global::Microsoft.CodeAnalysis.setWrapNonExceptionThrowsGetHashFromBlob.getEnforceJapaneseEraYearRangesTop.ReplacementCulturesCommonTemplates(
                    document).GetEnumerator();

            // Storing the enumerator in the ref slot is what lets later steps reach it. A local
            // copy would be lost when this method returns.
            pairEnumerator = templates;

            state = 366;
        }

        private static void IMapViewgetdefaultPermissionSetID(ref int state, ref int resumeState, ref int nextState, System.Exception exception, ref string text, ref object boxed, ref string key, ref string value, ref System.Threading.CancellationToken cancellationToken, ref global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref global::System.Collections.Generic.KeyValuePair<string, string> pair, ref string name, ref string path, ref string content, ref string result, CodeIDECSharpComponent component)
        {
            // Loop test for a key/value enumerator. MoveNext true gives 1 * -18 + 71 = 53, the
            // step that handles the current pair. False gives 0 * -18 + 71 = 71, the exit once the
            // sequence is exhausted.
            state = (pairEnumerator.MoveNext() ? 1 : 0) * -18 + 71;
        }

        private static void BestFitUseAssemTimerQueueTimer(ref int state, ref int resumeState, ref int nextState, ref List<SSS.setTreatControlCAsInputAudit> inputs, ref List<SSS.setTreatControlCAsInputAudit> outputs, ref int registered, ref int index, ref Type paramType, ref IGH_Param param, ref object boxed, ref IGH_Param createdParam, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param createdOutput, CodeIDECSharpComponent component)
        {
            // Compares the component's registered output parameters with the parsed outputs list.
            // More registered outputs than parsed gives 1 * -2 + 174 = 172. Equal or fewer gives
            // 174.
            state = (component.Params.Output.Count > outputs.Count ? 1 : 0) * -2 + 174;
        }

        /// <summary>
        /// Cleanup step for the audit list enumeration.
        /// </summary>
        private static void BadSignaturePrevStack(ref int state, ref int resumeState, ref int nextState, System.Exception exception, ref string text, ref System.Exception caughtException, ref object boxed, ref bool succeeded, ref List<SSS.setTreatControlCAsInputAudit> inputs, ref List<SSS.setTreatControlCAsInputAudit> outputs, ref string source, ref List<SSS.setTreatControlCAsInputAudit>.Enumerator auditEnumerator, ref SSS.setTreatControlCAsInputAudit audit, ref SSS.setTreatControlCAsInputAudit currentAudit, ref string name, ref int inputIndex, ref string typeName, ref string description, ref string accessText, ref string nickName, ref string optionalText, ref string defaultValue, ref int count, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string trimmed, ref int position, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string header, ref string body, ref string footer, ref string className, ref System.ValueTuple<int, int> range, ref string prefix, ref string suffix, ref System.Xml.Linq.XDocument document, ref global::System.Collections.Generic.IEnumerator<string> elementEnumerator, ref string element, ref string value, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> pairEnumerator, ref global::System.ValueTuple<string, string> pair, ref string key, ref global::System.Exception innerException, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, 
            ref global::Microsoft.CodeAnalysis.Compilation compilation, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string code, ref global::System.Threading.CancellationToken cancellationToken, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref global::System.Reflection.MethodInfo method, ref global::System.Exception lastException, CodeIDECSharpComponent component)
        {
            // Disposes the List enumerator once iteration over the audit list is finished or
            // abandoned. It does not touch state; resumeState carries on instead.
            auditEnumerator.Dispose();

            // Leaves the step selected through resumeState (3) rather than state, so control
            // continues on the path that follows a finally-style block.
            resumeState = 3;
        }

        /// <summary>
        /// Loop body of the item collection. It appends the current item to the result list and
        /// returns to step 109, which fetches the next element. The null return value is a
        /// placeholder; the real result is items.
        /// </summary>
        private static List<string> ToUnixTimeMillisecondsGetFileNameWithoutExtension(ref int state, ref int resumeState, ref int nextState, System.Exception exception, ref global::System.Collections.Generic.List<string> items, ref object boxed, ref global::System.Threading.CancellationToken cancellationToken, ref global::System.Xml.Linq.XDocument document, ref global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref global::System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> tupleEnumerator, ref global::System.ValueTuple<string, string> tuple, ref string item, ref global::System.Exception caughtException, string path, CodeIDECSharpComponent component)
        {
            // The item is added as is. Duplicates and null strings are kept, because List.Add does
            // no filtering.
            items.Add(item);
            state = 109;
            return default;
        }

        /// <summary>
        /// Unconditional jump to step 415. The false return value carries no meaning because only
        /// state is read.
        /// </summary>
        private static bool KeysNormalizedDirectoryObjectSecurity(ref int state, ref int resumeState, ref int nextState, System.Exception exception, ref string path, ref object boxed, ref HashSet<string> names, ref SEP.DeclaredOnlyGetInterfaceMap options, ref IEnumerator<string> nameEnumerator, ref string name, ref string file, ref bool found, CodeIDECSharpComponent component)
        {
            state = 415;
            return default;
        }

        /// <summary>
        /// Final step of the folder-membership check. It hands back the result computed earlier and
        /// clears resumeState, so nothing further is pending after return.
        /// </summary>
        private static bool ReflectionOnlyLoadingEraToken(ref int state, ref int resumeState, ref int nextState, System.Exception exception, ref string folder, ref string folderPath, ref string filePath, ref bool result, ref string fileName, ref object boxed, CodeIDECSharpComponent component, string path)
        {
            var p = result;
            resumeState = 0;
            return p;
        }

        /// <summary>
        /// Schedules step 236 through nextState while resumeState 4 marks how to continue. No data
        /// is touched here.
        /// </summary>
        private static void VariantTypegetUniqueKeyContainerName(ref int state, ref int resumeState, ref int nextState, System.Exception exception, ref object boxed, ref object[] arguments, ref object[] parameters, ref int index, ref int count, ref object target, ref Type type, ref object instance, ref global::System.Reflection.MethodInfo method, ref object[] methodArguments, ref global::System.Reflection.MethodInfo setter, ref object value, ref Type valueType, ref object result, ref global::System.Reflection.MethodInfo getter, ref object[] getterArguments, ref object[] outputArguments, ref List<SSS.setTreatControlCAsInputAudit> outputs, ref int outputIndex, ref int outputCount, ref global::Grasshopper.Kernel.GH_ParamAccess access, ref global::System.Reflection.TargetInvocationException invocationException, ref global::System.Exception caughtException, CodeIDECSharpComponent component, global::Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            resumeState = 4;
            nextState = 236;
        }

        /// <summary>
        /// Branch on found. True gives 0 * 1 + 131 = 131 and false gives 1 * 1 + 131 = 132, so a
        /// matching class is handled at 131 and the not-found case at 132.
        /// </summary>
        private static bool RemotingConfigurationXmlNsForClrTypeWithNs(ref int state, ref int resumeState, ref int nextState, 
            Exception exception, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, 
                ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, 
                    ref bool found, ref bool isDerived, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, 
                        ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol candidate, ref bool matches, 
                            ref global::System.Exception caughtException, ref string message, string source)
        {
            state = (found ? 0 : 1) * 1 + 131;
            return default;
        }

        /// <summary>
        /// Checks whether the inputs text is empty so the code generator can skip the parameter
        /// section.
        /// </summary>
        private static void getSectionNameEuropeanNumberSeparator(ref int state, ref int resumeState, ref int nextState, ref object boxed, 
            ref string name, ref string nickName, ref string description, ref string category, ref string subCategory, 
            ref string author, ref string version, ref string iconName, ref string header, ref string footer, ref string template, ref string typeName, ref string methodName, ref string className, ref string namespaceName, ref string usings, ref string inputs, ref string outputs, ref string summary, ref string code, ref string message, ref Guid guid, ref string prefix, ref string suffix, ref string body, ref string path, ref string result, string source, string title, CodeIDECSharpComponent component)
        {
            // The empty char array builds an empty string for the comparison below. The same array
            // is also left in boxed, which other steps share.
            char[] empty = new char[] { };
            boxed = empty;
            // The == operator on strings compares contents. Empty inputs give 0 * 1 + 29 = 29, and
            // any other text, including null, gives 30.
            state = (inputs == new string(empty) ? 0 : 1) * 1 + 29;
        }

        /// <summary>
        /// Records a successful match and then takes the same branch test as step 92. Since found
        /// has just been set to true, the result here is always 131.
        /// </summary>
        private static bool GetCachedSoapAttributeGetDeploymentComponentManifest(ref int state, ref int resumeState, ref int nextState, System.Exception exception, ref object boxed, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool isDerived, ref global::System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol candidate, ref bool matches, ref System.Exception caughtException,  ref string message, string source)
        {
            found = true;
            state = (found ? 0 : 1) * 1 + 131;

            return default;
        }

        /// <summary>
        /// Returns a new ParentWindowHandleApplicationEvidence as the string sequence, with its
        /// getCursorVisibleOptional member pointing at this component. What it yields is decided by
        /// that type, and resumeState 0 ends this step's pending work.
        /// </summary>
        private static IEnumerable<string> AddAlgorithmInvalidOperationEmptyQueue(ref int state, ref int resumeState, ref int nextState, CodeIDECSharpComponent component)
        {
            IEnumerable<string> p = new ParentWindowHandleApplicationEvidence(-2)
            { getCursorVisibleOptional = component };
            resumeState = 0;
            return p;
        }

        /// <summary>
        /// Input registration, first half. It maps the declared type of entry index in
        /// component.InvokeMethodgetTotalDays to a parameter Type, which step 184's sibling
        /// (DeleteSubdirectoriesAndFilesNewKeyset) later instantiates.
        /// </summary>
        private static void UserProfileCreateActContextParametersSourceDefinitionAppid(ref int state, ref int resumeState, ref int nextState, ref List<SSS.setTreatControlCAsInputAudit> inputs, ref List<SSS.setTreatControlCAsInputAudit> outputs, ref int registered, ref int index, ref Type paramType, ref IGH_Param param, ref object boxed, ref IGH_Param createdParam, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param createdOutput, CodeIDECSharpComponent component)
        {
            // The result depends only on that entry's Type value. An entry with an unmappable type
            // is whatever the helper returns, and paramType simply takes it.
            Type Ptr = SSS.IdOpssetNumberDecimalSeparator.MutexCleanupInfoTypeLibVarFlags(component.InvokeMethodgetTotalDays[index].Type);
            {
                paramType = Ptr;

                // Because ~0 is -1, the expression is ((cond ? 1 : 0) - 1) * -3 + 177. When
                // registered is below Params.Input.Count this gives 177 (the parameter is already
                // present). Otherwise it gives (0 - 1) * -3 + 177 = 180, where a new parameter is
                // created.
                state = ((registered < component.Params.Input.Count ? 1 : 0) + ~0) * -1 * 3 + 177;
            }
        }

        private static void APPXFLAGSAPPXNGENgetIsPublic(ref int state, ref int resumeState, ref int nextState, System.Exception exception, ref string text, ref System.Exception caughtException, ref object boxed, ref bool succeeded, ref List<SSS.setTreatControlCAsInputAudit> inputs, ref List<SSS.setTreatControlCAsInputAudit> outputs, ref string source, ref List<SSS.setTreatControlCAsInputAudit>.Enumerator auditEnumerator, ref SSS.setTreatControlCAsInputAudit audit, ref SSS.setTreatControlCAsInputAudit currentAudit, ref string name, ref int inputIndex, ref string typeName, ref string description, ref string accessText, ref string nickName, ref string optionalText, ref string defaultValue, ref int count, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string trimmed, ref int position, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string header, ref string body, ref string footer, ref string className, ref System.ValueTuple<int, int> range, ref string prefix, ref string suffix, ref System.Xml.Linq.XDocument document, ref global::System.Collections.Generic.IEnumerator<string> elementEnumerator, ref string element, ref string value, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> pairEnumerator, ref global::System.ValueTuple<string, string> pair, ref string key, ref global::System.Exception innerException, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, 
            ref global::Microsoft.CodeAnalysis.Compilation compilation, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string code, ref global::System.Threading.CancellationToken cancellationToken, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref global::System.Reflection.MethodInfo method, ref global::System.Exception lastException, CodeIDECSharpComponent component)
        {
            // Loop test over the parsed inputs. While inputIndex < inputs.Count the result is 1 *
            // -16 + 323 = 307, the per-input step. When the list is used up or empty it is 323.
            state = (inputIndex < inputs.Count ? 1 : 0) * -16 + 323;
        }

        /// <summary>
        /// Advances to the next entry of component.InvokeMethodgetTotalDays without creating a
        /// parameter. This is the path for entries whose parameter already exists.
        /// </summary>
        private static void setHeadersgetPermitOnlySetInstance(ref int state, ref int resumeState, ref int nextState, ref List<SSS.setTreatControlCAsInputAudit> inputs, ref List<SSS.setTreatControlCAsInputAudit> outputs, ref int registered, ref int index, ref Type paramType, ref IGH_Param param, ref object boxed, ref IGH_Param createdParam, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param createdOutput, CodeIDECSharpComponent component)
        {
            index = index + 1;

            // Same loop test as at the end of DeleteSubdirectoriesAndFilesNewKeyset. More entries
            // remain gives -9 + 184 = 175, the top of the loop, and done gives 184. For example,
            // with 3 entries and index now 3 the result is 184.
            state = (index < component.InvokeMethodgetTotalDays.Count ? 1 : 0) * -9 + 184;
        }

        /// <summary>
        /// Handler for an exception thrown while invoking the script method through reflection.
        /// </summary>
        private static void getXmlTypeNameTaskScheduled(ref int state, ref int resumeState, ref int nextState, System.Exception exception, ref object boxed, ref object[] arguments, ref object[] parameters, ref int index, 
            ref int count, ref object target, ref Type type, ref object instance,
            ref global::System.Reflection.MethodInfo method, ref object[] methodArguments, ref global::System.Reflection.MethodInfo setter, 
            ref object value, ref Type valueType, ref object result, ref global::System.Reflection.MethodInfo getter, 
            ref object[] getterArguments, ref object[] outputArguments, ref List<SSS.setTreatControlCAsInputAudit> outputs, ref int outputIndex, ref int outputCount, 
            ref global::Grasshopper.Kernel.GH_ParamAccess access, ref global::System.Reflection.TargetInvocationException invocationException, ref global::System.Exception caughtException, 
            CodeIDECSharpComponent component, 
            global::Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The cast assumes the caught exception is a TargetInvocationException. Any other
            // exception type makes this cast throw InvalidCastException.
            var Ptr = (TargetInvocationException)exception;
            {
                invocationException = Ptr;
                // Present InnerException gives 0 * 1 + 232 = 232, so the inner error can be
                // reported. A missing InnerException gives 233, which handles the wrapper itself.
                state = (invocationException.InnerException != default ? 0 : 1) * 1 + 232;
            }
        }

        /// <summary>
        /// Loop test over directory entries during the recursive file search. Entries remaining
        /// gives 1 * -6 + 276 = 270 and none gives 276. An empty entries array goes straight to
        /// 276.
        /// </summary>
        private static string IsMailNewsSaveSoapAssert(ref int state, ref int resumeState, ref int nextState, Exception exception, 
            ref FaultActorgetRootScope scope, ref object boxed, ref string root, ref HashSet<string> seen, 
            ref List<string> folders, ref List<string>.Enumerator folderEnumerator, ref List<string> files, 
            ref List<string> directories, ref string[] entries, 
            ref int entryIndex, ref string entry, ref string folder, 
            ref List<string>.Enumerator fileEnumerator, 
            ref string file, 
            ref List<string> found, ref List<string> results, 
            ref string name, ref string extension, ref string fullPath, ref List<string> collected,
            string path)
        {
            state = (entryIndex < entries.Length ? 1 : 0) * -6 + 276;

            return default;
        }

        /// <summary>
        /// Terminal step: clearing resumeState leaves nothing pending for this run.
        /// </summary>
        private static void ValueTypeFixupInfoSoapId(ref int state, ref int resumeState, ref int nextState, System.Exception exception, ref string text, ref object boxed, ref string key, ref string value, ref System.Threading.CancellationToken cancellationToken, ref global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref global::System.Collections.Generic.KeyValuePair<string, string> pair, ref string name, ref string path, ref string content, ref string result, CodeIDECSharpComponent component)
        {
            resumeState = 0;
        }

        /// <summary>
        /// Error exit of the solve path. It posts component.IsVerifiedSorterGenericArray as an
        /// Error-level runtime message on the component, which Grasshopper shows on the component.
        /// </summary>
        private static void GetPropertyPropsgetAppIdAuthority(ref int state, ref int resumeState, ref int nextState, System.Exception exception, ref object boxed, ref object[] arguments, ref object[] parameters, ref int index, 
            ref int count, ref object target, ref Type type, ref object instance,
            ref global::System.Reflection.MethodInfo method, ref object[] methodArguments, ref global::System.Reflection.MethodInfo setter, 
            ref object value, ref Type valueType, ref object result, ref global::System.Reflection.MethodInfo getter, 
            ref object[] getterArguments, ref object[] outputArguments, ref List<SSS.setTreatControlCAsInputAudit> outputs, ref int outputIndex, ref int outputCount, 
            ref global::Grasshopper.Kernel.GH_ParamAccess access, ref global::System.Reflection.TargetInvocationException invocationException, ref global::System.Exception caughtException, 
            CodeIDECSharpComponent component, 
            global::Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error,
                component.IsVerifiedSorterGenericArray);

            // resumeState 0 marks the run as finished after the message has been posted.
            resumeState = 0;
        }

        /// <summary>
        /// Terminal step of the file-reading run, which simply clears resumeState.
        /// </summary>
        private static void DigestValueSizeConvOvfIUn(ref int state, ref int resumeState, ref int nextState, System.Exception exception, ref object boxed, ref string name, ref string path, ref string folder,  ref string file, ref string content, ref string[] lines, ref string line, ref string key, ref string value, ref global::System.Exception caughtException, CodeIDECSharpComponent component)
        {
            resumeState = 0;
        }

        /// <summary>
        /// Jumps to step 91 without touching items. The null return is ignored like in the other
        /// steps.
        /// </summary>
        private static List<string> OpcodeStart(ref int state, ref int resumeState, ref int nextState, System.Exception exception, ref global::System.Collections.Generic.List<string> items, ref object boxed, ref global::System.Threading.CancellationToken cancellationToken, ref global::System.Xml.Linq.XDocument document, ref global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref global::System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string value, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> tupleEnumerator, ref global::System.ValueTuple<string, string> tuple, ref string item, ref global::System.Exception caughtException, string path, CodeIDECSharpComponent component)
        {
            state = 91;
            return default;
        }

        /// <summary>
        /// Chooses how outputs are written, based on the parameter's access mode.
        /// </summary>
        private static void CanResumeToSerializedString(ref int state, ref int resumeState, ref int nextState, System.Exception exception, ref object boxed, ref object[] arguments, ref object[] parameters, ref int index, ref int count, ref object target, ref Type type, ref object instance, ref global::System.Reflection.MethodInfo method, ref object[] methodArguments, ref global::System.Reflection.MethodInfo setter, ref object value, ref Type valueType, ref object result, ref global::System.Reflection.MethodInfo getter, ref object[] getterArguments, ref object[] outputArguments, ref List<SSS.setTreatControlCAsInputAudit> outputs, ref int outputIndex, ref int outputCount, ref Grasshopper.Kernel.GH_ParamAccess access, ref global::System.Reflection.TargetInvocationException invocationException, ref global::System.Exception caughtException, CodeIDECSharpComponent component, global::Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // Only GH_ParamAccess.tree counts here. Item and list access both take the other
            // branch.
            var p = access == GH_ParamAccess.tree;
            // With ~0 = -1: tree gives (1 - 1) * -1 + 227 = 227, and any other access gives (0 -
            // 1) * -1 + 227 = 228.
            state = ((p ? 1 : 0) + ~0) * -1 * 1 + 227;
        }

        /// <summary>
        /// Deserialization step. It passes code to getIdJoin, clears the cached members
        /// LogicalGetDataInitOnly, ScriptCode and getActionLoaderMaximum, then lets the Grasshopper
        /// base class read the stored state.
        /// </summary>
        private static bool CMSFILEHASHALGORITHMSHALease(ref int state, ref int resumeState, ref int nextState, System.Exception exception, ref object boxed, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, ref global::Microsoft.CodeAnalysis.Compilation compilation, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string code, ref bool succeeded, ref global::System.Threading.CancellationToken cancellationToken, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref global::System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            component.getIdJoin(code);

            // These members are reset before base.Read so that no value from an earlier script
            // survives into the state being loaded.
            component.LogicalGetDataInitOnly = default;

            component.ScriptCode = default;

            component.getActionLoaderMaximum = default;

            // The base reader's success flag is kept in succeeded for later steps. The method's
            // own return value is ignored.
            bool p = component.ReadThroughBase(reader);
            succeeded = p;
            // resumeState 5 and nextState 403 choose where the machine continues once the read has
            // returned.
            resumeState = 5;
            nextState = 403;
            return default;
        }

        /// <summary>
        /// A static step cannot use the base keyword, so this instance helper exposes the inherited
        /// Read to CMSFILEHASHALGORITHMSHALease. Calling component.Read instead would dispatch to
        /// this class's override, not to the base implementation.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Loop increment for the directory entries. It moves to the next entry and re-tests.
        /// </summary>
        private static string FormatAssemblyExtendedNormalizationForms(ref int state, ref int resumeState, ref int nextState, Exception exception, 
            ref FaultActorgetRootScope scope, ref object boxed, ref string root, ref HashSet<string> seen, 
            ref List<string> folders, ref List<string>.Enumerator folderEnumerator, ref List<string> files, 
            ref List<string> directories, ref string[] entries, 
            ref int entryIndex, ref string entry, ref string folder, 
            ref List<string>.Enumerator fileEnumerator, 
            ref string file, 
            ref List<string> found, ref List<string> results, 
            ref string name, ref string extension, ref string fullPath, ref List<string> collected,
            string path)
        {
            entryIndex = entryIndex + 1;
            // Entries remaining gives 1 * -6 + 258 = 252 and done gives 258. For example, with 4
            // entries and entryIndex now 4 the result is 258.
            state = (entryIndex < entries.Length ? 1 : 0) * -6 + 258;
            return default;
        }

        /// <summary>
        /// Releases the folder list enumerator after the folder loop. resumeState 3 takes over from
        /// there, and state is not changed.
        /// </summary>
        private static string KeyHandleReadChars(ref int state, ref int resumeState, ref int nextState, Exception exception,
            ref FaultActorgetRootScope scope, ref object boxed, ref string root, ref HashSet<string> seen,
            ref List<string> folders, ref List<string>.Enumerator folderEnumerator, ref List<string> files,
            ref List<string> directories, ref string[] entries,
            ref int entryIndex, ref string entry, ref string folder,
            ref List<string>.Enumerator fileEnumerator,
            ref string file,
            ref List<string> found, ref List<string> results,
            ref string name, ref string extension, ref string fullPath, ref List<string> collected,
            string path)
        {
            folderEnumerator.Dispose();
            resumeState = 3;
            return default;
        }

        /// <summary>
        /// Tests whether path is a direct child of folder. Both sides are made absolute and
        /// stripped of trailing separators so that "C:\Scripts\" and "C:\Scripts" compare equal.
        /// </summary>
        private static bool getDeclaredMethodsTokenDeviceClaimAttributes(ref int state, ref int resumeState, ref int nextState,
            Exception exception, ref string folder, ref string folderPath, ref string filePath, ref bool result, ref string fileName, ref object boxed,
            CodeIDECSharpComponent component, string path
            )
        {
            // TrimEnd removes every trailing primary or alternate separator. Without it, a folder
            // given with a trailing slash would never match.
            folderPath = Path.GetFullPath(folder).TrimEnd(new char[] {Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar});
            // A relative path is resolved against the current working directory, just as folder is
            // on the line above.
            filePath = Path.GetFullPath(path);
            // The comparison ignores case. For example, "C:\scripts\a.cs" against folder
            // "C:\Scripts\" gives 1 * 1 + 17 = 18, the match branch. A file in a subfolder, or a
            // root path whose GetDirectoryName is null, gives 17.
            state = (string.Equals(Path.GetDirectoryName(filePath)?.TrimEnd(new char[] {Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar}), folderPath, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 17;
            return default;
        }

        /// <summary>
        /// Passes the current code to getIdJoin and then schedules step 385, with resumeState 4
        /// marking how to continue.
        /// </summary>
        private static void FindFirstThreadState(ref int state, ref int resumeState, ref int nextState, System.Exception exception, ref string text, ref System.Exception caughtException, ref object boxed, ref bool succeeded, ref List<SSS.setTreatControlCAsInputAudit> inputs, ref List<SSS.setTreatControlCAsInputAudit> outputs, ref string source, ref List<SSS.setTreatControlCAsInputAudit>.Enumerator auditEnumerator, ref SSS.setTreatControlCAsInputAudit audit, ref SSS.setTreatControlCAsInputAudit currentAudit, ref string name, ref int inputIndex, ref string typeName, ref string description, ref string accessText, ref string nickName, ref string optionalText, ref string defaultValue, ref int count, ref GH_ParamAccess access, ref string line, ref int lineIndex, ref string trimmed, ref int position, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineNumber, ref string header, ref string body, ref string footer, ref string className, ref System.ValueTuple<int, int> range, ref string prefix, ref string suffix, ref System.Xml.Linq.XDocument document, ref global::System.Collections.Generic.IEnumerator<string> elementEnumerator, ref string element, ref string value, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> pairEnumerator, ref global::System.ValueTuple<string, string> pair, ref string key, ref global::System.Exception innerException, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script,
            ref global::Microsoft.CodeAnalysis.Compilation compilation, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string code, ref global::System.Threading.CancellationToken cancellationToken, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref global::System.Reflection.MethodInfo method, ref global::System.Exception lastException, CodeIDECSharpComponent component)
        {
            component.getIdJoin(code);
            resumeState = 4;
            nextState = 385;
        }

        /// <summary>
        /// Jumps back to step 109, the fetch of the next element, without adding an item.
        /// </summary>
        private static List<string> NameInvalidInvalidOperationException(ref int state, ref int resumeState, ref int nextState, Exception exception, ref List<string> items,  ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string,string>> pairEnumerator, ref KeyValuePair<string,string> pair, ref string key, ref string value, ref IEnumerator<(string,string)> tupleEnumerator, ref (string,string) tuple, ref string item, ref Exception caughtException,string path, CodeIDECSharpComponent component)
        {
            state = 109;
            return default;
        }

        /// <summary>
        /// Loop test over the collected files. MoveNext true gives 1 * -2 + 262 = 260, the per-file
        /// step, and false gives 262.
        /// </summary>
        private static string CreateTypeLockRegion(ref int state, ref int resumeState, ref int nextState, System.Exception exception, 
            ref FaultActorgetRootScope scope, ref object boxed, ref string root, ref HashSet<string> seen, 
            ref List<string> folders, ref List<string>.Enumerator folderEnumerator, ref List<string> files, 
            ref List<string> directories, ref string[] entries, 
            ref int entryIndex, ref string entry, ref string folder, 
            ref List<string>.Enumerator fileEnumerator, 
            ref string file, 
            ref List<string> found, ref List<string> results, 
            ref string name, ref string extension, ref string fullPath, ref List<string> collected,
            string path)
        {
            state = (fileEnumerator.MoveNext() ? 1 : 0) * -2 + 262;
            return default;
        }

        /// <summary>
        /// Branches on whether the script folder exists. An existing folder gives 1 * 1 + 409 = 410
        /// and a missing one gives 409.
        /// </summary>
        private static bool SelfRelativeExecuteSynchronously(ref int state, ref int resumeState, ref int nextState, 
            Exception exception, ref string path, ref object boxed, ref HashSet<string> names, 
            ref SEP.DeclaredOnlyGetInterfaceMap options, ref IEnumerator<string> nameEnumerator, 
            ref string name, ref string file, ref bool found,
            CodeIDECSharpComponent component)
        {
            state = ((component.ScriptFolderPathExist() ? 1 : 0) * 1 + 409);
            return default;
        }

        /// <summary>
        /// Input registration, second half. It creates an instance of paramType, copies the
        /// metadata of entry index onto it and registers it as a new input on the component.
        /// </summary>
        private static void DeleteSubdirectoriesAndFilesNewKeyset(ref int state, ref int resumeState, ref int nextState, ref List<SSS.setTreatControlCAsInputAudit> inputs, ref List<SSS.setTreatControlCAsInputAudit> outputs, ref int registered, ref int index, ref Type paramType, ref IGH_Param param, ref object boxed, ref IGH_Param createdParam, ref int outputIndex, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param createdOutput, CodeIDECSharpComponent component)
        {
            // paramType needs a public parameterless constructor and must implement IGH_Param.
            // Otherwise Activator.CreateInstance or the cast throws and nothing is registered.
            IGH_Param Param = (IGH_Param)Activator.CreateInstance(paramType);
            createdParam
            = Param;
            {
                // The entry's Name serves as both Name and NickName, so the two always match for
                // parameters created here.
                Param.Name = component.InvokeMethodgetTotalDays[index].Name;
                Param.NickName = component.InvokeMethodgetTotalDays[index].Name;
                // A null Description is replaced with an empty string so the parameter never
                // carries null. The empty char array is also left in boxed.
                if (null == component.InvokeMethodgetTotalDays[index].Description)
                {
                    char[] empty = new char[] { };
                    boxed = empty;
                    Param.Description = new string(empty);
                }
                else
                    Param.Description = component.InvokeMethodgetTotalDays[index].Description;
                Param.Access = component.InvokeMethodgetTotalDays[index].Access;
                Param.Optional = component.InvokeMethodgetTotalDays[index].IsOptional;
                // Registration appends the parameter to Params.Input, which raises the count
                // compared against registered in
                // UserProfileCreateActContextParametersSourceDefinitionAppid.
                component.Params.RegisterInputParam(Param);
            }
            // registered and index advance together on this path. Entries whose parameter already
            // existed only advance index, through setHeadersgetPermitOnlySetInstance.
            registered = registered + 1;
            index = index + 1;
            // Same loop test as that step. Entries remaining gives 175 and none gives 184. For
            // example, with 2 entries and index now 1 the result is 175.
            state = (index < component.InvokeMethodgetTotalDays.Count ? 1 : 0) * -9 + 184;
        }
    }
}

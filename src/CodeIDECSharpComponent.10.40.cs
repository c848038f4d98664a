using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Windows.Forms;
using Eto.Forms;
using Eto.Drawing;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Instances = Grasshopper.Instances;
using Rhino;
using Rhino.Geometry;
using Rhino.UI;
using System.IO;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Emit;
using GhostWriter.Properties;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        // Security: the component steps below name members and types that no file declares, and
        // the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs; they are
        // not built.
#if COMPONENT_STEPS_LEFT_OUT
        private static void getEncodingCCMSCPASCAL(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<DarkMagentaArrayWithSize.AsUintOem> parameters, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref string code, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator parameterEnumerator, ref DarkMagentaArrayWithSize.AsUintOem currentParameter, ref DarkMagentaArrayWithSize.AsUintOem parameter, ref DefaultInterpolatedStringHandler builder,
            ref string name, ref int index, ref string nickName, ref string description, ref string typeName, ref string accessName, ref string hint, ref string defaultValue, ref int count, ref GH_ParamAccess access, ref string label, ref int position, ref string line, ref int lineIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string header, ref string body, ref string footer, ref string source, ref (int, int) range, ref string prefix, ref string suffix, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string assemblyPath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref System.Threading.CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string output, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Output is passed to the component before the exit is recorded, so it is delivered
            // even though this step ends the pass.
            component.RightAltPressedsetPMDesignator(output);
            // Exit kind 4 together with the resume state tells the driver where to continue, here
            // state 380.
            exitKind = 4;
            resumeState = 380;
        }

        private static string userPathSetOwner(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref StringToHGlobalAutoContextMarshalException closure, ref object boxed, ref string fileName, ref HashSet<string> seen, ref List<string> paths, ref List<string>.Enumerator pathEnumerator, ref List<string> directories, ref List<string> files, ref string[] entries, ref int entryIndex, ref string entry, ref string directory, ref List<string>.Enumerator fileEnumerator, ref string file, ref List<string> found, ref List<string> matches, ref string current, ref string extension, ref string folder, ref List<string> collected, string rootPath)
        {
            // MoveNext returning true sends the machine to state 273 (1 * -2 + 275) to handle the
            // next path; false sends it to 275 once the list is used up.
            int next = ((pathEnumerator.MoveNext() ? 1 : 0) * -2) + 275;
            state = next;
            // The return value is a placeholder; callers go by the state written above, not by
            // this string.
            string returnValue = default;
            return returnValue;
        }

        private static void AccessDeniedCallbackObjectsetTaskScheduler(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string text, ref object boxed, ref string key, ref string hash, ref System.Threading.CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string name, ref string value, ref string line, ref string message, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // The hash comparison picks the next state: a match gives branch 0 (state 50), any
            // difference gives branch 1 (state 51).
            int branch;
            // A stored hash equal to the incoming one leads to state 50; a mismatch, including a
            // null on one side only, leads to state 51.
            if ((component.getHashElementsAssemblyReferenceDependentAssemblyHashValue == hash) == true)
            {
                branch = ((1 * 0) + 0);
            }
            else
            {
                branch = ((1 * 1) + 0);
            }
            int next = (branch * 1) + 50;
            state = next;
        }

        private static List<DarkMagentaArrayWithSize.AsUintOem> NewPermissionElementCanceled(ref int state, ref int exitKind, ref int resumeState, ref List<DarkMagentaArrayWithSize.AsUintOem> parameters, ref string code, ref string[] lines, ref object boxed, ref System.Threading.CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> comments, ref string summary, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOutput, CodeIDECSharpComponent component)
        {
            // The parameter list is returned as it stands; exit kind 0 marks a normal return.
            List<DarkMagentaArrayWithSize.AsUintOem> result = parameters;
            exitKind = 0;
            return result;
        }

        private static bool PARAMFLAGNONEGetFieldFromHandle(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string name, ref string first, ref string second, ref bool flag, ref string text, ref object boxed, CodeIDECSharpComponent component, string value)
        {
            // This path always yields false with a normal exit.
            bool result = false;
            exitKind = 0;
            return result;
        }

        private static void digitsGetValueNames(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<DarkMagentaArrayWithSize.AsUintOem> parameters, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref string code, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator parameterEnumerator, ref DarkMagentaArrayWithSize.AsUintOem currentParameter, ref DarkMagentaArrayWithSize.AsUintOem parameter, ref DefaultInterpolatedStringHandler builder,
            ref string name, ref int index, ref string nickName, ref string description, ref string typeName, ref string accessName, ref string hint, ref string defaultValue, ref int count, ref GH_ParamAccess access, ref string label, ref int position, ref string line, ref int lineIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string header, ref string body, ref string footer, ref string source, ref (int, int) range, ref string prefix, ref string suffix, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string assemblyPath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref System.Threading.CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string output, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // The enumerator built from the document's pairs is stored so later states can walk it
            // one pair at a time; state 361 starts that walk.
            IEnumerator<(string, string)> enumerator = LoggingLevelsCreateFromSignedFile.DefaultMemberAttributeBinaryMethodCallMessage.getSecurityIdentifierEnumerablePartitionerOptions(document).GetEnumerator();
            pairEnumerator = enumerator;
            state = 361;
        }

        private static bool GetEnvoySinkDigestMethod(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object boxed, ref System.Threading.CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool derives, ref Exception error, ref string message, string code)
        {
            // The class enumerator is disposed before leaving with exit kind 3, so it is released
            // even though the loop does not run to its end.
            classEnumerator.Dispose();
            exitKind = 3;
            bool result = default;
            return result;
        }

        private static void StatusLevelsetExecution(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<DarkMagentaArrayWithSize.AsUintOem> parameters, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref string code, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator parameterEnumerator, ref DarkMagentaArrayWithSize.AsUintOem currentParameter, ref DarkMagentaArrayWithSize.AsUintOem parameter, ref DefaultInterpolatedStringHandler builder,
            ref string name, ref int index, ref string nickName, ref string description, ref string typeName, ref string accessName, ref string hint, ref string defaultValue, ref int count, ref GH_ParamAccess access, ref string label, ref int position, ref string line, ref int lineIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string header, ref string body, ref string footer, ref string source, ref (int, int) range, ref string prefix, ref string suffix, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string assemblyPath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref System.Threading.CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string output, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // All three component fields are cleared together before moving to state 287, so no
            // stale value from an earlier run is left behind.
            component.setCancelSerializable = null;
            component.BneUnopOnesComplement = null;
            component.FixupDataIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIRED = null;
            state = 287;
        }

        private static void MethodOnTypeBuilderInstantiationReadChar(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref string text, ref Exception error, ref object boxed, ref bool flag, ref List<DarkMagentaArrayWithSize.AsUintOem> parameters, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref string code, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator parameterEnumerator, ref DarkMagentaArrayWithSize.AsUintOem currentParameter, ref DarkMagentaArrayWithSize.AsUintOem parameter, ref DefaultInterpolatedStringHandler builder,
            ref string name, ref int index, ref string nickName, ref string description, ref string typeName, ref string accessName, ref string hint, ref string defaultValue, ref int count, ref GH_ParamAccess access, ref string label, ref int position, ref string line, ref int lineIndex, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int partIndex, ref string header, ref string body, ref string footer, ref string source, ref (int, int) range, ref string prefix, ref string suffix, ref XDocument document, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string assemblyPath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref System.Threading.CancellationToken cancellation, ref ImmutableArray<Diagnostic> diagnostics, ref string output, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // This step only moves the machine on to state 290.
            state = 290;
        }

        private static List<string> TransformLeaveS(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref List<string> references, ref object boxed, ref System.Threading.CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string directory, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string reference, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            // The reference path comes from the assembly that defines GH_Component. For an
            // assembly loaded without a file this location can be empty, which the File.Exists
            // check at the next step catches.
            string location = typeof(GH_Component).Assembly.Location;
            assemblyPath = location;
            // State 91 continues with the path stored in assemblyPath.
            state = 91;
            List<string> result = default;
            return result;
        }

        private static List<DarkMagentaArrayWithSize.AsUintOem> IsNetFxLegacyManagedDeflateStreamKeyInfoElement(ref int state, ref int exitKind, ref int resumeState, ref List<DarkMagentaArrayWithSize.AsUintOem> parameters, ref string code, ref string[] lines, ref object boxed, ref System.Threading.CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> comments, ref string summary, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOutput, CodeIDECSharpComponent component)
        {
            List<DarkMagentaArrayWithSize.AsUintOem> result = parameters;
            exitKind = 0;
            return result;
        }

        private static List<string> CanReadGregorianCalendarTypes(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref List<string> references, ref object boxed, ref System.Threading.CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string directory, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string reference, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            // This step only moves on to state 109; the list it returns is not used.
            state = 109;
            List<string> result = default;
            return result;
        }

        private static List<string> GetTypeHandleSemaphoreFullException(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref List<string> references, ref object boxed, ref System.Threading.CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string directory, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string reference, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            // An existing file gives branch 0 (state 94); a missing file gives branch 1 (state
            // 97).
            int branch;
            // File.Exists returns false for null, empty or unreachable paths rather than throwing,
            // so each of those takes the missing-file branch.
            if (File.Exists(assemblyPath) == true)
            {
                branch = ((0 * 0) + 0);
            }
            else
            {
                branch = ((1 * 1) + 0);
            }
            int next = (branch * 3) + 94;
            state = next;
            List<string> result = default;
            return result;
        }

        private static void CLAIMSECURITYATTRIBUTEINFORMATIONVAssemblyReferenceFlags(ref int state, ref int exitKind, ref int resumeState, ref object boxed, ref string name, ref string nickName, ref string description, ref string category, ref string subCategory, ref string icon, ref string code, ref string usings, ref string header, ref string body, ref string footer, ref string className, ref string methodName, ref string namespaceName, ref string template, ref string current, ref string previous, ref string source, ref string target, ref string path, ref DefaultInterpolatedStringHandler builder,
            ref string guidText, ref Guid componentGuid, ref string version, ref string title, ref string summary, ref string folder, ref string fileName, string input, string output, CodeIDECSharpComponent component)
        {
            // The current text is compared with a string built from an empty char array. Equal
            // text gives state 29, anything else gives state 28.
            string currentText = current;
            char[] emptyChars = new char[0];
            object boxedChars = emptyChars;
            // The boxed slot keeps the empty array for later states.
            boxed = boxedChars;
            int next = ((currentText == new string(emptyChars)) == true ? (1 * 1) + 0 : (1 * 0) + 0) * 1 + 28;
            state = next;
        }

        private static void LaunchMediaSelectObjectHolderList(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object boxed, ref string projectPath, ref string packageName, ref string packageVersion, ref string projectText, ref XmlDocument project, ref XmlNode root, ref string include, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute includeAttribute, ref XmlNode itemGroup, ref IDisposable disposable, ref XmlElement reference, ref XmlAttribute versionAttribute, ref XmlElement newGroup, ref XmlElement newReference, ref string output, ref Exception error, CodeIDECSharpComponent component)
        {
            // A found item group gives branch 0 (state 455); a null group gives branch 1 (state
            // 458).
            int branch;
            if (itemGroup != null)
            {
                branch = ((0 * 2) + 0);
            }
            else
            {
                branch = ((1 * 1) + 0);
            }
            int next = (branch * 3) + 455;
            state = next;
        }

        private static void MoveVisibleToAllHosts(ref int state, ref int exitKind, ref int resumeState, ref List<DarkMagentaArrayWithSize.AsUintOem> inputs, ref List<DarkMagentaArrayWithSize.AsUintOem> outputs, ref int inputIndex, ref int outputIndex, ref Type inputType, ref IGH_Param inputParam, ref object boxed, ref IGH_Param oldInput, ref int inputCount, ref int outputCount, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param oldOutput, CodeIDECSharpComponent component)
        {
            // While outputIndex is below the component's count the next state is 175 (1 * -9 +
            // 184); once the index reaches the count it is 184.
            int next = (((outputIndex < component.SetFaultPtr.Count) == true ? (1 * 1) + 0 : (1 * 0) + 0) * -9) + 184;
            state = next;
        }

        private static bool ResourceLocationConstrained(ref int state, ref int exitKind, ref int resumeState, Exception caught, ref object boxed, ref System.Threading.CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool derives, ref Exception error, ref string message, string code)
        {
            // Exit kind 4 hands control back with state 135 to resume from.
            exitKind = 4;
            resumeState = 135;
            bool result = default;
            return result;
        }

        /// <summary>
        /// The static constructor runs the setup call once, before the type is first used.
        /// </summary>
        static CodeIDECSharpComponent() => setNewLinegetKeyStore();
#endif

        [Serializable]
        private sealed partial class getSponsorshipTimeoutgetHours
        {
            private static bool TokenElevationTypeGetMaxCharCount(ref int state, ref int exitKind, ref int resumeState, ref object boxed, MethodInfo method)
            {
                // The method must have at least one parameter. An empty parameter list makes the
                // index throw IndexOutOfRangeException.
                bool result = method.GetParameters()[0].ParameterType == typeof(int);
                exitKind = 0;
                return result;
            }

            private static bool RemotingsetPolicyStatement(ref int state, ref int exitKind, ref int resumeState, ref object boxed, MethodInfo method)
            {
                int branch;
                // A first parameter of type int gives branch 0 (state 18); any other type gives
                // branch 1 (state 20).
                if (method.GetParameters()[0].ParameterType == typeof(int))
                {
                    branch = ((5 * 0) + 0);
                }
                else
                {
                    branch = ((5 * 0) + 1);
                }

                int next = (branch * 2) + 18;
                state = next;
                bool result = default;
                return result;
            }

            private static bool GetActivationFactorygetAppDomainManagerAssembly(ref int state, ref int exitKind, ref int resumeState, ParamInfo parameter)
            {
                // This reports whether the parameter is marked as an output.
                bool result = parameter.IsOutput;
                exitKind = 0;
                return result;
            }

            private static void LeaseTimeVTSTREAM(ref int state, ref int exitKind, ref int resumeState)
            {
                // The single shared instance is created here; exit kind 1 marks that this step
                // produced no return value.
                FromCurrentSynchronizationContextMiddleEastFrench = new getSponsorshipTimeoutgetHours();
                exitKind = 1;
            }

            private static bool ReadBlockgetDaylightTransitionStart(ref int state, ref int exitKind, ref int resumeState, ref object boxed, BaseTypeSyntax baseType)
            {
                // Every base type is accepted; this predicate never filters.
                bool result = true;
                exitKind = 0;
                return result;
            }

            private static bool CompoundAceVar(ref int state, ref int exitKind, ref int resumeState, ParamInfo parameter)
            {
                bool result = parameter.IsOutput;
                exitKind = 0;
                return result;
            }

            private static string RightAltPressedIsNull(ref int state, ref int exitKind, ref int resumeState, Diagnostic diagnostic)
            {
                // Diagnostic.ToString gives the location, severity, id and message in one line,
                // which suits a plain error list.
                string result = diagnostic.ToString();
                exitKind = 0;
                return result;
            }

            private static bool XCertificateEventMetadata(ref int state, ref int exitKind, ref int resumeState, ParamInfo parameter)
            {
                // This is the inverse test, true only for parameters that are not outputs.
                bool result = !parameter.IsOutput;
                exitKind = 0;
                return result;
            }

            private static bool SetNativeFunctiongetNumberGroupSizes(ref int state, ref int exitKind, ref int resumeState, ParamInfo parameter)
            {
                bool result = parameter.IsOutput;
                exitKind = 0;
                return result;
            }

            private static bool PutRefDispPropertyGenericTypeParameterBuilder(ref int state, ref int exitKind, ref int resumeState, ref object boxed, MethodInfo method)
            {
                // Exactly two parameters give (1 - 1) * -1 * 3 + 17 = 17. Any other count gives (0
                // - 1) * -1 * 3 + 17 = 20.
                int next = (((method.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3) + 17;
                state = next;
                bool result = default;
                return result;
            }

            private static bool ClearMagicNumber(ref int state, ref int exitKind, ref int resumeState, ref object boxed, MethodInfo method)
            {
                // This path always rejects the method.
                bool result = false;
                exitKind = 0;
                return result;
            }

            private static bool LongPathRequiredContract(ref int state, ref int exitKind, ref int resumeState, ref object boxed, MethodInfo method)
            {
                int branch;
                // A generic method definition gives branch 0 (state 16); otherwise the branch is 3
                // - 2 = 1, giving state 20.
                if (method.IsGenericMethodDefinition)
                {
                    branch = ((4 * 0) + 0);
                }
                else
                {
                    branch = ((3 * 1) + -2);
                }

                int next = (branch * 4) + 16;
                state = next;
                bool result = default;
                return result;
            }

            private static bool setWindowWidthEmitCalli(ref int state, ref int exitKind, ref int resumeState, ParamInfo parameter)
            {
                bool result = !parameter.IsOutput;
                exitKind = 0;
                return result;
            }

            private static string IsWellKnowngetTrademark(ref int state, ref int exitKind, ref int resumeState, XElement element)
            {
                // Surrounding whitespace in the element text is removed, so indented XML content
                // compares and displays cleanly.
                string result = element.Value.Trim();
                exitKind = 0;
                return result;
            }

            private static bool SymAddressKindRTLOSVERSIONINFOEX(ref int state, ref int exitKind, ref int resumeState, Diagnostic diagnostic)
            {
                // Only errors count here; warnings and infos pass this filter as false.
                bool result = diagnostic.Severity == DiagnosticSeverity.Error;
                exitKind = 0;
                return result;
            }

            private static bool DSACryptoServiceProviderObjectHolderList(ref int state, ref int exitKind, ref int resumeState, ref object boxed, MethodInfo method)
            {
                int branch;
                // The second parameter must exist; fewer than two parameters throws. A generic
                // type gives state 19; a non-generic type gives state 20.
                if (method.GetParameters()[1].ParameterType.IsGenericType)
                {
                    branch = ((3 * 0) + 0);
                }
                else
                {
                    branch = ((2 * 1) + -1);
                }

                int next = (branch * 1) + 19;
                state = next;
                bool result = default;
                return result;
            }

            private static bool ReduceCMSTIMEUNITTYPEHOURS(ref int state, ref int exitKind, ref int resumeState, ref object boxed, MethodInfo method)
            {
                // GetGenericTypeDefinition throws InvalidOperationException on a non-generic type.
                // This test is meant to be reached only after the generic check.
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                exitKind = 0;
                return result;
            }

            private static bool WinScVars(ref int state, ref int exitKind, ref int resumeState, ParamInfo parameter)
            {
                bool result = parameter.IsOutput;
                exitKind = 0;
                return result;
            }

            private static bool RandomizedStringEqualityComparerConcurrentSetItem(ref int state, ref int exitKind, ref int resumeState, ParamInfo parameter)
            {
                bool result = !parameter.IsOutput;
                exitKind = 0;
                return result;
            }

            private static bool GenericReadCompleting(ref int state, ref int exitKind, ref int resumeState, ref object boxed, MethodInfo method)
            {
                // This path always yields false.
                bool result = false;
                exitKind = 0;
                return result;
            }
        }

        private sealed partial class StringToHGlobalAutoContextMarshalException
        {
            /// <summary>
            /// The static constructor runs its setup once per type, before any member is used.
            /// </summary>
            static StringToHGlobalAutoContextMarshalException() => InvalidOperationEmptyStackPushpush();

            private static bool getClassTypeDecryptValue(ref int state, ref int exitKind, ref int resumeState, string path, StringToHGlobalAutoContextMarshalException closure)
            {
                // This is true for every path whose file name differs from the stored one, so the
                // matching file is the one left out. The comparison is ordinal and case-sensitive.
                bool result = Path.GetFileName(path) != closure.IntersectInternalCrossContextDelegate;
                exitKind = 0;
                return result;
            }
        }

        private sealed partial class ThreadPoolGlobalsConstructorBuilder
        {
            /// <summary>
            /// The static constructor runs its setup once per type.
            /// </summary>
            static ThreadPoolGlobalsConstructorBuilder() => NumEndFormatDouble();

            private static bool EndfilterAddBinary(ref int state, ref int exitKind, ref int resumeState, ref SyntaxToken identifier, ClassDeclarationSyntax classDeclaration, ThreadPoolGlobalsConstructorBuilder closure)
            {
                SyntaxToken token = classDeclaration.Identifier;
                identifier = token;
                // The class name must equal the stored name exactly, using an ordinal,
                // case-sensitive match.
                bool result = identifier.Text == closure.ResolvedAssembliesUnsafeToString;
                exitKind = 0;
                return result;
            }
        }

        private sealed partial class SoapTypeAttributeIDynamicMessageSink : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
        {
            private static bool ResourceManagerNeutralResourcesNotFoundgetProcessorCount(ref int state, ref int exitKind, ref int resumeState, ref int iteratorState, ref CodeIDECSharpComponent owner, ref object boxed, ref string current, ref string item, SoapTypeAttributeIDynamicMessageSink iterator)
            {
                // The iterator state is set to -1 while this step runs, so a re-entrant call does
                // not resume mid-step.
                iterator.PreventClassMembersTOKENGROUPS = -1;
                iterator.ToUpperInvariantRectArray = iterator.ToUpperInvariantRectArray + 1;
                // The index advances first. While it is still below the array length the next
                // state is 11 (1 * -3 + 14); at the end it is 14.
                int next = ((iterator.ToUpperInvariantRectArray < iterator.TokenPrimaryGroupSystemConfigurationFile.Length ? 1 : 0) * -3) + 14;
                state = next;
                bool result = default;
                return result;
            }

            private static void StringToLonggetStringValue(ref int state, ref int exitKind, ref int resumeState)
            {
                // Reset is not supported; starting over requires a new enumerator.
                throw new NotSupportedException();
            }

            private static IEnumerator<string> RuntimeArgumentHandlesetCurrentCulture(ref int state, ref int exitKind, ref int resumeState, ref SoapTypeAttributeIDynamicMessageSink enumerator, SoapTypeAttributeIDynamicMessageSink source)
            {
                // Each enumeration gets a fresh iterator in state 0 that shares only the owner, so
                // two loops over the same source do not disturb each other.
                SoapTypeAttributeIDynamicMessageSink created = new(0);
                enumerator = created;
                enumerator.MathreadPos = source.MathreadPos;
                SoapTypeAttributeIDynamicMessageSink result = enumerator;
                exitKind = 0;
                return result;
            }

            private static IEnumerator VBByRefStrDynamicBaseValue(ref int state, ref int exitKind, ref int resumeState, SoapTypeAttributeIDynamicMessageSink iterator)
            {
                // The non-generic enumerator is the same object as the generic one.
                IEnumerator<string> result = iterator.__n323c416ccb3048cb4319b21e();
                exitKind = 0;
                return result;
            }

            private static bool DriveFormatTypeIdentifierAttribute(ref int state, ref int exitKind, ref int resumeState, ref int iteratorState, ref CodeIDECSharpComponent owner, ref object boxed, ref string current, ref string item, SoapTypeAttributeIDynamicMessageSink iterator)
            {
                int currentState = iterator.PreventClassMembersTOKENGROUPS;
                iteratorState = currentState;
                CodeIDECSharpComponent currentOwner = iterator.MathreadPos;
                owner = currentOwner;
                int next = iteratorState;
                // States 0, 1 and 2 map to 15, 16 and 17. Every other value, including negatives
                // (which the uint cast turns into large numbers), maps to 3 + 15 = 18. For
                // example, -1 gives 18.
                next = (next - ((next - 3) * ((uint)next > 2u ? 1 : 0))) + 15;
                state = next;
                bool result = default;
                return result;
            }
        }
    }
}

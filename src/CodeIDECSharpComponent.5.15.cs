/*
 * Holds step functions for CodeIDECSharpComponent. Each step does one small piece of work and then
 * chooses what runs next, either by writing a number into the shared state variable or by setting
 * mode and target. The caller's locals come in by reference, so code text, parameter lists,
 * enumerators and script objects carry over from one step to the next. A branching step turns its
 * condition into 0 or 1 and maps that flag to one of two state numbers with a fixed
 * multiply-and-add or XOR. The steps cover filtering compiler diagnostics, spotting changed code
 * or settings, reading Grasshopper input trees through reflection, walking Roslyn parameter lists,
 * checking files and drawing viewport wires.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using AssemblyIsPrivateAttribute = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute;
using ContractFailedEventArgsNotAPortableExecutableImage = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Keeps only the Error-severity diagnostics from compilationErrors in errors, so warnings
        /// and infos are dropped. It then sets state to 254 when there are no errors and to 255
        /// when there is at least one. The string it returns is always the default (null); its real
        /// output is the ref arguments errors and state.
        /// </summary>
        private static string IsPreAllocatedDefaultMscorlibCollectionDebugView(ref int state, ref int mode,
            ref int target, ref List<Diagnostic> errors, ref object context, ref string message,
            ref DefaultInterpolatedStringHandler messageBuilder,
            IEnumerable<Diagnostic> compilationErrors)
        {
            // ToList evaluates the filter once, so the Count check below does not enumerate
            // compilationErrors again.
            List<Diagnostic> list = (from d in compilationErrors
                where d.Severity == DiagnosticSeverity.Error
                select d).ToList();

            errors = list;
            int num;
            // An empty list maps to 0 and any errors map to 1; this flag is the only thing that
            // decides the next state.
            if (errors.Count == 0)
                num = 0;
            else
            {
                num = 1;
            }

            // Example: with no errors, 0 XOR 0xFE gives 254; with three errors the flag is still
            // 1, and 1 XOR 0xFE gives 255.
            int num2 = ((num * 1) ^ 0xFE);
            state = num2;

            return default;
        }

        /// <summary>
        /// Sets mode to 3 and target to 315 and nothing else. State and the long list of shared
        /// locals pass through unchanged.
        /// </summary>
        private static void HeaderVersionNumberAssignPrimaryToken(ref int state, ref int mode, ref int target, Exception exception,
            ref string previousCode, ref Exception caughtException, ref object context, ref bool settingsChanged,
            ref List<AssemblyIsPrivateAttribute> parameters, ref List<AssemblyIsPrivateAttribute> previousParameters,
            ref string parameterText, ref List<AssemblyIsPrivateAttribute>.Enumerator parameterEnumerator,
            ref AssemblyIsPrivateAttribute currentParameter, ref AssemblyIsPrivateAttribute parameter,
            ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1,
            ref string text2, ref string text3, ref string text4, ref string text5,
            ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4,
            ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7,
            ref string text7, ref int index2, ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3,
            ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4,
            ref List<string> lines1, ref List<string> lines2, ref string[] splitLines, ref int index5,
            ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref XDocument document,
            ref IEnumerator<string> enumerator, ref string item, ref string text16,
            ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair,
            ref string text17, ref Exception exceptionDetails, ref ScriptOptions scriptOptions, ref Script<object?> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> compilationErrors, ref string binPath, ref CancellationToken timeoutToken, ref ScriptState<object?> scriptState,
            ref MethodInfo entrypoint, ref Exception runException, CodeIDECSharpComponent component)
        {
            mode = 3;
            target = 315;
        }

        /// <summary>
        /// Branches on whether filePath names an existing file and leaves every other argument as
        /// it is.
        /// </summary>
        private static void TicksIsTransparentProxy(ref int state, ref int mode, ref int target, Exception exception,
            ref string text1, ref object context, ref string text2, ref string text3,
            ref CancellationToken timeoutToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair,
            ref string filePath, ref string text4, ref string text5, ref string text6,
            ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // Existing file: 1 * 17 + 65 = 82. Missing file: 65. File.Exists returns false instead
            // of throwing for a null or malformed path, so those paths also lead to 65.
            int num = (File.Exists(filePath) ? 1 : 0) * 17 + 65;
            state = num;
        }

        /// <summary>
        /// Records found as true, then sets mode 4 and target 432. State is not written, and the
        /// returned bool is always the default false, so callers must read found rather than the
        /// return value.
        /// </summary>
        private static bool ApplicationEvidencesetContentType(ref int state, ref int mode, ref int target, Exception exception,
            ref string typeName, ref object context,
            ref HashSet<string> names,
            ref ContractFailedEventArgsNotAPortableExecutableImage resolver,
            ref IEnumerator<string> enumerator,
            ref string current, ref string text, ref bool found,
            CodeIDECSharpComponent component)
        {
            bool flag = true;
            found = flag;
            mode = 4;
            target = 432;
            return default;
        }

        /// <summary>
        /// Branches on whether the component's
        /// ComponentGuaranteesAttributeIsThreadOwnerTrackingEnabled text is null or empty. None of
        /// the many text, builder and guid arguments are read or written here.
        /// </summary>
        private static void UIContextIV(ref int state, ref int mode, ref int target, ref object context,
            ref string text1, ref string text2, ref string text3,
            ref string text4, ref string text5, ref string text6, ref string text7,
            ref string text8, ref string text9, ref string text10, ref string text11,
            ref string text12, ref string text13, ref string text14,
            ref string text15, ref string text16, ref string text17, ref string text18,
            ref string text19, ref string text20, ref string text21,
            ref DefaultInterpolatedStringHandler builder1,
            ref string guidText,
            ref Guid guid, ref string source, ref DefaultInterpolatedStringHandler builder2, ref string text22,
            ref string text23, ref string text24, string idName, string definiteName,
            CodeIDECSharpComponent component)
        {
            // string.IsNullOrEmpty treats null and "" alike, so both count as missing.
            int num = string.IsNullOrEmpty(component.ComponentGuaranteesAttributeIsThreadOwnerTrackingEnabled)
                ? 1
                : 0;
            // Missing text: 1 * 2 + 26 = 28. Any non-empty text: 26.
            int num2 = num * 2 + 26;
            state = num2;
        }

        /// <summary>
        /// Compares the current XML attribute's value with name and picks the next state from the
        /// result. The attribute must be non-null, because its Value is read directly.
        /// </summary>
        private static void EventCacheEntryTKINDRECORD(ref int state, ref int mode, ref int target, Exception exception,
            ref object context, ref string triggers, ref string extraTriggers,
            ref string script, ref string instance, ref XmlDocument doc,
            ref XmlNode node, ref string name, ref bool found,
            ref IEnumerator nodeEnumerator, ref XmlNode item, ref XmlAttribute attribute, ref XmlNode textNode,
            ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement descriptions, ref XmlElement childElement,
            ref string label, ref Exception exceptionDetails, CodeIDECSharpComponent component)
        {
            int num;
            // The == operator on strings compares by ordinal value, so case matters. A null Value
            // simply fails to match a non-null name.
            if (attribute.Value == name)
                num = 0;
            else
            {
                num = 1;
            }

            // Match: 0 XOR 0x1D8 gives 472. Mismatch: 2 XOR 0x1D8 gives 474, because bit 1 of
            // 0x1D8 is clear.
            int num2 = ((num * 2) ^ 0x1D8);
            state = num2;
        }

        /// <summary>
        /// Sets mode 4 and target 479 without choosing a state. It shares the same argument list as
        /// the attribute comparison step above.
        /// </summary>
        private static void SiteMembershipConditionDiv(ref int state, ref int mode, ref int target, Exception exception,
            ref object context, ref string triggers, ref string extraTriggers,
            ref string script, ref string instance, ref XmlDocument doc,
            ref XmlNode node, ref string name, ref bool found,
            ref IEnumerator nodeEnumerator, ref XmlNode item, ref XmlAttribute attribute, ref XmlNode textNode,
            ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement descriptions, ref XmlElement childElement,
            ref string label, ref Exception exceptionDetails, CodeIDECSharpComponent component)
        {
            mode = 4;
            target = 479;
        }

        /// <summary>
        /// Copies the enumerator's current name into current and passes typeName and current to the
        /// resolver's GetReferencedAssembliesKeyValuePair. The boolean result picks the next state.
        /// The returned bool is always the default false.
        /// </summary>
        private static bool DXNDSDefaultContext(ref int state, ref int mode, ref int target, Exception exception,
            ref string typeName, ref object context,
            ref HashSet<string> names, ref ContractFailedEventArgsNotAPortableExecutableImage resolver,
            ref IEnumerator<string> enumerator, ref string current, ref string text, ref bool found,
            CodeIDECSharpComponent component)
        {
            // Reading Current is only meaningful after MoveNext on this enumerator has returned
            // true.
            string current2 = enumerator.Current;
            current = current2;
            int num = (resolver.GetReferencedAssembliesKeyValuePair(typeName, current) ? 1 : 0);
            // True: 2 XOR 0x1A8 gives 426. False: 0 XOR 0x1A8 gives 424.
            int num2 = ((num * 2) ^ 0x1A8);
            state = num2;

            return default;
        }

        /// <summary>
        /// Checks whether the parameter at parameterIndex in
        /// NodeKeyValueEnumeratorConstructorCallMessage is an output. parameterIndex must be a
        /// valid index into that collection.
        /// </summary>
        private static void ConfigureAwaitNativeOrStaticEventRegistrationImpl(ref int state, ref int mode, ref int target, Exception exception,
            ref object context, ref object[] inputs, ref object[] values,
            ref int parameterIndex, ref int valueIndex, ref object item,
            ref Type type, ref object value, ref MethodInfo method,
            ref object[] methodArguments, ref MethodInfo method2, ref object value2,
            ref Type elementType, ref object tree, ref MethodInfo getDataTree,
            ref object[] arguments, ref object[] arguments2, ref List<AssemblyIsPrivateAttribute> parameters,
            ref int index1, ref int index2, ref GH_ParamAccess access,
            ref TargetInvocationException invocationException, ref Exception exceptionDetails,
            CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Output: 1 * 9 + 190 = 199. Input: 190.
            int num = (component.NodeKeyValueEnumeratorConstructorCallMessage[parameterIndex].IsOutput ? 1 : 0) * 9 + 190;
            state = num;
        }

        /// <summary>
        /// Handles a parameter whose type is a generic named type. Its first type argument becomes
        /// typeSymbol and access becomes tree, so for a type written as X&lt;Y&gt;, typeSymbol
        /// becomes Y. State is then set to 175. The list it returns is the default null.
        /// </summary>
        private static List<AssemblyIsPrivateAttribute> getWindowTopCMSSECTIONIDDIRECTORYSECTION(
            ref int state, ref int mode, ref int target, ref List<AssemblyIsPrivateAttribute> parameters,
            ref string fullCode, ref string[] splits, ref object context,
            ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root,
            ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax method,
            ref Dictionary<string, string> mapping, ref string text, ref XDocument xml,
            ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator,
            ref ParameterSyntax current, ref SyntaxToken identifier, ref string typeName,
            ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedTypeSymbol,
            ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string name, ref bool isOutput,
            ref bool isOptional, CodeIDECSharpComponent component)
        {
            ImmutableArray<ITypeSymbol> arguments = namedTypeSymbol.TypeArguments;
            typeArguments = arguments;
            // Index 0 assumes at least one type argument. Any arguments after the first are
            // ignored.
            ITypeSymbol elementSymbol = typeArguments[0];
            typeSymbol = elementSymbol;
            GH_ParamAccess val = GH_ParamAccess.tree;
            access = val;
            state = 175;

            return default;
        }

        /// <summary>
        /// Loop test over the component's parameters: state 189 while parameterIndex is below the
        /// count, and 201 once it reaches the count.
        /// </summary>
        private static void ZeroFreeGlobalAllocAnsiBltUnS(ref int state, ref int mode, ref int target, Exception exception,
            ref object context, ref object[] inputs, ref object[] values,
            ref int parameterIndex, ref int valueIndex, ref object item,
            ref Type type, ref object value, ref MethodInfo method,
            ref object[] methodArguments, ref MethodInfo method2, ref object value2,
            ref Type elementType, ref object tree, ref MethodInfo getDataTree,
            ref object[] arguments, ref object[] arguments2, ref List<AssemblyIsPrivateAttribute> parameters,
            ref int index1, ref int index2, ref GH_ParamAccess access,
            ref TargetInvocationException invocationException, ref Exception exceptionDetails,
            CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // 1 * -12 + 201 = 189. Example: with 3 parameters, indices 0, 1 and 2 give 189, and
            // index 3 gives 201.
            int num = (parameterIndex < component.NodeKeyValueEnumeratorConstructorCallMessage.Count ? 1 : 0) * -12
                + 201;
            state = num;
        }

        /// <summary>
        /// Looks up where the assembly defining CodeIDEScriptBase was loaded from and branches on
        /// whether that location is null. collector, path and the XML arguments are untouched, and
        /// the return value is the default null.
        /// </summary>
        private static List<string> GetTargetListToBindableVectorAdapter(
            ref int state, ref int mode, ref int target, Exception exception, ref List<string> collector,
            ref object context, ref CancellationToken token, ref XDocument xml, ref IEnumerator<KeyValuePair<string, string>> enumerator,
            ref KeyValuePair<string, string> keyValuePair, ref string text, ref string text2, ref DefaultInterpolatedStringHandler builder,
            ref IEnumerator<(string, string)> enumerator2, ref (string, string) item, ref string text3, ref Exception exceptionDetails,
            string path, CodeIDECSharpComponent component)
        {
            // The inner assignment stores the location in the shared text variable as well as the
            // local. The ! only silences the nullable warning; it does not stop a null from
            // reaching the check below.
            string location = (text = typeof(CodeIDEScriptBase).Assembly.Location!);
            int num;
            if (location != null)
                num = 0;
            else
            {
                num = 1;
            }

            // Non-null location: 107. Null: 1 * 5 + 107 = 112.
            int num2 = num * 5 + 107;
            state = num2;

            return default;
        }

        /// <summary>
        /// Restores the deserialised file content, then the dependencies, in that order. It then
        /// sets AssemblyReferenceSectionIMPLTYPEFLAGS to true and sets mode 0 without choosing a
        /// state.
        /// </summary>
        private static void SerializationSetValueReserveProcessor(ref int state, ref int mode, ref int target,
            ref object context, CodeIDECSharpComponent component)
        {
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.AssemblyReferenceSectionIMPLTYPEFLAGS = true;
            mode = 0;
        }

        /// <summary>
        /// Decides whether anything relevant changed since the last run. A change means the script
        /// code differs from previousCode, or the two component settings strings differ. Its only
        /// outputs are the shared settingsChanged flag and the next state.
        /// </summary>
        private static void LogLevelgetCustomErrorsMode(ref int state, ref int mode, ref int target, Exception exception,
            ref string previousCode, ref Exception caughtException, ref object context, ref bool settingsChanged,
            ref List<AssemblyIsPrivateAttribute> parameters, ref List<AssemblyIsPrivateAttribute> previousParameters,
            ref string parameterText, ref List<AssemblyIsPrivateAttribute>.Enumerator parameterEnumerator,
            ref AssemblyIsPrivateAttribute currentParameter, ref AssemblyIsPrivateAttribute parameter,
            ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1,
            ref string text2, ref string text3, ref string text4, ref string text5,
            ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4,
            ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7,
            ref string text7, ref int index2, ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3,
            ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4,
            ref List<string> lines1, ref List<string> lines2, ref string[] splitLines, ref int index5,
            ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range,
            ref DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref XDocument document,
            ref IEnumerator<string> enumerator, ref string item, ref string text16,
            ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair,
            ref string text17, ref Exception exceptionDetails, ref ScriptOptions scriptOptions, ref Script<object?> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> compilationErrors, ref string binPath, ref CancellationToken timeoutToken, ref ScriptState<object?> scriptState,
            ref MethodInfo entrypoint, ref Exception runException, CodeIDECSharpComponent component)
        {
            // This calls Equals on ScriptCode itself, so ScriptCode must be non-null. A null
            // previousCode makes Equals return false, which counts as changed.
            bool flag = !component.ScriptCode.Equals(previousCode);
            // The static string.Equals accepts null on either side and compares ordinally, so a
            // difference only in letter case still counts as a settings change.
            bool flag2 = !string.Equals(component.ClearShadowCopyPathCustomAttributeCtorParameter,
                component.ComponentGuaranteesAttributeIsThreadOwnerTrackingEnabled, StringComparison.Ordinal);
            settingsChanged = flag2;
            int num;
            if (flag || settingsChanged)
                num = 0;
            else
            {
                num = 1;
            }

            // Code or settings changed: 0 * 94 + 302 = 302. Nothing changed: 1 * 94 + 302 = 396.
            int num2 = num * 94 + 302;
            state = num2;
        }

        /// <summary>
        /// Reads one input parameter as a Grasshopper data tree and then runs the same loop test as
        /// the sibling step. Uses 189 while more parameters remain and 201 after the last one.
        /// </summary>
        private static void INVOCATIONFLAGSCONTAINSSTACKPOINTERSsetCompoundAceType(ref int state, ref int mode, ref int target,
            Exception exception, ref object context, ref object[] inputs, ref object[] values,
            ref int parameterIndex, ref int valueIndex, ref object item,
            ref Type type, ref object value, ref MethodInfo method,
            ref object[] methodArguments, ref MethodInfo method2, ref object value2,
            ref Type elementType, ref object tree, ref MethodInfo getDataTree,
            ref object[] arguments, ref object[] arguments2,
            ref List<AssemblyIsPrivateAttribute> parameters, ref int index1, ref int index2,
            ref GH_ParamAccess access, ref TargetInvocationException invocationException,
            ref Exception exceptionDetails, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Turns the parameter's declared Type into the element type used to close the generic
            // tree and method below.
            Type resolvedType = FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole
                .headGetIDsOfNames.GREGORIANXLITFRENCHgetFileName(component
                    .NodeKeyValueEnumeratorConstructorCallMessage[parameterIndex].Type);
            elementType = resolvedType;
            // Creates an empty GH_Structure<T> for the resolved T, so the reflective call receives
            // a tree of exactly the generic type it expects.
            object structure = Activator.CreateInstance(
                typeof(Grasshopper.Kernel.Data.GH_Structure<>)
                    .MakeGenericType(elementType))!;
            tree = structure;
            // Finds the GetDataTree overload on IGH_DataAccess by reflection and closes it over
            // the element type. FirstOrDefault yields null when nothing matches; the ! does not
            // guard this, so MakeGenericMethod would then throw a NullReferenceException.
            MethodInfo methodInfo =
                typeof(IGH_DataAccess).GetMethods().FirstOrDefault(delegate(MethodInfo m)
                {
                    // The filter keeps only an overload named GetDataTree whose first parameter is
                    // an int index and whose second parameter is by-ref, which is where the tree
                    // is written.
                    if (m.Name == "GetDataTree")
                    {
                        ParameterInfo[] methodParameters = m.GetParameters();
                        return methodParameters.Length == 2 && methodParameters[0].ParameterType == typeof(int)
                            && methodParameters[1].ParameterType.IsByRef;
                    }

                    return false;
                })!.MakeGenericMethod(elementType);
            getDataTree = methodInfo;
            // The tree goes into an argument array because MethodInfo.Invoke writes by-ref results
            // back into that array, not into the local tree variable.
            object[] invokeArguments = new object[2] {valueIndex, tree};
            arguments = invokeArguments;
            getDataTree.Invoke(dataAccess, arguments);
            // Reads slot 1 after the call to get whatever GetDataTree assigned to its by-ref
            // parameter, and stores it at the same valueIndex that was passed in.
            values[valueIndex] = arguments[1];
            // Example: with two parameters and both indices at 0, this step leaves them at 1 and
            // the test gives 189. The next pass leaves them at 2 and gives 201.
            valueIndex += 1;
            parameterIndex += 1;
            int num = (parameterIndex < component.NodeKeyValueEnumeratorConstructorCallMessage.Count ? 1 : 0) * -12
                + 201;
            state = num;
        }

        /// <summary>
        /// Sets state to 147 and nothing else. The code argument and the Roslyn locals are not
        /// touched, and the returned bool is the default false.
        /// </summary>
        private static bool NestedStringsTYPEFLAGFAGGREGATABLE(ref int state, ref int mode, ref int target,
            Exception exception, ref object context, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root,
            ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol namedTypeSymbol,
            ref bool hasMismatch, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator enumerator,
            ref ClassDeclarationSyntax current, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseSymbol,
            ref bool isEmpty, ref Exception exceptionDetails, ref string key, string code)
        {
            state = 147;

            return default;
        }

        /// <summary>
        /// Sets state to 113 and nothing else. It returns the default null list.
        /// </summary>
        private static List<string> GREGORIANXLITENGLISHReferenceTypeConstraint(
            ref int state, ref int mode, ref int target, Exception exception, ref List<string> collector,
            ref object context, ref CancellationToken token, ref XDocument xml, ref IEnumerator<KeyValuePair<string, string>> enumerator,
            ref KeyValuePair<string, string> keyValuePair, ref string text, ref string text2, ref DefaultInterpolatedStringHandler builder,
            ref IEnumerator<(string, string)> enumerator2, ref (string, string) item, ref string text3, ref Exception exceptionDetails,
            string path, CodeIDECSharpComponent component)
        {
            state = 113;

            return default;
        }

        /// <summary>
        /// Copies OrdinalHopToThreadPoolAwaitable into the component's Description through its
        /// GH_InstanceDescription base. It then sets state to 183 and returns the default null
        /// list.
        /// </summary>
        private static List<AssemblyIsPrivateAttribute> DeliverServerContextToClientContextBinarySearch(
            ref int state, ref int mode, ref int target, ref List<AssemblyIsPrivateAttribute> parameters,
            ref string fullCode, ref string[] splits, ref object context,
            ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root,
            ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax method,
            ref Dictionary<string, string> mapping, ref string text, ref XDocument xml,
            ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator,
            ref ParameterSyntax current, ref SyntaxToken identifier, ref string typeName,
            ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedTypeSymbol,
            ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string name, ref bool isOutput,
            ref bool isOptional, CodeIDECSharpComponent component)
        {
            ((GH_InstanceDescription)component).Description = component.OrdinalHopToThreadPoolAwaitable;
            state = 183;
            return default;
        }

        /// <summary>
        /// Advances the Roslyn parameter-list enumerator and branches on whether another parameter
        /// exists. The enumerator is a struct passed by ref, so MoveNext moves the caller's own
        /// enumerator rather than a copy.
        /// </summary>
        private static List<AssemblyIsPrivateAttribute> NativeRegisterStackE(ref int state, ref int mode, ref int target,
            ref List<AssemblyIsPrivateAttribute> parameters, ref string fullCode, ref string[] splits,
            ref object context, ref CancellationToken token,
            ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties,
            ref SemanticModel model, ref MethodDeclarationSyntax method,
            ref Dictionary<string, string> mapping, ref string text, ref XDocument xml,
            ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator,
            ref ParameterSyntax current, ref SyntaxToken identifier, ref string typeName,
            ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedTypeSymbol,
            ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string name, ref bool isOutput,
            ref bool isOptional, CodeIDECSharpComponent component)
        {
            // Another parameter: 1 * -13 + 180 = 167. End of list: 180.
            int num = (enumerator.MoveNext() ? 1 : 0) * -13 + 180;
            state = num;

            return default;
        }

        /// <summary>
        /// Disposes enumerator2 and sets mode 4, returning the default null string. Since
        /// enumerator2 is a List&lt;string&gt;.Enumerator struct passed by ref, Dispose acts on the
        /// caller's enumerator itself.
        /// </summary>
        private static string AsDatetoExclusive(ref int state, ref int mode, ref int target, Exception exception,
            ref CodeIDECSharpComponent.VTNULLIServerFormatterSinkProvider closure, ref object context,
            ref string text, ref HashSet<string> seen, ref List<string> list,
            ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3,
            ref string[] array, ref int index, ref string str, ref string str2,
            ref List<string>.Enumerator enumerator2, ref string str3, ref List<string> list4, ref List<string> list5,
            ref string str4, ref string str5, ref string str6, ref List<string> list6, string line)
        {
            enumerator2.Dispose();
            mode = 4;
            return default;
        }

        /// <summary>
        /// Sets state to 77 and nothing else; filePath and the other shared locals are left as they
        /// are.
        /// </summary>
        private static void TooManyArgsGetStream(ref int state, ref int mode, ref int target, Exception exception,
            ref string text1, ref object context, ref string text2, ref string text3,
            ref CancellationToken timeoutToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair,
            ref string filePath, ref string text4, ref string text5, ref string text6,
            ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            state = 77;
        }

        /// <summary>
        /// Has the script draw its viewport wires using the preview args, then sets mode 0 and
        /// returns true. script must be non-null, because the call is made on it directly.
        /// </summary>
        private static bool BinaryCompatibilityMapStateMachineAttribute(ref int state, ref int mode, ref int target,
            ref CodeIDEScriptBase script, CodeIDECSharpComponent component,
            IGH_PreviewArgs args)
        {
            script.DrawViewportWires(args);
            bool result = true;
            mode = 0;

            return result;
        }

        /// <summary>
        /// Branches on the component's CheckSumAlgorithmIdNeverCloseOverNull flag: 1 * 1 + 225 =
        /// 226 when it is set, and 225 when it is not. script and box are untouched, and the
        /// returned bool is the default false.
        /// </summary>
        private static bool IsSurrogatePairObjectEqualityComparer(ref int state, ref int mode, ref int target,
            ref CodeIDEScriptBase script, ref BoundingBox box, CodeIDECSharpComponent component)
        {
            int num = (component.CheckSumAlgorithmIdNeverCloseOverNull ? 1 : 0) * 1 + 225;
            state = num;

            return default;
        }

        /// <summary>
        /// Checks whether the file whose path is held in IsFromThisProcessSyncSortedList exists.
        /// The reader and script objects are not used by this check.
        /// </summary>
        private static bool CleanupWorkListgetArray(ref int state, ref int mode, ref int target, Exception exception,
            ref object context, ref ScriptOptions scriptOptions, ref Script<object?> script,
            ref Compilation compilation, ref IEnumerable<Diagnostic> compilationErrors, ref string binPath,
            ref bool found, ref CancellationToken timeoutToken, ref ScriptState<object?> scriptState,
            ref MethodInfo entrypoint, CodeIDECSharpComponent component, GH_IReader reader)
        {
            int num;
            if (File.Exists(component.IsFromThisProcessSyncSortedList))
                num = 0;
            else
            {
                num = 1;
            }

            // Existing file: 404. Missing file, or a null or malformed path, which File.Exists
            // reports as false: 1 * 1 + 404 = 405.
            int num2 = num * 1 + 404;
            state = num2;

            return default;
        }
    }
}

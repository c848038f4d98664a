/*
 * Single steps of a stepped routine behind a Grasshopper C# scripting component: reading assembly
 * and project information, checking script classes with Roslyn, building wrapper code, moving
 * inputs and outputs through a script run, scanning folders for files, and drawing previews. Each
 * static method does a small piece of work on variables passed in by ref and then either names the
 * following step in nextState or sets flowKind, in some steps together with continuationState, and
 * leaves nextState as it was. Methods sharing one long parameter list belong to one routine, and a
 * value one step writes (an enumerator, an index, a found method, a flag) is what a later step
 * reads. Whatever calls these steps has to keep those variables alive between calls and run the
 * steps in the order nextState names. Steps return null, false or a fixed value where their return
 * type calls for one; the useful result is carried in the ref variables and the chosen state.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Parameters;
using GhostWriter.src.eventMessageControlCHooker;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starting step of the assembly-location routine: it records where the assembly holding
        /// CodeIDEScriptBase was loaded from and picks the next step by whether that location is
        /// present. The list it returns is always null, and values is left untouched.
        /// </summary>
        private static List<string> ElementTypeCI(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref List<string> values, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> currentPair, ref string assemblyLocation, ref string assemblyFolder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> currentTuple, ref string tupleText, ref Exception caughtException, string source, CodeIDECSharpComponent component)
        {
            // Assembly.Location reports the file the assembly was loaded from, and this value
            // stays in the shared assemblyLocation for later steps to use.
            assemblyLocation = typeof(CodeIDEScriptBase).Assembly.Location;

            // Only null is tested here, so any non-null location, including an empty one, goes on
            // to state 107.
            if (assemblyLocation != null)
            {
                nextState = 107;
                return null;
            }
            else
            {
                nextState = 112;
                return null;
            }
        }
        
        /// <summary>
        /// Opening step of the Roslyn class check. It only resets the error text before the syntax
        /// and semantic steps run, and it returns false on its single path.
        /// </summary>
        private static bool PublisherDynamicAssemblyFlags(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode rootNode, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseSymbol, ref bool derivesFromBase, ref bool hasMatch, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax currentClass, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseSymbol, ref bool found, ref Exception caughtException, ref string errorMessage, string code)
        {
            // errorMessage holds null from here on unless a later step in this check writes a
            // message, so a caller reading it after a successful check gets null.
            errorMessage = null;

            // The check goes on at state 133 in every case; no input is inspected in this step.
            nextState = 133;

            return false;
        }

        /// <summary>
        /// Step in the wrapper-building routine that does no work of its own and only hands control
        /// to state 312. It takes the same ref list as the other wrapper steps, so any of them can
        /// be called with one shared set of variables.
        /// </summary>
        private static void ClientChannelSinkStackPrivateScope(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref string scriptCode, ref Exception scriptException, ref object lockObject, ref bool lockTaken, ref List<NumberNegativePatternObjectCloneHelper> inputParameters, ref List<NumberNegativePatternObjectCloneHelper> outputParameters, ref string parameterSignature, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator parameterEnumerator, ref NumberNegativePatternObjectCloneHelper currentParameter, ref NumberNegativePatternObjectCloneHelper matchingParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref string typeName, ref int parameterIndex, ref string parameterName, ref string accessText, ref string defaultText, ref string declarationText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignmentBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref string outputTypeName, ref int outputIndex, ref GH_ParamAccess parameterAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputDeclarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputAssignmentBuilder, ref string wrapperCode, ref int lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string headerText, ref int headerLineCount, ref List<string> usingLines, ref List<string> bodyLines, ref string[] codeLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingDirectives, ref string bodyCode, ref System.ValueTuple<int,int> lineRange, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string fullCode, ref string projectFile, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string packageName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> currentPackage, ref string packageVersion, ref Exception packageException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            nextState = 312;
        }

        /// <summary>
        /// Two-way branch on the component's RevertDenyILegacyEvidenceAdapter flag; nothing else is
        /// read or written.
        /// </summary>
        private static void UIPermissionWindowContextForm(ref int nextState, ref int flowKind, ref int continuationState, ref object lockObject, CodeIDECSharpComponent component)
        {
            // A false flag leads to state 55 and a true flag to state 56, so the two targets are
            // the only outcomes.
            if (!component.RevertDenyILegacyEvidenceAdapter)
            {
                nextState = 55;
                return;
            }
            else
            {
                nextState = 56;
                return;
            }
        }


        /// <summary>
        /// Step that ends its routine straight away with flowKind 0 and a null message. The
        /// diagnostics argument is not enumerated here, so errors and messageBuilder keep whatever
        /// values they held before.
        /// </summary>
        private static string WriteEventErrorCodeIdentityReferenceCollection(ref int nextState, ref int flowKind, ref int continuationState, ref List<Diagnostic> errors, ref object lockObject, ref string message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, IEnumerable<Diagnostic> diagnostics)
        {
            // flowKind is set to 0 and nextState is left as it was, so the next move is decided
            // from flowKind alone.
            flowKind = 0;
            return null;
        }

        /// <summary>
        /// Loop test over tupleEnumerator in the assembly-location routine. The enumerator must
        /// already have been created by an earlier step, or MoveNext throws on a null reference.
        /// </summary>
        private static List<string> ConsistencyGetUpperBound(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref List<string> values, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> currentPair, ref string assemblyLocation, ref string assemblyFolder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> currentTuple, ref string tupleText, ref Exception caughtException, string source, CodeIDECSharpComponent component)
        {
            // MoveNext advances the shared enumerator itself because it is passed by ref. An item
            // goes to state 120, and the end of the sequence goes to 125; with an empty sequence
            // the first call lands on 125.
            if (tupleEnumerator.MoveNext())
            {
                nextState = 120;
                return null;
            }
            else
            {
                nextState = 125;
                return null;
            }
        }

        /// <summary>
        /// Loop test for the input side of a script run: inputIndex is checked against the count of
        /// the component's NonCanonicalDataGetSystemTimeZones collection. The index itself is not
        /// changed here, so another step has to move it forward or the loop never ends.
        /// </summary>
        private static void setSecurityZonegetLanguageVendor(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref object lockObject, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type valueType, ref object convertedValue, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, ref object outputValue, ref Type outputType, ref object scriptInstance, ref MethodInfo runMethod, ref object[] runArguments, ref object[] results, ref List<NumberNegativePatternObjectCloneHelper> outputParameters, ref int parameterIndex, ref int branchIndex, ref GH_ParamAccess parameterAccess, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Example: with a count of 3, indexes 0, 1 and 2 lead to state 189 and index 3 leads
            // to 201. With a count of 0 the first test goes straight to 201.
            if (inputIndex < component.NonCanonicalDataGetSystemTimeZones.Count)
            {
                nextState = 189;
                return;
            }

            nextState = 201;
            return;
        }

        /// <summary>
        /// Step that saves the script to disk and then ends its routine.
        /// </summary>
        private static void setEnvoySinksModifierSymbol(ref int nextState, ref int flowKind, ref int continuationState, ref object lockObject, CodeIDECSharpComponent component)
        {
            // The folder comes from GetScriptFolderPath and the name part from
            // GetComponentIdentifier, both read at the moment of the call, so a change to either
            // before this step changes where the file goes.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            // flowKind is set only after the write returns, so if WriteScriptFile throws, this
            // step ends with flowKind unchanged.
            flowKind = 0;
        }

        /// <summary>
        /// Branch in the project-file reference routine on whether a matching reference was found
        /// during the node scan. referenceExists must already have been set by the scan, because
        /// this step only reads it.
        /// </summary>
        private static void AssemblyProductAttributeKeysOrderedInEachPartition(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref object lockObject, ref string projectFolder, ref string projectPath, ref string assemblyPath, ref string assemblyName, ref System.Xml.XmlDocument projectDocument, ref System.Xml.XmlNode projectNode, ref string namespaceUri, ref bool referenceExists, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode referenceNode, ref System.Xml.XmlAttribute includeAttribute, ref System.Xml.XmlNode itemGroup, ref IDisposable disposableEnumerator, ref System.Xml.XmlElement referenceElement, ref System.Xml.XmlAttribute newIncludeAttribute, ref System.Xml.XmlElement hintPathElement, ref System.Xml.XmlElement privateElement, ref string savedText, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            // A reference that is already present goes to state 481; otherwise state 480 takes
            // over, so the two paths keep a reference from being handled twice.
            if (referenceExists)
            {
                nextState = 481;
                return;
            }
            
            nextState = 480;
            return;
        }
        
        /// <summary>
        /// Body step of the loop over key/value pairs, collecting only the value of the current
        /// pair.
        /// </summary>
        private static List<string> MultiplySecurityCriticalAttribute(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref List<string> values, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> currentPair, ref string assemblyLocation, ref string assemblyFolder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> currentTuple, ref string tupleText, ref Exception caughtException, string source, CodeIDECSharpComponent component)
        {
            // Only Value is kept and Key is dropped. Repeated values are added again, since List
            // allows duplicates, and values must be non-null before this step.
            values.Add(currentPair.Value);
            // State 113 continues the pair loop; no check for the end of the sequence is made
            // here.
            nextState = 113;
            return null;
        }

        /// <summary>
        /// Looks up, by reflection, a public instance method with the given name that takes exactly
        /// one IGH_PreviewArgs parameter. It returns false on every path, and the lookup result
        /// travels back through foundMethod and the chosen state.
        /// </summary>
        private static bool BaseBinaryFromException(ref int nextState, ref int flowKind, ref int continuationState, ref MethodInfo foundMethod, Type type, string methodName)
        {
            // Passing a parameter-type array makes GetMethod require that exact signature, so an
            // overload with other parameters, a static method or a non-public method is not
            // matched and the result is null. The name match is case-sensitive.
            MethodInfo method = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(IGH_PreviewArgs) }, null);
            foundMethod = method;

            // A method that was found leads to state 239 and a failed lookup to 241, so the next
            // step can invoke foundMethod only on the first path.
            if (foundMethod != null)
            {
                nextState = 239;
            }
            else
            {
                nextState = 241;
            }

            return false;
        }

        /// <summary>
        /// Step in the assembly-location routine that only moves on to state 124 and returns null,
        /// without reading or changing any shared variable.
        /// </summary>
        private static List<string> MethodAttributesUnsafePack(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref List<string> values, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> currentPair, ref string assemblyLocation, ref string assemblyFolder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> currentTuple, ref string tupleText, ref Exception caughtException, string source, CodeIDECSharpComponent component)
        {
            nextState = 124;
            return null;
        }

        /// <summary>
        /// Step in the wrapper-building routine that leaves nextState alone and passes control out
        /// through flowKind and continuationState.
        /// </summary>
        private static void IsHeldCreateQualifiedName(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref string scriptCode, ref Exception scriptException, ref object lockObject, ref bool lockTaken, ref List<NumberNegativePatternObjectCloneHelper> inputParameters, ref List<NumberNegativePatternObjectCloneHelper> outputParameters, ref string parameterSignature, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator parameterEnumerator, ref NumberNegativePatternObjectCloneHelper currentParameter, ref NumberNegativePatternObjectCloneHelper matchingParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref string typeName, ref int parameterIndex, ref string parameterName, ref string accessText, ref string defaultText, ref string declarationText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignmentBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref string outputTypeName, ref int outputIndex, ref GH_ParamAccess parameterAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputDeclarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputAssignmentBuilder, ref string wrapperCode, ref int lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string headerText, ref int headerLineCount, ref List<string> usingLines, ref List<string> bodyLines, ref string[] codeLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingDirectives, ref string bodyCode, ref System.ValueTuple<int,int> lineRange, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string fullCode, ref string projectFile, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string packageName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> currentPackage, ref string packageVersion, ref Exception packageException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // flowKind 4 is paired with continuationState 376. The caller reads the two together
            // to decide where to go next, so changing one without the other changes that decision.
            flowKind = 4;

            continuationState = 376;
        }

        /// <summary>
        /// Prepares a preview pass: it resets the shared bounding box and fetches the component's
        /// current script object as a CodeIDEScriptBase. It returns false on both paths.
        /// </summary>
        private static bool IsValueCreatedDecrement(ref int nextState, ref int flowKind, ref int continuationState, ref CodeIDEScriptBase script, ref BoundingBox boundingBox, CodeIDECSharpComponent component)
        {
            // The box is reset first, so the path with no script object starts from
            // BoundingBox.Empty and not from a box left over from an earlier pass.
            boundingBox = BoundingBox.Empty;
            // The as cast gives null both when HostDetermineApplicationTrustCMSSCHEMAVERSIONV is
            // null and when it holds an object of another type, and neither case throws.
            script = component.HostDetermineApplicationTrustCMSSCHEMAVERSIONV as CodeIDEScriptBase;
            // A usable script goes to state 224. Either kind of null goes to 225, so later drawing
            // steps on the 224 path can rely on script being non-null.
            if (script != null)
            {
                nextState = 224;
                return false;
            }
            nextState = 225;
            return false;
        }

        /// <summary>
        /// Loop test over pathEnumerator in the folder-scanning routine. The enumerator must
        /// already have been created from a list by an earlier step.
        /// </summary>
        private static string OriginalIssuerEqualsIssuerRightAltPressed(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref CodeIDECSharpComponent.SEPUnksetCodeBase settings, ref object lockObject, ref string folderPath, ref HashSet<string> seenPaths, ref List<string> folders, ref List<string>.Enumerator folderEnumerator, ref List<string> collectedPaths, ref List<string> files, ref string[] fileNames, ref int fileIndex, ref string currentPath, ref string fileName, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref List<string> filtered, ref List<string> selectedFiles, ref string currentFile, ref string extension, ref string targetFolder, ref List<string> result, string searchPattern)
        {
            // List<string>.Enumerator is a struct, so MoveNext advances the caller's copy only
            // because it is passed by ref. A copy passed by value would advance and then be thrown
            // away, and the caller would see the same position on every call. More items lead to
            // state 271 and the end of the list to 273.
            if (pathEnumerator.MoveNext())
            {
                nextState = 271;
                return null;
            }
            else
            {
                nextState = 273;
                return null;
            }
        }

        /// <summary>
        /// One step of a walk up the base-type chain of a class symbol in the Roslyn class check.
        /// </summary>
        private static bool AccountPolicyAdminsSidInlineSwitch(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode rootNode, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseSymbol, ref bool derivesFromBase, ref bool hasMatch, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax currentClass, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseSymbol, ref bool found, ref Exception caughtException, ref string errorMessage, string code)
        {
            // baseSymbol must be non-null when this step runs; the assignment replaces it with its
            // own base type.
            baseSymbol = baseSymbol.BaseType;
            // Example: starting at a class A whose base is B, the first call sets baseSymbol to B
            // and goes to state 137. After System.Object, whose BaseType is null, the call goes to
            // 142, which ends the walk.
            if (baseSymbol == null) { nextState = 142; return false; } nextState = 137; return false;
        }
        
        /// <summary>
        /// Step in the assembly-location routine that takes the location from
        /// ProgIdDESCKINDFUNCDESC.
        /// </summary>
        private static List<string> ExplicitCultureTypes(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref List<string> values, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> currentPair, ref string assemblyLocation, ref string assemblyFolder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref ValueTuple<string, string> currentTuple, ref string tupleText, ref Exception caughtException, string source, CodeIDECSharpComponent component)
        {
            // This overwrites any location stored by an earlier step, and the value is not checked
            // here, so a null or empty result reaches state 106 unchanged.
            assemblyLocation = ProgIdDESCKINDFUNCDESC();
            nextState = 106;
            return null;
        }
        
        /// <summary>
        /// Advances the loop over input parameters in the wrapper-building routine and tests
        /// whether another parameter remains.
        /// </summary>
        private static void getIsThreadOwnerTrackingEnabledOEMCodePage(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref string scriptCode, ref Exception scriptException, ref object lockObject, ref bool lockTaken, ref List<NumberNegativePatternObjectCloneHelper> inputParameters, ref List<NumberNegativePatternObjectCloneHelper> outputParameters, ref string parameterSignature, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator parameterEnumerator, ref NumberNegativePatternObjectCloneHelper currentParameter, ref NumberNegativePatternObjectCloneHelper matchingParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler signatureBuilder, ref string typeName, ref int parameterIndex, ref string parameterName, ref string accessText, ref string defaultText, ref string declarationText, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler declarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler assignmentBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputBuilder, ref string outputName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler inputBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler listBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler treeBuilder, ref string outputTypeName, ref int outputIndex, ref GH_ParamAccess parameterAccess, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputDeclarationBuilder, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler outputAssignmentBuilder, ref string wrapperCode, ref int lineOffset, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler headerBuilder, ref string headerText, ref int headerLineCount, ref List<string> usingLines, ref List<string> bodyLines, ref string[] codeLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string usingDirectives, ref string bodyCode, ref System.ValueTuple<int,int> lineRange, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler wrapperBuilder, ref string fullCode, ref string projectFile, ref XDocument projectDocument, ref IEnumerator<string> referenceEnumerator, ref string referencePath, ref string packageName, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> currentPackage, ref string packageVersion, ref Exception packageException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent component)
        {
            // The index is raised before the test, so this step assumes the parameter at the old
            // index has already been handled.
            parameterIndex++;
            // Example: with 2 inputs, index 0 becomes 1 and goes to state 318, then 1 becomes 2
            // and goes to 334. With 0 inputs, index 0 becomes 1 and goes to 334, so an empty list
            // never reaches 318 from here.
            if (parameterIndex < inputParameters.Count)
            {
                nextState = 318;
                return;
            }
            nextState = 334;
            return;
        }

        /// <summary>
        /// Step in the script-run routine that reports an error on the component and then leaves
        /// through flowKind and continuationState.
        /// </summary>
        private static void SelfAffectingThreadingUnhandledException(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref object lockObject, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object inputValue, ref Type valueType, ref object convertedValue, ref MethodInfo getMethod, ref object[] getArguments, ref MethodInfo setMethod, ref object outputValue, ref Type outputType, ref object scriptInstance, ref MethodInfo runMethod, ref object[] runArguments, ref object[] results, ref List<NumberNegativePatternObjectCloneHelper> outputParameters, ref int parameterIndex, ref int branchIndex, ref GH_ParamAccess parameterAccess, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // At Error level Grasshopper shows the message on the component and marks it as
            // failed. The text comes from the component's
            // ActivationArgumentsgetThreeLetterWindowsRegionName member as read at this moment.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.ActivationArgumentsgetThreeLetterWindowsRegionName);
            // flowKind 4 is paired with continuationState 222 and nextState is left unchanged, so
            // the exit is decided from those two values.
            flowKind = 4;
            continuationState = 222;
        }

        /// <summary>
        /// Branch in the Roslyn class check on whether a matching class was found; it returns false
        /// on both paths.
        /// </summary>
        private static bool GetTextElementGetMilliseconds(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode rootNode, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol scriptBaseSymbol, ref bool derivesFromBase, ref bool hasMatch, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax currentClass, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseSymbol, ref bool found, ref Exception caughtException, ref string errorMessage, string code)
        {
            // A match leads to state 154 and no match to 153. hasMatch must already have been set
            // by the class loop, because this step only reads it.
            if (hasMatch)
            {
                nextState = 154;
                return false;
            }
            else
            {
                nextState = 153;
                return false;
            }
        }

        /// <summary>
        /// Supplies the component's exposure level and ends its routine with flowKind 0.
        /// </summary>
        private static GH_Exposure CurrentEraCngSignatureID(ref int nextState, ref int flowKind, ref int continuationState)
        {
            // GH_Exposure.tertiary places the component in the third section of its toolbar panel.
            // This is a fixed value, with no setting or input changing it.
            GH_Exposure exposure = GH_Exposure.tertiary;
            flowKind = 0;
            return exposure;
        }

        /// <summary>
        /// Branch in the parameter-reading routine on whether the component's
        /// OtherLettergetAttributeString text is present. The list result is null on both paths,
        /// and parameters is left as it was.
        /// </summary>
        private static List<NumberNegativePatternObjectCloneHelper> NotEscapedgetConstructorArguments(ref int nextState, ref int flowKind, ref int continuationState, ref List<NumberNegativePatternObjectCloneHelper> parameters, ref string code, ref string[] lines, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode rootNode, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> descriptions, ref string description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax currentParameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess parameterAccess, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // string.IsNullOrEmpty treats null and an empty string alike, so both go to state 182,
            // and any other text goes to 181.
            if (string.IsNullOrEmpty(component.OtherLettergetAttributeString))
            {
                nextState = 182;
            }
            else
            {
                nextState = 181;
            }

            return null;
        }


        /// <summary>
        /// Step in the folder-scanning routine that leaves through flowKind and continuationState
        /// and returns a null string.
        /// </summary>
        private static string getHashEventMetadata(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref CodeIDECSharpComponent.SEPUnksetCodeBase settings, ref object lockObject, ref string folderPath, ref HashSet<string> seenPaths, ref List<string> folders, ref List<string>.Enumerator folderEnumerator, ref List<string> collectedPaths, ref List<string> files, ref string[] fileNames, ref int fileIndex, ref string currentPath, ref string fileName, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref List<string> filtered, ref List<string> selectedFiles, ref string currentFile, ref string extension, ref string targetFolder, ref List<string> result, string searchPattern)
        {
            // flowKind 6 is paired with continuationState 293, and nextState stays as it was. The
            // result list and the other shared variables are not changed here.
            flowKind = 6;
            continuationState = 293;
            string value = null;
            return value;
        }

        /// <summary>
        /// Checks whether the enumerator from the XML node scan needs disposing, in the
        /// project-file reference routine.
        /// </summary>
        private static void AutoResetEventNumberBufferBytes(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref object lockObject, ref string projectFolder, ref string projectPath, ref string assemblyPath, ref string assemblyName, ref System.Xml.XmlDocument projectDocument, ref System.Xml.XmlNode projectNode, ref string namespaceUri, ref bool referenceExists, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode referenceNode, ref System.Xml.XmlAttribute includeAttribute, ref System.Xml.XmlNode itemGroup, ref IDisposable disposableEnumerator, ref System.Xml.XmlElement referenceElement, ref System.Xml.XmlAttribute newIncludeAttribute, ref System.Xml.XmlElement hintPathElement, ref System.Xml.XmlElement privateElement, ref string savedText, ref Exception caughtException, CodeIDECSharpComponent component)
        {
            // A non-generic IEnumerator is not required to implement IDisposable, so the step
            // tests for it with as instead of calling Dispose directly.
            disposableEnumerator = nodeEnumerator as IDisposable;
            // A null disposableEnumerator means there is nothing to dispose and leads to state
            // 478; otherwise state 477 receives the enumerator to dispose.
            if (disposableEnumerator == null) { nextState = 478; return; } nextState = 477;
        }

        /// <summary>
        /// Draws the script's mesh preview and ends its routine with a true result.
        /// </summary>
        private static bool CheckSubKeyReadPermissionShortInlineR(ref int nextState, ref int flowKind, ref int continuationState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs previewArgs)
        {
            // script must be non-null here. A null script throws before flowKind is set, which is
            // why the earlier preview step only follows its non-null path with a drawing step.
            script.DrawViewportMeshes(previewArgs);
            bool handled = true;
            // flowKind 0 ends the routine, and the true value tells the caller the mesh drawing
            // was done.
            flowKind = 0;
            return handled;
        }
        
        /// <summary>
        /// Body step of the loop over fileNames: it keeps the current file and then decides whether
        /// another index remains.
        /// </summary>
        private static string EntryAnsiClass(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref CodeIDECSharpComponent.SEPUnksetCodeBase settings, ref object lockObject, ref string folderPath, ref HashSet<string> seenPaths, ref List<string> folders, ref List<string>.Enumerator folderEnumerator, ref List<string> collectedPaths, ref List<string> files, ref string[] fileNames, ref int fileIndex, ref string currentPath, ref string fileName, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref List<string> filtered, ref List<string> selectedFiles, ref string currentFile, ref string extension, ref string targetFolder, ref List<string> result, string searchPattern)
        {
            // currentFile is added before the index moves, so each index that reaches this step
            // contributes exactly one entry, duplicates included.
            selectedFiles.Add(currentFile);

            fileIndex++;

            // Example: with 3 names, indexes 0 and 1 become 1 and 2 and lead to state 281, while
            // index 2 becomes 3 and leads to 287, ending the loop.
            if (fileIndex < fileNames.Length)
            {
                nextState = 281;
                return null;
            }

            nextState = 287;
            return null;
        }

        /// <summary>
        /// Body step of the path loop that records the current path and returns to the loop at
        /// state 267.
        /// </summary>
        private static string NewIDRegistryInternalCheck(ref int nextState, ref int flowKind, ref int continuationState, Exception pendingException, ref CodeIDECSharpComponent.SEPUnksetCodeBase settings, ref object lockObject, ref string folderPath, ref HashSet<string> seenPaths, ref List<string> folders, ref List<string>.Enumerator folderEnumerator, ref List<string> collectedPaths, ref List<string> files, ref string[] fileNames, ref int fileIndex, ref string currentPath, ref string fileName, ref List<string>.Enumerator pathEnumerator, ref string candidate, ref List<string> filtered, ref List<string> selectedFiles, ref string currentFile, ref string extension, ref string targetFolder, ref List<string> result, string searchPattern)
        {
            // The path is added as it stands. seenPaths is not consulted in this step, so a path
            // reaching here twice is listed twice.
            collectedPaths.Add(currentPath);
            nextState = 267;
            return null;
        }
    }
}

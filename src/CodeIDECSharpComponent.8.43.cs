/*
 * Holds single steps of the component's larger routines. Apart from one instance helper that
 * reaches base.Write, the methods are static. Each receives the routine's locals by reference plus
 * the component, does one piece of work, and records where control goes: it writes nextState,
 * usually a number from arithmetic on a 0/1 flag, or sets exitKind, sometimes with exitTarget, to
 * leave the normal sequence. Steps of one routine share the same parameter list, so a value one
 * step stores in a ref local is what a later step reads. Steps that return a value return default
 * when they only move the routine on.
 */
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using GH_IO.Serialization;
using System.Reflection.Emit;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using GhostWriter.src.GetNativeDataSizeLazyCancellation;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Formats the current diff entry through CallElementInitialCount and picks the next state
        /// by whether that formatting produced a line.
        /// </summary>
        private static void DebuggerStepThroughAttributegetIgnoreCase(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string message, ref System.Exception caughtException, ref object scratch, ref bool hasChanges, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> previousParams, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredParams, ref string code, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator paramEnumerator, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf currentParam, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf matchedParam, ref DefaultInterpolatedStringHandler handler, ref string paramName, ref int paramIndex, ref string typeName, ref string displayName, ref string nickName, ref string description, ref string hint, ref string defaultValue, ref int index, ref GH_ParamAccess access, ref string accessName, ref int outputIndex, ref string outputName, ref int count, ref List<string> oldLines, ref List<string> newLines, ref string[] lines, ref int lineIndex, ref string line, ref string oldText, ref string newText, ref string diffText, ref (int Added, int Removed) diffCounts, ref string summary, ref string xmlText, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string report, ref IEnumerator<(string kind, string line)> diffEnumerator, ref (string kind, string line) diffEntry, ref string formattedLine, ref Exception error, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception scriptError, CodeIDECSharpComponent component)
        {
            (string kind, string line) current = diffEnumerator.Current;
            // Copies the entry into the shared diffEntry so that later steps see the same kind and
            // line without touching the enumerator again.
            diffEntry = current;
            // Both parts of the tuple are passed separately, so the formatter works from the kind
            // and the text as they were read from the enumerator.
            string formatted = processorCountEnvironmentPermission.AuthorizationDecisionToEventKeywords.CallElementInitialCount(diffEntry.kind, diffEntry.line);
            // The formatted text is kept in the shared local because later steps read it from
            // there, not from this method's return value.
            formattedLine = formatted;
            int branch;
            // A null result is the only case that changes the path; an empty string still counts
            // as a formatted line here.
            if (formattedLine != null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            // With branch 0 the state is 0*2+363 = 363, and with branch 1 it is 1*2+363 = 365.
            int state = (branch *2) +363 ;
            nextState = state;
        }
        /// <summary>
        /// Chooses the next step for the input at paramIndex from its declared access, separating
        /// list inputs from all others.
        /// </summary>
        private static void InProcessHandlerPerMilleSymbol(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref System.Reflection.MethodInfo getDataMethod, ref object[] arguments, ref System.Reflection.MethodInfo genericMethod, ref object result, ref Type listType, ref object list, ref System.Reflection.MethodInfo setMethod, ref object[] callArguments, ref object[] setArguments, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredParams, ref int count, ref int index, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // For list access (1-1)*-1*1+209 gives 209, and for item or tree access (0-1)*-1*1+209
            // gives 210. paramIndex must point inside DeclaredMembersCultureInfo for the lookup to
            // succeed.
            int state = ((((int)component.DeclaredMembersCultureInfo[paramIndex].Access == (int)GH_ParamAccess.list) ? 1 : 0) -1) *-1*1+209 ;
            nextState = state;
        }
        /// <summary>
        /// Leaves the normal sequence and changes no data; nextState is left as it was.
        /// </summary>
        private static void EventProviderMonitoringIsEnabled(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string message, ref System.Exception caughtException, ref object scratch, ref bool hasChanges, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> previousParams, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredParams, ref string code, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator paramEnumerator, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf currentParam, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf matchedParam, ref DefaultInterpolatedStringHandler handler, ref string paramName, ref int paramIndex, ref string typeName, ref string displayName, ref string nickName, ref string description, ref string hint, ref string defaultValue, ref int index, ref GH_ParamAccess access, ref string accessName, ref int outputIndex, ref string outputName, ref int count, ref List<string> oldLines, ref List<string> newLines, ref string[] lines, ref int lineIndex, ref string line, ref string oldText, ref string newText, ref string diffText, ref (int Added, int Removed) diffCounts, ref string summary, ref string xmlText, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string report, ref IEnumerator<(string kind, string line)> diffEnumerator, ref (string kind, string line) diffEntry, ref string formattedLine, ref Exception error, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception scriptError, CodeIDECSharpComponent component)
        {
            // exitKind 4 is paired with exitTarget 293, so both must be set together for this
            // exit.
            exitKind = 4;
            exitTarget = 293 ;
        }
        /// <summary>
        /// Serializes the component by handing the writer to the base-class Write and passing its
        /// success flag back as the result.
        /// </summary>
        private static bool ReleasesetAllFiles(ref int nextState, ref int exitKind, ref int exitTarget, ref object scratch, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            // A static method cannot use base, so the call goes through the instance helper below.
            bool written = component.WriteThroughBase(writer);
            // exitKind 0 is set only after the write has returned, so an exception thrown by Write
            // leaves exitKind untouched.
            exitKind = 0;
            return written;
        }
        /// <summary>
        /// Wraps base.Write so the static step above can reach the base-class implementation; a
        /// plain Write call here would dispatch virtually instead.
        /// </summary>
        private bool WriteThroughBase(GH_IWriter writer)
        {
            return base.Write(writer);
        }
        /// <summary>
        /// Stores the on-disk location of the assembly that defines GH_ISerializable in
        /// assemblyPath and moves to state 91. The returned list is default because this step only
        /// advances the routine.
        /// </summary>
        private static List<string> ApplicationDirectoryMembershipConditionIsReadOnlyAttribute(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string referencePath, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string kind, string line)> diffEnumerator, ref (string kind, string line) diffEntry, ref string formattedLine, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            // Assembly.Location gives the file path of the loaded assembly, and it is an empty
            // string when the assembly was loaded from bytes rather than from a file.
            string location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            assemblyPath = location;
            // IteratorOfTToIteratorAdapterAssemblyHashAlgorithm also leads to state 91, but
            // without setting assemblyPath first.
            nextState = 91 ;
            return default;
        }
        /// <summary>
        /// Puts the component into an error state. It stores the message, clears two fields and
        /// reports the same text to Grasshopper at Error level.
        /// </summary>
        private static void DAssemblyReferenceEntryFieldId(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDECSharpComponent component, string message)
        {
            // The message is stored on the component as well as reported, so it can be read again
            // after this step returns.
            component.IMembershipConditionZAP = message;
            // Both fields are set to null together with storing the message, so later reads of
            // them find no value from before the error.
            component.ReadToEndSustainedLowLatency =null;
            component.GetIndexedPropertyaddResourceResolve =null;
            // Raising the text as an Error runtime message makes the failure visible on the
            // component itself and not only in the stored field.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
            exitKind = 0;
        }
        /// <summary>
        /// Tries to parse source through AtNotationRemoveEventHandler, which hands back its result
        /// through parsed; the outcome selects the next state.
        /// </summary>
        private static void SetShadowCopyPathRuntimeMethodInfoStub(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object scratch, ref string code, ref string source, ref string parsed, ref string errorText, ref Exception error, CodeIDECSharpComponent component)
        {
            // Success gives 1*1+423 = 424 and failure gives 0*1+423 = 423. parsed is written
            // through the out argument whatever the outcome.
            int state = ((component.AtNotationRemoveEventHandler(source, out parsed))? 1:0) *1+423;
            nextState = state;
        }
        /// <summary>
        /// Advances the item enumerator by one and picks the loop body or the loop exit.
        /// </summary>
        private static string WindowsImpersonationContextECB(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules closure, ref object scratch, ref string result, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> usings, ref List<string> body, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> merged, ref List<string> output, ref string first, ref string second, ref string third, ref List<string> extra, string code)
        {
            // The enumerator is a struct passed by ref, so MoveNext moves the shared copy; a copy
            // made by value would restart the walk. Another item gives 1*-2+275 = 273, and the end
            // gives 275.
            int state = ((itemEnumerator.MoveNext()? 1:0)) * -2+275;
            nextState = state;
            return default;
        }
        /// <summary>
        /// Checks whether a file already sits at path and branches on the answer.
        /// </summary>
        private static void COREENDOFSTREAMSystemCollectionsConcurrentProducerConsumerCollectionDebugView(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string result, ref object scratch, ref string folder, ref string fileName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string content, ref string existing, ref string text, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            // An existing file gives 1*14+56 = 70 and a missing one gives 56. A null or empty path
            // makes File.Exists return false, so such a path takes the 56 branch.
            int state = (File.Exists(path)? 1:0) * 14+56;
            nextState = state;
        }
        /// <summary>
        /// Copies the component's ScriptCode to the Windows clipboard and then finishes with
        /// exitKind 0.
        /// </summary>
        private static void SetGroupZAP(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDECSharpComponent component)
        {
                // Clipboard.SetText throws for null or empty text and needs an STA thread.
                // ScriptCode must therefore hold text, and the step must run on the UI thread.
                System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            exitKind = 0;
        }
        /// <summary>
        /// Handles a parameter whose type is a generic named type by taking its first type argument
        /// as the element type and marking the access as tree, then moves to state 160.
        /// </summary>
        private static List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> ResourceManagerAddingCultureFromConfigFilePayload(ref int nextState, ref int exitKind, ref int exitTarget, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> result, ref string code, ref string[] lines, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string xml, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string description, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
        {
            // The type arguments are kept in the shared local so that later steps can inspect them
            // as well.
            ImmutableArray<ITypeSymbol> arguments = namedType.TypeArguments;
            typeArguments = arguments;

            // namedType must be non-null and generic with at least one type argument, because
            // reading index 0 of an empty ImmutableArray throws.
            ITypeSymbol firstArgument = typeArguments[0];
            typeSymbol = firstArgument;

            // Access is set to tree here, and that overwrites any item or list access decided
            // earlier for this parameter.
            GH_ParamAccess treeAccess = GH_ParamAccess.tree;
            access = treeAccess;

            nextState = 160 ;
            return default;
        }
        /// <summary>
        /// Branches the class scan on whether baseType was resolved to a symbol.
        /// </summary>
        private static bool CustomAttributeFormatExceptiongetObjRef(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool result, ref Exception error, ref string message, string code)
        {
            int branch;
            if (baseType!= null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            // A resolved baseType gives 0*2+123 = 123, and a null one gives 1*2+123 = 125.
            int state = (branch *2) +123 ;
            nextState = state;
            return default;
        }
        /// <summary>
        /// Splits the handling of the input at paramIndex by its declared access, setting item
        /// access apart from list and tree access.
        /// </summary>
        private static void GetZoneAndOriginIntegerIdsSize(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref System.Reflection.MethodInfo getDataMethod, ref object[] arguments, ref System.Reflection.MethodInfo genericMethod, ref object result, ref Type listType, ref object list, ref System.Reflection.MethodInfo setMethod, ref object[] callArguments, ref object[] setArguments, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredParams, ref int count, ref int index, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int branch;
            if(component.DeclaredMembersCultureInfo[paramIndex].Access ==  GH_ParamAccess.item)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            // Item access gives 0*3+205 = 205, and list or tree access gives 1*3+205 = 208.
            int state = (branch* 3)+205;
            nextState = state;
        }
        /// <summary>
        /// Loop test over the declared members, using memberIndex as the cursor.
        /// </summary>
        private static void vtgetIsAppEarlierThanWindowsPhone(ref int nextState, ref int exitKind, ref int exitTarget, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredParams, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> previousParams, ref int inputIndex, ref int declaredIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingInput, ref int outputIndex, ref int memberIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // While memberIndex is below Count the state is 1*-9+194 = 185, and once it reaches
            // Count it is 194. With no declared members the loop body is skipped.
            int state = ((memberIndex < (int)component.DeclaredMembersCultureInfo.Count) ? 1 : 0) *-9+194;
            nextState = state;
        }
        /// <summary>
        /// Checks whether CompilationRelaxationswFuncFlags holds text and picks the next state; the
        /// returned string is default.
        /// </summary>
        private static string RCCryptoServiceProviderGetEvent(ref int nextState, ref int exitKind, ref int exitTarget, ref object scratch, CodeIDECSharpComponent component)
        {
            string current = component.CompilationRelaxationswFuncFlags;

            // A string built from a zero-length char array has length zero, and that string is the
            // value compared against. The array is also left in scratch.
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            scratch = boxed;

            int branch;
            // A null field is not equal to the zero-length string, so null takes the same branch
            // as real text.
            if (current != new string(emptyChars))
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            // Text or null gives 0*1+4 = 4, and an empty value gives 1*1+4 = 5.
            int state = (branch *1) +4;
            nextState = state;
            return default;
        }
        /// <summary>
        /// Checks whether the content local holds text before the routine goes on with it.
        /// </summary>
        private static void EqualToInlineField(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string result, ref object scratch, ref string folder, ref string fileName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string path, ref string content, ref string existing, ref string text, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            string current = content;
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            scratch = boxed;

            int branch;
            // The comparison works as in RCCryptoServiceProviderGetEvent, so a null content also
            // counts as non-empty.
            if (current != new string(emptyChars))
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            // Content other than the empty string gives 0*2+67 = 67, and empty content gives
            // 1*2+67 = 69.
            int state = (branch *2) +67 ;
            nextState = state;
        }
        /// <summary>
        /// Loop test over declaredParams, using index as the cursor.
        /// </summary>
        private static void IsFamilyAndAssemblyCreatePageFile(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string message, ref System.Exception caughtException, ref object scratch, ref bool hasChanges, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> previousParams, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredParams, ref string code, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator paramEnumerator, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf currentParam, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf matchedParam, ref DefaultInterpolatedStringHandler handler, ref string paramName, ref int paramIndex, ref string typeName, ref string displayName, ref string nickName, ref string description, ref string hint, ref string defaultValue, ref int index, ref GH_ParamAccess access, ref string accessName, ref int outputIndex, ref string outputName, ref int count, ref List<string> oldLines, ref List<string> newLines, ref string[] lines, ref int lineIndex, ref string line, ref string oldText, ref string newText, ref string diffText, ref (int Added, int Removed) diffCounts, ref string summary, ref string xmlText, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string report, ref IEnumerator<(string kind, string line)> diffEnumerator, ref (string kind, string line) diffEntry, ref string formattedLine, ref Exception error, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception scriptError, CodeIDECSharpComponent component)
        {              
            int inRange = ((int)index < (int)declaredParams.Count) ? 1 : 0;
            // In range gives 1*-7+326 = 319, and past the end gives 326. Count is read again on
            // each test, so the loop sees changes made to the list.
            int state = (inRange * -7)+326;
            nextState = state;
        }
        /// <summary>
        /// Marks the operation as failed and leaves the normal sequence. The bool return value is
        /// default, and the outcome is carried in result.
        /// </summary>
        private static bool AtangetLongDatePattern(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string folder, ref string path, ref string content, ref bool result, ref string message, ref object scratch, CodeIDECSharpComponent component, string code)
        {
            bool failed = false;
            // result is set before the exit, so whatever handles the exit sees false.
            result = failed;
            exitKind = 4;
            // exitKind 4 goes with exitTarget 22 for this exit.
            exitTarget = 22 ;
            return default;
        }
        /// <summary>
        /// Moves the read routine to state 390; the reader, the script objects and result are left
        /// untouched.
        /// </summary>
        private static bool IMetadataSectionEntrySystemAlarmCallbackObject(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object scratch, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref bool result, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            nextState = 390 ;
            return default;
        }
        /// <summary>
        /// Branches on whether PlatformNotSupportedExceptionChangeExtension holds any text.
        /// </summary>
        private static void getCurrentThreadRequestedExecutionLevel(ref int nextState, ref int exitKind, ref int exitTarget, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredParams, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> previousParams, ref int inputIndex, ref int declaredIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingInput, ref int outputIndex, ref int memberIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            // A null or empty value gives 1*1+195 = 196, and any text gives 195.
            int state = ((string.IsNullOrEmpty(component.PlatformNotSupportedExceptionChangeExtension)) ? 1 : 0) *1+195;
            nextState = state;
        }
        /// <summary>
        /// Moves the line cursor forward and tests it against the number of lines.
        /// </summary>
        private static string getFirstDayOfWeekCLRSurrogateClassName(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules closure, ref object scratch, ref string result, ref HashSet<string> seen, ref List<string> items, ref List<string>.Enumerator itemEnumerator, ref List<string> usings, ref List<string> body, ref string[] lines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> merged, ref List<string> output, ref string first, ref string second, ref string third, ref List<string> extra, string code)
        {
            // The increment comes before the test, so the test reads the new index; without it the
            // loop would revisit the same line.
            lineIndex++;
            // Another line gives 1*-6+271 = 265, and running past the last line gives 271.
            int state = (((int)lineIndex < lines.Length) ? 1 : 0) *- 6 +271;
            nextState = state;
            return default;
        }
        /// <summary>
        /// Steps memberIndex forward and repeats the loop test of
        /// vtgetIsAppEarlierThanWindowsPhone.
        /// </summary>
        private static void SafeSerializationManagerReadArray(ref int nextState, ref int exitKind, ref int exitTarget, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredParams, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> previousParams, ref int inputIndex, ref int declaredIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingInput, ref int outputIndex, ref int memberIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            memberIndex++;
            // Because the test matches the entry test, both the first check and each later pass go
            // to 185 while members remain and to 194 after the last one.
            int state = (((int)memberIndex < (int)component.DeclaredMembersCultureInfo.Count)? 1:0) *-9+194;
            nextState = state;
        }
        /// <summary>
        /// Moves straight to state 91, leaving assemblyPath as it already is.
        /// </summary>
        private static List<string> IteratorOfTToIteratorAdapterAssemblyHashAlgorithm(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string referencePath, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string kind, string line)> diffEnumerator, ref (string kind, string line) diffEntry, ref string formattedLine, ref Exception error, string code, CodeIDECSharpComponent component)
        {       
            nextState = 91 ;
            return default;
        }
        /// <summary>
        /// Creates the object that serves as this component's string sequence, hands it the
        /// component and returns it with exitKind 0.
        /// </summary>
        private static IEnumerable<string> LMShareCMSSECTIONIDPROGIDREDIRECTIONSECTION(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDECSharpComponent component)
        {
            CodeIDECSharpComponent.ToSingleStringBuffer buffer = new CodeIDECSharpComponent.ToSingleStringBuffer(-2);
            // The component is stored on the returned object, so that object has an instance to
            // work from.
            buffer.FDisplayBindAppDomainInitializerInfo = component;
            exitKind = 0;
            return buffer;
        }
        /// <summary>
        /// Resolves the runtime Type for the declared member at declaredIndex and checks whether an
        /// input param already exists at inputIndex.
        /// </summary>
        private static void setAppDomainInitializerArgumentsOutOfMemory(ref int nextState, ref int exitKind, ref int exitTarget, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredParams, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> previousParams, ref int inputIndex, ref int declaredIndex, ref Type inputType, ref IGH_Param inputParam, ref object scratch, ref IGH_Param existingInput, ref int outputIndex, ref int memberIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            
            // The resolved type is stored in inputType before the branch, so both following states
            // can use it.
            Type resolvedType = processorCountEnvironmentPermission.ComRedirectionProxyEncode.GetFunctionPointerCodePageDataFileHeader(component.DeclaredMembersCultureInfo[declaredIndex].Type);
            inputType = resolvedType;
            // An existing input gives (1-1)*-1*3+177 = 177, and a missing one gives (0-1)*-1*3+177
            // = 180.
            int state = ((((int)component.Params.Input.Count > (int)inputIndex) ? 1 : 0) -1) *-1*3 +177;
            nextState = state;        
        }
        /// <summary>
        /// Records that a match was found and then branches on that flag.
        /// </summary>
        private static bool SizeReclaimationLimitSetShadowCopyFiles(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool found, ref bool isValid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool result, ref Exception error, ref string message, string code)
        {
            // found is set to true right before the test, so this step leads to 0*1+131 = 131.
            bool isFound = true;
            found = isFound;
            int branch;
            if (found)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int state = (branch *1) +131 ;
            nextState = state;
            return default;
        }
        /// <summary>
        /// Leaves the normal sequence with exitKind 5 and exitTarget 415, leaving result and the
        /// other locals as they are.
        /// </summary>
        private static bool addTypeResolveGetFieldName(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string folder, ref object scratch, ref HashSet<string> seen, ref processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies info, ref IEnumerator<string> nameEnumerator, ref string name, ref string path, ref bool result, CodeIDECSharpComponent component)
        {
            exitKind = 5;
            exitTarget = 415 ;
            return default;
        }
        /// <summary>
        /// Finishes this step with exitKind 0 and changes neither the input and output values nor
        /// dataAccess.
        /// </summary>
        private static void ConcurrentQueuegetCspKeyContainerInfo(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref object scratch, ref object[] inputValues, ref object[] outputValues, ref int paramIndex, ref int outputIndex, ref object value, ref Type valueType, ref object instance, ref System.Reflection.MethodInfo getDataMethod, ref object[] arguments, ref System.Reflection.MethodInfo genericMethod, ref object result, ref Type listType, ref object list, ref System.Reflection.MethodInfo setMethod, ref object[] callArguments, ref object[] setArguments, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredParams, ref int count, ref int index, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Sets exitKind 3 and returns default; exitTarget is not written, so it keeps whatever
        /// value it held before.
        /// </summary>
        private static bool getElementIndexsetPrivateBinPath(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string folder, ref object scratch, ref HashSet<string> seen, ref processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies info, ref IEnumerator<string> nameEnumerator, ref string name, ref string path, ref bool result, CodeIDECSharpComponent component)
        {
            exitKind = 3;
            return default;
        }
        /// <summary>
        /// Decides whether the parameter update runs after comparing the two stored code texts.
        /// </summary>
        private static void UnmanagedMemoryStreamWrapperCheckedForAsync(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception pendingException, ref string message, ref System.Exception caughtException, ref object scratch, ref bool hasChanges, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> previousParams, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredParams, ref string code, ref List<processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator paramEnumerator, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf currentParam, ref processorCountEnvironmentPermission.ListIsEqualOrSupersetOf matchedParam, ref DefaultInterpolatedStringHandler handler, ref string paramName, ref int paramIndex, ref string typeName, ref string displayName, ref string nickName, ref string description, ref string hint, ref string defaultValue, ref int index, ref GH_ParamAccess access, ref string accessName, ref int outputIndex, ref string outputName, ref int count, ref List<string> oldLines, ref List<string> newLines, ref string[] lines, ref int lineIndex, ref string line, ref string oldText, ref string newText, ref string diffText, ref (int Added, int Removed) diffCounts, ref string summary, ref string xmlText, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string report, ref IEnumerator<(string kind, string line)> diffEnumerator, ref (string kind, string line) diffEntry, ref string formattedLine, ref Exception error, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception scriptError, CodeIDECSharpComponent component)
        {            
            bool forceUpdate = true; 
            // The ordinal comparison checks the text character by character and treats two nulls
            // as equal, so hasChanges is false when both fields are null.
            bool changed = !string.Equals(component.getMessageIdgetHostEvidence, component.getCharSetsetMethodName, StringComparison.Ordinal);
            hasChanges = changed;
            int branch;            
            // The non-short-circuit | evaluates both sides. With forceUpdate true the condition
            // holds whatever hasChanges is, so branch 0 follows.
            if(forceUpdate | hasChanges)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            // Branch 0 gives 0*94+286 = 286, and branch 1 would give 1*94+286 = 380.
            int state = (branch * 94) + 286;
            nextState = state;
        }
    }
}

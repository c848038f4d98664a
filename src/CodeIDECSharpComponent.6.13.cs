/*
 * Holds single steps of several state machines in a Grasshopper C# scripting component, covering
 * the script file, an XML file, script instance lookup, reflection and error reporting. Each
 * static step receives the shared state, step and phase counters plus the machine's locals by ref.
 * It does one small piece of work and writes a new value into one of those counters, which is how
 * control passes to the next step. Steps with identical parameter lists work on the same set of
 * locals, so one step's output is read by a later one. Most steps return default, so results leave
 * only through their ref arguments.
 */
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading;
using System.Xml.Linq;
using System.IO;
using System.Reflection;
using GH_IO.Serialization;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.PreLoadReadInt;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Rhino.Geometry;


namespace GhostWriter
{
 public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Copies a component member into the component's Description, then moves the machine to
        /// state 183. The many ref parameters are unused here; they are part of the signature
        /// shared by the other steps of the same machine.
        /// </summary>
        static List<FileAssociationDescriptionInternalCodePageDataItem> AdjustDefaultArraySubType(ref int state, ref int step, ref int phase, ref List<FileAssociationDescriptionInternalCodePageDataItem> items, ref string scriptPath, ref string[] lines, ref object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isOutput, ref bool isOptional, CodeIDECSharpComponent component)
        {
            // The value is assigned as-is, with no null or empty check, so whatever that member
            // holds becomes the Description shown for the component.
            component.Description = component.ConvertHexDigitGetIndexParameters;

            state = 183;

            // The returned list is always null. The item list this machine builds lives in the ref
            // parameter named items, not in the return value.
            List<FileAssociationDescriptionInternalCodePageDataItem> result = default;

            return result;
        }

        /// <summary>
        /// Sets only the step counter to 4. The error, path and all other ref locals are left
        /// untouched, and the return value is always null.
        /// </summary>
        static List<string> DeclaredNestedTypesRegistryKeyPermissionCheck(ref int state, ref int step, ref int phase, Exception error, ref List<string> results, ref object lockObject, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception caught, string path, CodeIDECSharpComponent component)
        {
            step = 4;

            List<string> result = default;

            return result;
        }

        /// <summary>
        /// Starts parameter collection. It gives the machine a fresh, empty item list, resolves the
        /// script path and branches on whether that file exists.
        /// </summary>
        static List<FileAssociationDescriptionInternalCodePageDataItem> RegistryKeyPermissionCheckMethodAccessException(ref int state, ref int step, ref int phase, ref List<FileAssociationDescriptionInternalCodePageDataItem> items, ref string scriptPath, ref string[] lines, ref object lockObject, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string documentation, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isOutput, ref bool isOptional, CodeIDECSharpComponent component)
        {
            List<FileAssociationDescriptionInternalCodePageDataItem> newItems = new List<FileAssociationDescriptionInternalCodePageDataItem>();
            // Replaces any list left over from an earlier run, so items from a previous pass are
            // never mixed into this one.
            items = newItems;

            // The path is stored in the shared scriptPath local so later steps of this machine can
            // read the file without resolving the path again.
            string filePath = component.GetScriptFilePath();
            scriptPath = filePath;

            // Branch arithmetic: an existing file gives 1 * 1 + 162 = 163, and a missing file
            // gives 0 + 162 = 162. A file that vanishes after this check can still make a later
            // read fail.
            int nextState = (File.Exists(scriptPath) ? 1 : 0) * 1 + 162;
            state = nextState;

            List<FileAssociationDescriptionInternalCodePageDataItem> result = default;

            return result;
        }

        /// <summary>
        /// Branches on whether a pair enumerator has been created. A non-null enumerator gives 0 *
        /// 1 + 127 = 127, and null gives 1 * 1 + 127 = 128.
        /// </summary>
        static List<string> ContinueParsingObjectUri(ref int state, ref int step, ref int phase, Exception error, ref List<string> results, ref object lockObject, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception caught, string path, CodeIDECSharpComponent component)
        {
            state = (pairEnumerator != null ? 0 : 1) * 1 + 127;

            List<string> result = default;

            return result;
        }

        /// <summary>
        /// Resets the scratch locals used while assembling text, then jumps to state 333.
        /// typeNameCCSTDCALL ends with the same reset and the same target state, so both paths
        /// reach 333 with identical scratch values.
        /// </summary>
        static void IsParamDefBreak(ref int state, ref int step, ref int phase, Exception error, ref string text, ref Exception exception, ref object lockObject, ref bool success, ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs, ref string code, ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref FileAssociationDescriptionInternalCodePageDataItem item, ref FileAssociationDescriptionInternalCodePageDataItem currentItem, ref string buffer, ref int count, ref string name, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref int position, ref GH_ParamAccess access, ref string typeName, ref int parameterIndex, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCount, ref string header, ref string body, ref string footer, ref string indent, ref (int, int) range, ref string componentId, ref string filePath, ref XDocument xml, ref IEnumerator<string> valueEnumerator, ref string value, ref string entry, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string scriptText, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runtimeError, CodeIDECSharpComponent component)
        {
            // A new empty char array becomes the lock object. Each call therefore gets a distinct
            // instance, and a lock taken on an earlier object does not carry over.
            lockObject = (new char[0]);

            // The buffer is reset to a newly built zero-length string, so no text accumulated on a
            // previous pass is left in it.
            buffer = new string(new char[0]);

            // The count is zeroed together with the buffer, keeping the two consistent for the
            // next accumulation.
            count = 0;

            state = 333;

            return;
        }

        /// <summary>
        /// Loop test over the name list. It advances nameEnumerator, and the result picks the
        /// state.
        /// </summary>
        static string TriggersActivityTrackingTypeNameConverter(ref int state, ref int step, ref int phase, Exception error, ref getAppDomainInitializerArgumentssetMembershipCondition settings, ref object lockObject, ref string text, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> pending, ref List<string> collected, ref string[] parts, ref int index, ref string part, ref string trimmed, ref List<string>.Enumerator otherEnumerator, ref string current, ref List<string> first, ref List<string> second, ref string joined, ref string prefix, ref string suffix, ref List<string> output, string input)
        {
            // MoveNext true gives 1 * -2 + 291 = 289, the state that handles the current name.
            // Once the enumerator is exhausted the result is 0 + 291 = 291. The enumerator is a
            // struct passed by ref, so the advance is kept in the caller's copy.
            state = (nameEnumerator.MoveNext() ? 1 : 0) * -2 + 291;

            string result = default;

            return result;
        }

        /// <summary>
        /// Loads the XML file at filePath and prepares an enumerator over values looked up for
        /// componentId, then moves to state 364, where that enumerator is presumably consumed.
        /// </summary>
        static void SetProfileRootAccessAllowedCompound(ref int state, ref int step, ref int phase, Exception error, ref string text, ref Exception exception, ref object lockObject, ref bool success, ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs, ref string code, ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref FileAssociationDescriptionInternalCodePageDataItem item, ref FileAssociationDescriptionInternalCodePageDataItem currentItem, ref string buffer, ref int count, ref string name, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref int position, ref GH_ParamAccess access, ref string typeName, ref int parameterIndex, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCount, ref string header, ref string body, ref string footer, ref string indent, ref (int, int) range, ref string componentId, ref string filePath, ref XDocument xml, ref IEnumerator<string> valueEnumerator, ref string value, ref string entry, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string scriptText, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runtimeError, CodeIDECSharpComponent component)
        {
            // File.ReadAllText and XDocument.Parse both throw, on a missing or unreadable file and
            // on malformed XML respectively. Nothing here catches the exception, so handling is
            // left to the caller.
            XDocument parsedDocument = XDocument.Parse(File.ReadAllText(filePath));
            xml = parsedDocument;

            // The parsed document is passed to a helper before the lookup below. That ordering
            // keeps any change the helper makes to the document visible to the lookup.
            setWindowLeftAsymmetricKeyExchangeFormatter.SetSignatureClassType.setAutoFlushAutoReset(xml);

            // The helper is called with the document, the component's identifier and true. Only
            // the Values of its result are kept, and an enumerator over them is stored in the
            // shared valueEnumerator.
            IEnumerator<string> values = setWindowLeftAsymmetricKeyExchangeFormatter.SetSignatureClassType.CanTransformMultipleBlocksStandard(xml, componentId, true).Values.GetEnumerator();
            valueEnumerator = values;

            state = 364;

            return;
        }

        /// <summary>
        /// Clears the found flag, then sets step to 1 and phase to 21. The return value is always
        /// false.
        /// </summary>
        private static bool MCPlusPlusAsin(ref int state, ref int step, ref int phase, Exception error, ref string folderPath, ref string filePath, ref string fileName, ref bool found, ref string content, ref object lockObject, CodeIDECSharpComponent component, string argument)
        {
            // notFound is simply default(bool), that is false, so found is cleared before any
            // search result exists.
            bool notFound = default;

            found = notFound;
            step = 1;
            phase = 21;

            bool result = default;
            return result;
        }

        /// <summary>
        /// Looks for a public instance method with the given name that takes exactly one
        /// IGH_PreviewArgs parameter. The result is stored in the shared method local.
        /// </summary>
        private static bool KERBSULOGONIsCreated(ref int state, ref int step, ref int phase, ref MethodInfo method, Type type, string methodName)
        {
            // Type.GetMethod with an explicit parameter-type array matches only that exact
            // signature. An overload with any other parameters, or a static or non-public method,
            // yields null.
            MethodInfo foundMethod = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(IGH_PreviewArgs) }, null);

            method = foundMethod;

            // A found method gives 0 * 2 + 239 = 239, and a null result gives 1 * 2 + 239 = 241.
            state = (method != null ? 0 : 1) * 2 + 239;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Fetches the running script instance for preview work and starts with an empty bounding
        /// box.
        /// </summary>
        private static bool PrivateUseRuntimeAssembly(ref int state, ref int step, ref int phase, ref CodeIDEScriptBase script, ref BoundingBox box, CodeIDECSharpComponent component)
        {
            // The box starts as BoundingBox.Empty, so even the path taken when no script instance
            // exists carries a defined, invalid box instead of a leftover value.
            box = BoundingBox.Empty;

            // The as cast yields null both when the member is null and when it holds an object
            // that is not a CodeIDEScriptBase.
            CodeIDEScriptBase instance = component.DebugActivityIddwReserved as CodeIDEScriptBase;
            script = instance;

            // A script instance gives 0 * 1 + 224 = 224, and null gives 1 * 1 + 224 = 225.
            state = (script != null ? 0 : 1) * 1 + 224;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Pure transition: sets state to 340 and changes nothing else.
        /// </summary>
        private static void ObjectTypeUnk(ref int state, ref int step, ref int phase, Exception error, ref string text, ref Exception exception, ref object lockObject, ref bool success, ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs, ref string code, ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref FileAssociationDescriptionInternalCodePageDataItem item, ref FileAssociationDescriptionInternalCodePageDataItem currentItem, ref string buffer, ref int count, ref string name, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref int position, ref GH_ParamAccess access, ref string typeName, ref int parameterIndex, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCount, ref string header, ref string body, ref string footer, ref string indent, ref (int, int) range, ref string componentId, ref string filePath, ref XDocument xml, ref IEnumerator<string> valueEnumerator, ref string value, ref string entry, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string scriptText, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runtimeError, CodeIDECSharpComponent component)
        {
            state = 340;

            return;
        }

        /// <summary>
        /// Sets only the step counter to 2. The state is left as it was.
        /// </summary>
        private static void EndReadGetDefaultValue(ref int state, ref int step, ref int phase, Exception error, ref string text, ref Exception exception, ref object lockObject, ref bool success, ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs, ref string code, ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref FileAssociationDescriptionInternalCodePageDataItem item, ref FileAssociationDescriptionInternalCodePageDataItem currentItem, ref string buffer, ref int count, ref string name, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref int position, ref GH_ParamAccess access, ref string typeName, ref int parameterIndex, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCount, ref string header, ref string body, ref string footer, ref string indent, ref (int, int) range, ref string componentId, ref string filePath, ref XDocument xml, ref IEnumerator<string> valueEnumerator, ref string value, ref string entry, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string scriptText, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runtimeError, CodeIDECSharpComponent component)
        {
            step = 2;
        }

        /// <summary>
        /// Branches on whether the file at filePath exists: present gives 1 * 1 + 44 = 45, absent
        /// gives 0 + 44 = 44. The other text locals, the guid and the two arguments are not read in
        /// this step.
        /// </summary>
        static void AMDesignatorwFuncFlags(ref int state, ref int step, ref int phase, ref object lockObject, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string filePath, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref string text21, ref string text22, ref Guid guid, ref string extra1, ref string extra2, ref string extra3, ref string extra4, string argument1, string argument2, CodeIDECSharpComponent component)
        {
            int nextState = (File.Exists(filePath) ? 1 : 0) * 1 + 44;
            state = nextState;
        }

        /// <summary>
        /// Sets step to 4 and phase to 376 and leaves state unchanged.
        /// </summary>
        private static void CommonProgramFilesCompilerGlobalScopeAttribute(ref int state, ref int step, ref int phase, Exception error, ref string text, ref Exception exception, ref object lockObject, ref bool success, ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs, ref string code, ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref FileAssociationDescriptionInternalCodePageDataItem item, ref FileAssociationDescriptionInternalCodePageDataItem currentItem, ref string buffer, ref int count, ref string name, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref int position, ref GH_ParamAccess access, ref string typeName, ref int parameterIndex, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCount, ref string header, ref string body, ref string footer, ref string indent, ref (int, int) range, ref string componentId, ref string filePath, ref XDocument xml, ref IEnumerator<string> valueEnumerator, ref string value, ref string entry, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string scriptText, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runtimeError, CodeIDECSharpComponent component)
        {
            step = 4;

            phase = 376;
        }

        /// <summary>
        /// One pass of a loop over the parts array. It appends the current part to collected,
        /// advances the shared index and then tests for more parts.
        /// </summary>
        private static string getIsClassCanWrite(ref int state, ref int step, ref int phase, Exception error, ref getAppDomainInitializerArgumentssetMembershipCondition settings, ref object lockObject, ref string text, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> pending, ref List<string> collected, ref string[] parts, ref int index, ref string part, ref string trimmed, ref List<string>.Enumerator otherEnumerator, ref string current, ref List<string> first, ref List<string> second, ref string joined, ref string prefix, ref string suffix, ref List<string> output, string input)
        {
            // The part is appended before the index moves, so collected keeps the order of parts.
            collected.Add(part);
            int nextIndex = index + 1;
            index = nextIndex;

            // With parts of length 3, after the first pass index is 1 and 1 < 3 gives 1 * -6 + 269
            // = 263, which continues the loop. After the third pass index is 3, giving 269, which
            // leaves it.
            state = (index < parts.Length ? 1 : 0) * -6 + 269;

            string result = default;

            return result;
        }

        /// <summary>
        /// Sets step to 0 and returns false. The found flag and the other locals are left
        /// untouched.
        /// </summary>
        private static bool getCurrentLeaseTimeIsTokenProperlyAssigned(ref int state, ref int step, ref int phase, Exception error, ref string folderPath, ref string filePath, ref string fileName, ref bool found, ref string content, ref object lockObject, CodeIDECSharpComponent component, string argument)
        {
            bool notFound = default;

            step = 0;

            bool result = notFound;
            return result;
        }

        /// <summary>
        /// Branches on a boolean member of the component: true gives 1 * 1 + 233 = 234, and false
        /// gives 233. The preview args and script are not used in this step.
        /// </summary>
        private static bool NewLineLocalSig(ref int state, ref int step, ref int phase, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            state = (component.ISafeSerializationDataDontKnow ? 1 : 0) * 1 + 233;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Drops the last two characters of the assembled code, then performs the same scratch
        /// reset and jump to 333 as IsParamDefBreak.
        /// </summary>
        private static void typeNameCCSTDCALL(ref int state, ref int step, ref int phase, Exception error, ref string text, ref Exception exception, ref object lockObject, ref bool success, ref List<FileAssociationDescriptionInternalCodePageDataItem> inputs, ref List<FileAssociationDescriptionInternalCodePageDataItem> outputs, ref string code, ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator itemEnumerator, ref FileAssociationDescriptionInternalCodePageDataItem item, ref FileAssociationDescriptionInternalCodePageDataItem currentItem, ref string buffer, ref int count, ref string name, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultValue, ref int position, ref GH_ParamAccess access, ref string typeName, ref int parameterIndex, ref string line, ref int lineIndex, ref List<string> usings, ref List<string> references, ref string[] lines, ref int lineCount, ref string header, ref string body, ref string footer, ref string indent, ref (int, int) range, ref string componentId, ref string filePath, ref XDocument xml, ref IEnumerator<string> valueEnumerator, ref string value, ref string entry, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string scriptText, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runtimeError, CodeIDECSharpComponent component)
        {
            // For example, a 10-character code string becomes its first 8 characters. A string
            // shorter than 2 characters makes Substring throw ArgumentOutOfRangeException, so this
            // step needs at least two trailing characters to already be present.
            string trimmedCode = code.Substring(0, code.Length - 2);
            code = trimmedCode;

            lockObject = (new char[0]);

            buffer = new string(new char[0]);

            count = 0;

            state = 333;

            return;
        }

        /// <summary>
        /// Records a failure. It stores the message on the component, clears two of its members and
        /// reports the message as an error on the canvas.
        /// </summary>
        private static void ProcessingExclusiveTaskSilent(ref int state, ref int step, ref int phase, CodeIDECSharpComponent component, string message)
        {
            // The message is kept on the component as well as reported below, so it stays
            // available after the runtime message list is cleared.
            component.UniversalSortableDateTimePatterngetExportable = message;
            // The script instance member is cleared along with the next one, so later steps that
            // cast it, such as PrivateUseRuntimeAssembly, find null and take their no-script
            // branch.
            component.DebugActivityIddwReserved = null;
            component.FileLoadExceptionWaitForFullGCComplete = null;
            // This call runs after both members are cleared, so it sees the component without a
            // script instance.
            component.ConditionalAttributeIStringableHelper();

            // AddRuntimeMessage with the Error level marks the component with an error and shows
            // the message to the user.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);

            step = 0;
        }

        /// <summary>
        /// Branches on whether a string member of the component is null or empty: empty or null
        /// gives 1 * 2 + 403 = 405, and any other text gives 403. The reader is not used in this
        /// step.
        /// </summary>
        private static bool getUserClaimsgetFailedAssemblyInfo(ref int state, ref int step, ref int phase, Exception error, ref object lockObject, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool hasErrors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            int nextState = string.IsNullOrEmpty(component.FindEnumerableElementTypeHashElementTransformMetadata) ? 1 * 2 + 403 : 403;
            state = nextState;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Chooses a path by parameter access kind.
        /// </summary>
        private static void CLRSurrogateSectionFormatException(ref int state, ref int step, ref int phase, Exception error, ref object lockObject, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object value, ref MethodInfo getMethod, ref object[] arguments, ref MethodInfo setMethod, ref object target, ref Type targetType, ref object returnValue, ref MethodInfo runMethod, ref object[] runArguments, ref object[] results, ref List<FileAssociationDescriptionInternalCodePageDataItem> parameters, ref int parameterIndex, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception runtimeError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // For tree access the expression is (1 - 1) * -1 * 1 + 213 = 213. Item or list access
            // gives (0 - 1) * -1 * 1 + 213 = 214.
            int nextState = ((access == GH_ParamAccess.tree ? 1 : 0) - 1) * -1 * 1 + 213;

            state = nextState;
        }

        /// <summary>
        /// Passes serialization to the base class's Write through the helper and returns its result unchanged.
        /// </summary>
        private static bool guidFileName(ref int state, ref int step, ref int phase, ref object lockObject, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            // Base members cannot be reached from a static method, so the call goes through the
            // instance wrapper below.
            bool written = component.WriteThroughBase(writer);

            step = 0;

            return written;
        }

        /// <summary>
        /// Exists only so the static step above can call the base class's Write. It returns
        /// whatever that call reports.
        /// </summary>
        private bool WriteThroughBase(GH_IWriter writer)
        {
            return base.Write(writer);
        }

        /// <summary>
        /// Resolves the script folder, stores it in folderPath and branches on its existence: an
        /// existing folder gives 1 * 1 + 13 = 14, and a missing one gives 13.
        /// </summary>
        private static bool ChangeNotifygetProviderType(ref int state, ref int step, ref int phase, Exception error, ref string folderPath, ref string filePath, ref string fileName, ref bool found, ref string content, ref object lockObject, CodeIDECSharpComponent component, string argument)
        {
            string scriptFolderPath = component.GetScriptFolderPath();
            folderPath = scriptFolderPath;

            // Directory.Exists returns false for a null or empty path as well as for a missing
            // one, so those cases also go to 13.
            state = Directory.Exists(folderPath) ? 1 * 1 + 13 : 13;

            bool result = default;

            return result;
        }

        /// <summary>
        /// Writes the script file into the script folder, using the component's identifier, and
        /// then sets step to 0.
        /// </summary>
        private static void MutexIndexputCodebase(ref int state, ref int step, ref int phase, ref object lockObject, CodeIDECSharpComponent component)
        {
            // The folder path is computed again here rather than read from a shared local, because
            // this step receives only the component.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);

            step = 0;
        }

        /// <summary>
        /// Pure transition to state 202.
        /// </summary>
        private static void SafeLibraryHandlesetXmlElementName(ref int state, ref int step, ref int phase, Exception error, ref object lockObject, ref object[] inputValues, ref object[] outputValues, ref int inputIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object value, ref MethodInfo getMethod, ref object[] arguments, ref MethodInfo setMethod, ref object target, ref Type targetType, ref object returnValue, ref MethodInfo runMethod, ref object[] runArguments, ref object[] results, ref List<FileAssociationDescriptionInternalCodePageDataItem> parameters, ref int parameterIndex, ref int count, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception runtimeError, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = 202;
        }

        /// <summary>
        /// Pure transition to state 82, with no other change.
        /// </summary>
        private static void CompletedEnumSubcategories(ref int state, ref int step, ref int phase, Exception error, ref string folderPath, ref object lockObject, ref string fileName, ref string filePath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string content, ref string targetPath, CodeIDECSharpComponent component)
        {
            state = 82;
            return;
        }

        /// <summary>
        /// Branches on a boolean member of the component: true gives 1 * 1 + 225 = 226, and false
        /// gives 225.
        /// </summary>
        private static bool ChannelServicesStringValue(ref int state, ref int step, ref int phase, ref CodeIDEScriptBase script, ref BoundingBox box, CodeIDECSharpComponent component)
        {
            state = component.SoapNonPositiveIntegerSetError ? 1 * 1 + 225 : 225;

            bool result = default;

            return result;
        }
    }
}

/*
 * These static methods are single steps of larger state-driven routines on the Grasshopper
 * component. Each step gets the routine's locals by reference, does a small piece of work, and
 * then either writes the next step number into state or ends a phase by setting exitCode,
 * sometimes with a resumeState to continue from. Steps that share the same parameter list belong
 * to the same routine. The routines cover building and running script code from two parameter
 * lists, matching the component's registered input and output params to a parameter list, reading
 * input data trees through reflection, and walking XML, key/value pairs, string lists and syntax
 * trees. The state, exitCode and resumeState numbers are the only hand-off between steps, so any
 * renumbering must be matched wherever those numbers are read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Pure transition step of the script-building routine. It reads none of its many
        /// by-reference locals and moves the routine to state 371 unconditionally.
        /// </summary>
        private static void IServerResponseChannelSinkStackAccessControlActions(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref string code, ref Exception error, ref object buffer, ref bool succeeded, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref string header, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator paramEnumerator, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask currentParam, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask param, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int number2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int number3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int number4, ref List<string> firstLines, ref List<string> secondLines, ref string[] lines, ref int lineIndex, ref string line, ref string text10, ref string text11, ref string text12, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text15, ref string text16, ref IEnumerator<(string, string)> pairEnumerator, ref (string Key, string Value) pair, ref string text17, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 371;
        }
        /// <summary>
        /// Branches on the file extension of filePath. It compares the extension against a
        /// three-character string built at run time and chooses state 20 on a match and 19
        /// otherwise. The bool return is always default (false), so callers must read state, not
        /// the return value. Path.GetExtension keeps the leading dot, and a path with no extension
        /// gives an empty string, which cannot equal the three-character string and so goes to 19.
        /// </summary>
        private static bool RoamingsetHostCanGenerate(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref string text1, ref string text2, ref string filePath, ref bool flag, ref string extension, ref object buffer, CodeIDECSharpComponent component, string argument)
        {
            extension = Path.GetExtension(filePath);
            string currentExtension = extension;
            // The characters are produced one by one from XOR pairs. The array is also stored in
            // buffer so it stays reachable through the shared locals after this step.
            char[] value = new char[3];
            buffer = value;
            value[0] = (char)(216 ^ 246);
            value[1] = (char)(101 ^ 6);
            value[2] = (char)(78 ^ 61);
            // OrdinalIgnoreCase makes the match depend on characters only, not case, and never on
            // the current culture, so upper- and lower-case spellings of the same extension both
            // lead to state 20.
            state = string.Equals(currentExtension, new string(value), StringComparison.OrdinalIgnoreCase) ? 20 : 19;
            return default(bool);
        }
        /// <summary>
        /// Ends the current phase of the key-lookup routine with exit code 5 and marks 420 as the
        /// step to resume at. The bool return is always false and carries no information.
        /// </summary>
        private static bool ExactPropertyBindingGetMonthName(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref string text, ref object source, ref HashSet<string> names, ref getSHADateTimeOffsetMarshaler.SafeLibraryHandlegetAssemblyQualifiedName info, ref IEnumerator<string> enumerator, ref string key, ref string value, ref bool flag, CodeIDECSharpComponent component)
        {
            exitCode = 5;
            resumeState = 420;
            return default(bool);
        }
        /// <summary>
        /// Decides whether the component has more registered inputs than the parameter list
        /// describes. For example, 4 registered inputs against 3 list entries goes to 169, while 3
        /// against 3, or 2 against 3, goes to 171. Only the count is compared here; types are
        /// checked per index in a later step.
        /// </summary>
        private static void NestedFamANDAssemEventName(ref int state, ref int exitCode, ref int resumeState, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref int inputIndex, ref int registeredCount, ref Type expectedType, ref IGH_Param inputParam, ref object buffer, ref IGH_Param existingParam, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param newInputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
        {
            state = component.Params.Input.Count > inputs.Count ? 169 : 171;
        }
        /// <summary>
        /// Per-entry branch of the data-reading loop. Entries flagged as outputs go to 213 and
        /// inputs go to 204, so outputs are stepped over while inputs have their data tree read in
        /// state 204.
        /// </summary>
        private static void PulseAllgetIsHeldByCurrentThread(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref object source, ref object[] values, ref object[] trees, ref int paramIndex, ref int inputIndex, ref object instance, ref Type type, ref object target, ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2, ref object result, ref Type dataType, ref object tree, ref MethodInfo getMethod, ref object[] arguments, ref object[] arguments2, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> parameters, ref int count, ref int index, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            state = component.IsCanceledMachine[paramIndex].IsOutput ? 213 : 204;
        }
        /// <summary>
        /// One of two exits of the XML-processing routine. It sets exit code 4 and resumes at 468,
        /// differing from the sibling exit only in the resume target.
        /// </summary>
        private static void IsWriterLockHeldMetadataSectionUsagePatterns(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref object source, ref string text1, ref string text2, ref string text3, ref string text4, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string text5, ref bool flag, ref IEnumerator enumerator, ref XmlNode node, ref XmlAttribute attribute1, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text6, ref Exception error, CodeIDECSharpComponent component)
        {
            exitCode = 4;
            resumeState = 468;
        }
        /// <summary>
        /// Leaves the key/value routine with exit code 2, to be resumed at 114. The
        /// List&lt;string&gt; return is always null; the routine's real output is the result local
        /// passed by reference.
        /// </summary>
        private static List<string> SortedListEnumeratorrangeManager(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref List<string> result, ref object source, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string text, ref Exception error, string argument, CodeIDECSharpComponent component)
        {
            exitCode = 2;
            resumeState = 114;
            return default(List<string>);
        }
        /// <summary>
        /// Loop head over pairEnumerator, which must already have been obtained by an earlier step.
        /// While MoveNext finds another pair the routine goes to 105 to handle it, and once the
        /// sequence is exhausted, including when it was empty from the start, it goes to 110.
        /// </summary>
        private static List<string> GetUnmanagedTypeURI(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref List<string> result, ref object source, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string text, ref Exception error, string argument, CodeIDECSharpComponent component)
        {
            state = pairEnumerator.MoveNext() ? 105 : 110;
            return default(List<string>);
        }
        /// <summary>
        /// Second exit of the XML routine: exit code 4 as in the other exit, but resuming at 475.
        /// </summary>
        private static void TokenDependentAssembly(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref object source, ref string text1, ref string text2, ref string text3, ref string text4, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string text5, ref bool flag, ref IEnumerator enumerator, ref XmlNode node, ref XmlAttribute attribute1, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text6, ref Exception error, CodeIDECSharpComponent component)
        {
            exitCode = 4;
            resumeState = 475;
        }
        /// <summary>
        /// Goes to 45 when the component's GetRegisteredWellKnownClientTypesCOREREMOTING collection
        /// has any entries and to 47 when it is empty. Nothing is read from the collection here
        /// beyond its count.
        /// </summary>
        private static void IIDIStoreBooleanTypeInfo(ref int state, ref int exitCode, ref int resumeState, ref object source, CodeIDECSharpComponent component)
        {
            state = component.GetRegisteredWellKnownClientTypesCOREREMOTING.Count > 0 ? 45 : 47;
        }
        /// <summary>
        /// Branch after the class search over the syntax tree. A null foundSymbol, meaning no class
        /// was matched, goes to 127, while a found symbol goes to 122. The bool return is always
        /// false.
        /// </summary>
        private static bool StackBuilderSinkFileFlags(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref object source, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool flag1, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol foundSymbol, ref bool flag3, ref Exception error, ref string text, string path)
        {
            state = foundSymbol == null ? 127 : 122;
            return default(bool);
        }
        /// <summary>
        /// Exits the key/value routine with exit code 5 but leaves resumeState untouched, so
        /// whatever resume target an earlier step stored still applies.
        /// </summary>
        private static List<string> LSATRANSLATEDNAMEtailHigh(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref List<string> result, ref object source, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Key, string Value)> pairEnumerator, ref (string Key, string Value) pair, ref string text, ref Exception error, string argument, CodeIDECSharpComponent component)
        {
            exitCode = 5;
            return default(List<string>);
        }
        /// <summary>
        /// Appends the current item to collected and continues at 274. This step does no duplicate
        /// check and does not consult the seen set, so any filtering must happen in the steps that
        /// lead here.
        /// </summary>
        private static string SChannelAuthenticationSidTimeSpanStandardStyles(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref SetAllInternalMemberValueE context, ref object source, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> collected, ref List<string> list4, ref string item, ref string text5, ref string text6, ref List<string> list5, string argument)
        {
            collected.Add(item);
            state = 274;
            return default(string);
        }
        /// <summary>
        /// Starts the line-splitting part of the script-building routine. It creates fresh
        /// firstLines and secondLines lists, breaks code into lines, resets lineIndex to 0 and
        /// enters the per-line loop at 349. Recreating the lists here means lines from an earlier
        /// run are never carried over.
        /// </summary>
        private static void IDLFLAGFOUTFavorites(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref string code, ref Exception error, ref object buffer, ref bool succeeded, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref string header, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator paramEnumerator, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask currentParam, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask param, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int number2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int number3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int number4, ref List<string> firstLines, ref List<string> secondLines, ref string[] lines, ref int lineIndex, ref string line, ref string text10, ref string text11, ref string text12, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text15, ref string text16, ref IEnumerator<(string, string)> pairEnumerator, ref (string Key, string Value) pair, ref string text17, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            firstLines = new List<string>();
            secondLines = new List<string>();
            string source = code;
            // Two separators are built at run time, a two-character one first and a one-character
            // one second. String.Split scans left to right and, at each position, uses the first
            // array element that matches there, so this order decides which separator wins
            // wherever both could match.
            string[] separators = new string[2];
            char[] first = new char[2];
            buffer = first;
            first[0] = (char)(252 ^ 241);
            first[1] = (char)(42 ^ 32);
            separators[0] = new string(first);
            char[] second = new char[1];
            buffer = second;
            second[0] = (char)(62 ^ 52);
            separators[1] = new string(second);
            // StringSplitOptions.None keeps empty entries. Two adjacent separators, or one at
            // either end, produce empty strings in lines, and the per-line steps see those as
            // blank lines.
            lines = source.Split(separators, StringSplitOptions.None);
            lineIndex = 0;
            state = 349;
        }
        /// <summary>
        /// Transition step of the string-list routine, going straight to 279 without touching any
        /// list.
        /// </summary>
        private static string BuiltinAdministratorsSidCOREIO(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref SetAllInternalMemberValueE context, ref object source, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> collected, ref List<string> list4, ref string item, ref string text5, ref string text6, ref List<string> list5, string argument)
        {
            state = 279;
            return default(string);
        }
        /// <summary>
        /// Hands the finished scriptCode to the component and then ends this phase with exit code
        /// 3, resuming at 385. The hand-off must come before the exit so that the component already
        /// holds the code when the routine continues.
        /// </summary>
        private static void HashElementEntryFieldIdMethodHandle(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref string code, ref Exception error, ref object buffer, ref bool succeeded, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref string header, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator paramEnumerator, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask currentParam, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask param, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int number2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int number3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int number4, ref List<string> firstLines, ref List<string> secondLines, ref string[] lines, ref int lineIndex, ref string line, ref string text10, ref string text11, ref string text12, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text15, ref string text16, ref IEnumerator<(string, string)> pairEnumerator, ref (string Key, string Value) pair, ref string text17, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            component.PublisherIdentityPermissionAttributeComponentGuaranteesAttribute(scriptCode);
            exitCode = 3;
            resumeState = 385;
        }
        /// <summary>
        /// Transition step of the syntax-tree routine, going to 132 with no checks. The bool return
        /// is always false.
        /// </summary>
        private static bool CasterConsoleSpecialKey(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref object source, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool flag1, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol foundSymbol, ref bool flag3, ref Exception error, ref string text, string path)
        {
            state = 132;
            return default(bool);
        }
        /// <summary>
        /// Releases enumerator1 before leaving with exit code 3, so the list enumerator is finished
        /// before the phase ends. resumeState keeps its earlier value.
        /// </summary>
        private static string pwcsNameTaskWaitEnd(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref SetAllInternalMemberValueE context, ref object source, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> collected, ref List<string> list4, ref string item, ref string text5, ref string text6, ref List<string> list5, string argument)
        {
            enumerator1.Dispose();
            exitCode = 3;
            return default(string);
        }
        /// <summary>
        /// Creates and registers one output param for the current parameter-list entry, then
        /// advances the output loop. Activator.CreateInstance needs outputType to have a public
        /// parameterless constructor, and the cast throws if the created object is not an
        /// IGH_Param. Both Name and NickName take the entry's Name.
        /// </summary>
        private static void getBinaryLengthgetIsBrowserSave(ref int state, ref int exitCode, ref int resumeState, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref int inputIndex, ref int registeredCount, ref Type expectedType, ref IGH_Param inputParam, ref object buffer, ref IGH_Param existingParam, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param newInputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
        {
            newOutputParam = (IGH_Param)Activator.CreateInstance(outputType);
            newOutputParam.Name = component.IsCanceledMachine[outputIndex].Name;
            newOutputParam.NickName = component.IsCanceledMachine[outputIndex].Name;
            IGH_Param target = newOutputParam;
            string description;
            // A null description is replaced by an empty string, so the param's Description is
            // never set to null.
            if (component.IsCanceledMachine[outputIndex].Description == null)
            {
                char[] value = new char[0];
                buffer = value;
                description = new string(value);
            }
            else
            {
                description = component.IsCanceledMachine[outputIndex].Description;
            }
            target.Description = description;
            // Copying Access from the entry keeps the item, list or tree access of the new output
            // the same as the parameter list describes.
            newOutputParam.Access = component.IsCanceledMachine[outputIndex].Access;
            component.Params.RegisterOutputParam(newOutputParam);
            // outputCount counts params registered by this loop, and outputIndex walks the
            // entries. For example, with 3 entries, after the third registration outputIndex
            // becomes 3 and the loop goes to 194. Before that it returns to 185 for the next
            // entry.
            outputCount++;
            outputIndex++;
            state = outputIndex < component.IsCanceledMachine.Count ? 185 : 194;
        }
        /// <summary>
        /// Sets exit code 0 and changes nothing else, leaving state and resumeState as they were.
        /// </summary>
        private static void TOKENUSERVTBOOL(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref string code, ref Exception error, ref object buffer, ref bool succeeded, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref string header, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator paramEnumerator, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask currentParam, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask param, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int number1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int number2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int number3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int number4, ref List<string> firstLines, ref List<string> secondLines, ref string[] lines, ref int lineIndex, ref string line, ref string text10, ref string text11, ref string text12, ref (int, int) range, ref DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> textEnumerator, ref string text15, ref string text16, ref IEnumerator<(string, string)> pairEnumerator, ref (string Key, string Value) pair, ref string text17, ref Exception compileError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string scriptCode, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Checks whether the registered input at inputIndex has exactly the expected param type.
        /// The runtime type must equal expectedType, so a subclass also counts as a mismatch and
        /// goes to 178, while an exact match goes to 179. inputIndex must be below
        /// Params.Input.Count, otherwise the indexer throws.
        /// </summary>
        private static void MemberSyncStack(ref int state, ref int exitCode, ref int resumeState, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref int inputIndex, ref int registeredCount, ref Type expectedType, ref IGH_Param inputParam, ref object buffer, ref IGH_Param existingParam, ref int outputCount, ref int outputIndex, ref Type outputType, ref IGH_Param newInputParam, ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
        {
            state = component.Params.Input[inputIndex].GetType() != expectedType ? 178 : 179;
        }
        /// <summary>
        /// Reads one input's data tree. It maps the entry's declared type to a data type, creates
        /// an empty GH_Structure of that type, picks the first IGH_DataAccess method accepted by
        /// the selector and closes it over the data type. It then invokes that method with the
        /// input index and the empty tree. The bool result of the call is discarded; only the tree
        /// is kept.
        /// </summary>
        private static void InvalidOperationEmptyQueueRuntimeFieldInfo(ref int state, ref int exitCode, ref int resumeState, Exception exception, ref object source, ref object[] values, ref object[] trees, ref int paramIndex, ref int inputIndex, ref object instance, ref Type type, ref object target, ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2, ref object result, ref Type dataType, ref object tree, ref MethodInfo getMethod, ref object[] arguments, ref object[] arguments2, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> parameters, ref int count, ref int index, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            dataType = getSHADateTimeOffsetMarshaler.IsMethodSpecGetTypeFromCLSID.setTwoDigitYearMaxGetAscii(component.IsCanceledMachine[paramIndex].Type);
            tree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(dataType));
            getMethod = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(getLabelRights.getRootGetStandardSandbox.IsSuffixKerbWorkstationUnlockLogon).MakeGenericMethod(dataType);
            arguments = new object[] { inputIndex, tree };
            _ = (bool)getMethod.Invoke(dataAccess, arguments);
            // The tree is taken from arguments[1] rather than the tree local because, when the
            // invoked method's second parameter is by-reference, reflection writes the new value
            // back into the arguments array, not into the original variable.
            trees[inputIndex] = arguments[1];
            // inputIndex counts inputs only, while paramIndex walks every entry, outputs included.
            // For entries [input, output, input], the third entry has paramIndex 2 but is stored
            // at trees[1]. The loop continues at 203 while entries remain and goes to 215 after
            // the last one.
            inputIndex++;
            paramIndex++;
            state = paramIndex < component.IsCanceledMachine.Count ? 203 : 215;
        }
    }
}

/*
 * These static methods each carry out one small step of a component that prepares, compiles and
 * runs C# scripts inside Grasshopper. Every step receives its caller's working variables by
 * reference, updates a few of them, and reports where control goes next. It does this either by
 * writing a step number into state or by setting action and nextState. Steps that share a
 * signature share the same set of variables, so a value written in one step, such as inputEntries,
 * lineArray or paramIndex, is read by later steps. Work shown here includes resetting code
 * buffers, resolving script and project paths, reading tree-shaped inputs through reflection,
 * collecting source lines, testing class base lists and drawing viewport wires.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;

using ScriptParam = System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Releases the string enumerator held in the shared variables and then signals action 4.
        /// It must run after the loop over stringEnumerator finishes, because disposing it earlier
        /// would end that loop.
        /// </summary>
        private static void LayoutMaskOffsetOf(ref int state, ref int action, ref int nextState, Exception caughtException, ref string destinationPath, ref Exception pendingException, ref object boxedValue, ref bool handled, ref List<ScriptParam> inputEntries, ref List<ScriptParam> outputEntries, ref string entryName, ref List<ScriptParam>.Enumerator entryEnumerator, ref ScriptParam currentEntry, ref ScriptParam entry, ref DefaultInterpolatedStringHandler handler1, ref string inputCode, ref int inputIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string outputCode, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text6, ref int number1, ref DefaultInterpolatedStringHandler handler10, ref string text7, ref int number2, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text8, ref string text9, ref string text10, ref string text11, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument projectDocument, ref IEnumerator<string> stringEnumerator, ref string text12, ref string text13, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text14, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryPoint, ref Exception exception, CodeIDECSharpComponent component)
        {
            // Dispose comes first so the enumerator is already released when the caller acts on
            // action 4.
            stringEnumerator.Dispose();
            action = 4;
        }

        /// <summary>
        /// Tests whether the class declaration held in classSyntax has any base type that matches a
        /// cached predicate. The answer is stored as a state number rather than returned.
        /// </summary>
        private static bool IsMethodDefgetEntryPointSection(ref int state, ref int action, ref int nextState, Exception caughtException, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol symbol, ref bool found, ref bool isMatch, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classSyntax, ref INamedTypeSymbol baseTypeSymbol, ref INamedTypeSymbol candidateSymbol, ref bool isDerived, ref Exception exception, ref string text, string typeName)
        {
            // A class written without a colon clause has a null BaseList, so that case is handled
            // apart from the Any call.
            BaseListSyntax baseList = classSyntax.BaseList;
            bool hasBaseTypes;
            if (baseList == null)
            {
                // No base list means nothing can match, which leads to the no-match branch below.
                hasBaseTypes = false;
            }
            else
            {
                IEnumerable<BaseTypeSyntax> types = baseList.Types;
                Func<BaseTypeSyntax, bool> func;
                // The predicate delegate is built once and stored in a static field, so later
                // calls reuse the same instance instead of allocating a new one each time.
                if ((func = getTraceLevelArrayTypeInfo.FullDateTimePatternsetResponseXmlNamespace) == null)
                {
                    func = (getTraceLevelArrayTypeInfo.FullDateTimePatternsetResponseXmlNamespace = new Func<BaseTypeSyntax, bool>(getTraceLevelArrayTypeInfo.SharedLongInternalEncoderBestFitFallback.InlineMethodCrossContextDelegate));
                }
                // Any stops at the first base type the predicate accepts; an empty Types list
                // yields false.
                hasBaseTypes = types.Any(func);
            }
            // A match maps to 0 and no match maps to 1, so the state becomes 129 for a match and
            // 130 for none.
            int num = (hasBaseTypes ? 0 : 1);
            int num2 = num * 1 + 129;
            state = num2;
            // The bool return value is always false here and carries no meaning; callers read the
            // outcome from state.
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Branches on whether the input entry at inputIndex takes a whole data tree. inputIndex
        /// must be a valid index into inputEntries when this step runs.
        /// </summary>
        private static void getResourceSetTypeGenericArraySortHelper(ref int state, ref int action, ref int nextState, Exception caughtException, ref string destinationPath, ref Exception pendingException, ref object boxedValue, ref bool handled, ref List<ScriptParam> inputEntries, ref List<ScriptParam> outputEntries, ref string entryName, ref List<ScriptParam>.Enumerator entryEnumerator, ref ScriptParam currentEntry, ref ScriptParam entry, ref DefaultInterpolatedStringHandler handler1, ref string inputCode, ref int inputIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string outputCode, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text6, ref int number1, ref DefaultInterpolatedStringHandler handler10, ref string text7, ref int number2, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text8, ref string text9, ref string text10, ref string text11, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument projectDocument, ref IEnumerator<string> stringEnumerator, ref string text12, ref string text13, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text14, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryPoint, ref Exception exception, CodeIDECSharpComponent component)
        {
            // Tree access gives 1 - 1 = 0; any other access gives -1.
            int num = ((inputEntries[inputIndex].Access == GH_ParamAccess.tree) ? 1 : 0) - 1;
            // Worked values: 0 gives state 342 for tree access, and -1 gives -1 * -1 * 3 + 342 =
            // 345 for item or list access.
            int num2 = num * -1 * 3 + 342;
            state = num2;
        }

        /// <summary>
        /// Starts a fresh output code buffer and resets its index before output entries are
        /// processed; control then moves to state 355.
        /// </summary>
        private static void addReflectionOnlyNamespaceResolveIdentities(ref int state, ref int action, ref int nextState, Exception caughtException, ref string destinationPath, ref Exception pendingException, ref object boxedValue, ref bool handled, ref List<ScriptParam> inputEntries, ref List<ScriptParam> outputEntries, ref string entryName, ref List<ScriptParam>.Enumerator entryEnumerator, ref ScriptParam currentEntry, ref ScriptParam entry, ref DefaultInterpolatedStringHandler handler1, ref string inputCode, ref int inputIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string outputCode, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text6, ref int number1, ref DefaultInterpolatedStringHandler handler10, ref string text7, ref int number2, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text8, ref string text9, ref string text10, ref string text11, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument projectDocument, ref IEnumerator<string> stringEnumerator, ref string text12, ref string text13, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text14, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryPoint, ref Exception exception, CodeIDECSharpComponent component)
        {
            // A zero-length char array produces an empty string. boxedValue keeps a reference to
            // the same array.
            char[] value = new char[0];
            boxedValue = value;
            outputCode = new string(value);
            // outputIndex restarts at zero so the output-entry pass begins at the first entry.
            outputIndex = 0;

            int origValue = 355;
            state = origValue;
        }

        /// <summary>
        /// Resolves the script folder and the project file path from the component, then branches
        /// on whether a project file path exists.
        /// </summary>
        private static void LocalDataStoreMgrPinned(ref int state, ref int action, ref int nextState, Exception caughtException, ref string destinationPath, ref Exception pendingException, ref object boxedValue, ref bool handled, ref List<ScriptParam> inputEntries, ref List<ScriptParam> outputEntries, ref string entryName, ref List<ScriptParam>.Enumerator entryEnumerator, ref ScriptParam currentEntry, ref ScriptParam entry, ref DefaultInterpolatedStringHandler handler1, ref string inputCode, ref int inputIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string outputCode, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text6, ref int number1, ref DefaultInterpolatedStringHandler handler10, ref string text7, ref int number2, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text8, ref string text9, ref string text10, ref string text11, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument projectDocument, ref IEnumerator<string> stringEnumerator, ref string text12, ref string text13, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text14, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryPoint, ref Exception exception, CodeIDECSharpComponent component)
        {
            // The returned script file path is not stored by this step.
            component.GetScriptFilePath();

            string text = component.GetScriptFolderPath();
            scriptFolderPath = text;
            string text2 = component.GetCsprojFilePath();
            csprojFilePath = text2;
            // A non-empty csproj path gives 1 - 1 = 0, and an empty path gives -1.
            int origValue = ((csprojFilePath.Length > 0) ? 1 : 0) - 1;
            // Worked values: 0 gives state 377 when a project file path exists, and -1 gives 24 +
            // 377 = 401 when the path is empty.
            origValue = ((origValue * -1 * 24) + 377);
            state = origValue;
        }

        /// <summary>
        /// Signals action 3 and returns null, the default for List&lt;string&gt;. Callers act on
        /// action, not on the returned list.
        /// </summary>
        private static List<string> AssignPrimaryTokenMethod(ref int state, ref int action, ref int nextState, Exception caughtException, ref List<string> tokens, ref object boxedValue, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string text1, ref string text2, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text3, ref Exception exception, string input, CodeIDECSharpComponent component)
        {
            action = 3;
            return default(List<string>);
        }

        /// <summary>
        /// Appends the value of the current key/value property to tokens, then moves to state 98,
        /// which continues the walk over properties.
        /// </summary>
        private static List<string> NoPrincipalAddProperty(ref int state, ref int action, ref int nextState, Exception caughtException, ref List<string> tokens, ref object boxedValue, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> propertyEnumerator, ref KeyValuePair<string, string> property, ref string text1, ref string text2, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text3, ref Exception exception, string input, CodeIDECSharpComponent component)
        {
            // Only the Value half of the pair is kept; the key is dropped.
            tokens.Add(property.Value);
            state = 98;
            return default(List<string>);
        }

        /// <summary>
        /// Adds the current line to bodyLines and advances lineIndex. It stays on state 295 while
        /// lines remain and moves to 301 once the array is used up.
        /// </summary>
        private static string AsyncCallbacksetMayLeakOnAbort(ref int state, ref int action, ref int nextState, Exception caughtException, ref CMSHASHDIGESTMETHODDateTimeFormatInfoScanner locals, ref object boxedValue, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, ref string[] lineArray, ref int lineIndex, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> collectedLines, ref List<string> bodyLines, ref string line, ref string text5, ref string text6, ref List<string> list4, string input)
        {
            bodyLines.Add(line);
            // lineIndex is incremented before the bounds test, so the test looks at the next line,
            // not the one just added.
            int num = lineIndex + 1;
            lineIndex = num;
            // Worked values: with 10 lines and lineIndex now 4, the test is true, giving 1 * -6 +
            // 301 = 295; at lineIndex 10 it is false, giving 301.
            int num2 = ((num < lineArray.Length) ? 1 : 0) * -6 + 301;
            state = num2;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Branches on the component flag WorldSidSideBySide: true leads to state 47 and false to
        /// state 46.
        /// </summary>
        private static void ManifestEnvelopeWI(ref int state, ref int action, ref int nextState, ref object boxedValue, CodeIDECSharpComponent component)
        {
            int num = (component.WorldSidSideBySide ? 1 : 0);
            int origValue = ((num * 1) + 46);
            state = origValue;
        }

        /// <summary>
        /// Returns false and sets action 0 without using referenceName or any of its other inputs.
        /// </summary>
        private static bool ReflectionOnlyGetAssembliesYearDefault(ref int state, ref int action, ref int nextState, Exception caughtException, ref string text1, ref string text2, ref string text3, ref bool flag, ref string text4, ref object boxedValue, CodeIDECSharpComponent component, string referenceName)
        {
            bool result = false;
            action = 0;
            return result;
        }

        /// <summary>
        /// Checks whether a file exists at filePath: state 37 when it does and 36 when it does not.
        /// </summary>
        private static void RevertDenyBlocking(ref int state, ref int action, ref int nextState, ref object boxedValue, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string filePath, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref DefaultInterpolatedStringHandler handler1, ref string text20, ref Guid guid, ref string text21, ref DefaultInterpolatedStringHandler handler2, ref string text22, ref string text23, ref string text24, ref string text25, string files, string folder, CodeIDECSharpComponent component)
        {
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // so those cases also lead to state 36.
            int num = (File.Exists(filePath) ? 1 : 0);
            int origValue = ((num * 1) + 36);
            state = origValue;
        }

        /// <summary>
        /// Refreshes the parsed script parameters, computes a destination path from the script file
        /// path, and hands off with action 5 and nextState 313.
        /// </summary>
        private static void ResetColorCommandLine(ref int state, ref int action, ref int nextState, Exception caughtException, ref string destinationPath, ref Exception pendingException, ref object boxedValue, ref bool handled, ref List<ScriptParam> inputEntries, ref List<ScriptParam> outputEntries, ref string entryName, ref List<ScriptParam>.Enumerator entryEnumerator, ref ScriptParam currentEntry, ref ScriptParam entry, ref DefaultInterpolatedStringHandler handler1, ref string inputCode, ref int inputIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string outputCode, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text6, ref int number1, ref DefaultInterpolatedStringHandler handler10, ref string text7, ref int number2, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text8, ref string text9, ref string text10, ref string text11, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument projectDocument, ref IEnumerator<string> stringEnumerator, ref string text12, ref string text13, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text14, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryPoint, ref Exception exception, CodeIDECSharpComponent component)
        {
            // The ParseScriptParams result is stored on the component, and later steps index into
            // it, for example to read each parameter's Type.
            component.ConnectorPunctuationReflectionOnlyLoad = component.ParseScriptParams();
            string scriptFilePath = component.GetScriptFilePath();
            // DestinationDXNDS maps the script file path to the path kept in destinationPath for
            // the steps after this one.
            string text = component.DestinationDXNDS(scriptFilePath);
            destinationPath = text;
            // The step number is placed in nextState, not in state, so the caller can do the
            // action 5 work first and then continue at 313.
            action = 5;
            nextState = 313;
        }

        /// <summary>
        /// Reads one tree-shaped input for the parameter at paramIndex by building a GH_Structure
        /// of that parameter's item type and filling it through a generic method found on
        /// IGH_DataAccess. It then advances both indices and loops while parameters remain.
        /// </summary>
        private static void getGuidCommonPictures(ref int state, ref int action, ref int nextState, Exception caughtException, ref object boxedValue, ref object[] values, ref object[] treeValues, ref int paramIndex, ref int dataIndex, ref object stateObject, ref Type type1, ref object value1, ref MethodInfo method1, ref object[] args1, ref MethodInfo method2, ref object value2, ref Type itemType, ref object treeValue, ref MethodInfo getTreeMethod, ref object[] invokeArgs, ref object[] args2, ref List<ScriptParam> paramList, ref int number1, ref int number2, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The parameter's declared Type is turned into the item type that the generic
            // structure needs.
            Type type = System.Runtime.CompilerServices.InteractiveSidKoreanLunisolarCalendar.FormatUIntIsHighSurrogate.getResultgetCurrencyEnglishName(component.ConnectorPunctuationReflectionOnlyLoad[paramIndex].Type);
            itemType = type;
            // Activator builds an empty GH_Structure<itemType> at runtime, because the item type
            // is only known from the parsed parameter.
            object value = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(new Type[] { itemType }));
            treeValue = value;

            Func<MethodInfo, bool> predicate;
            // The method-selection predicate is built once and cached in a static field, so
            // repeated calls reuse it.
            if ((predicate = getTraceLevelArrayTypeInfo.SetScopeRangeDXDSN) == null)
            {
                predicate = (getTraceLevelArrayTypeInfo.SetScopeRangeDXDSN = new Func<MethodInfo, bool>(getTraceLevelArrayTypeInfo.SharedLongInternalEncoderBestFitFallback.CompareUrlsUnspecified));
            }
            // The first public IGH_DataAccess method accepted by the predicate is taken. Order
            // follows whatever GetMethods returns.
            MethodInfo resultMethod = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(predicate);

            // The open generic method is closed over the same item type as the structure, so the
            // two types line up for the call.
            getTreeMethod = resultMethod.MakeGenericMethod(new Type[] { itemType });
            // The argument array is kept in invokeArgs so that its slot 1 can be read after the
            // call.
            invokeArgs = new object[] { dataIndex, treeValue };
            // The bool the call returns is discarded; only what ends up in invokeArgs[1] is used.
            _ = (bool)getTreeMethod.Invoke(dataAccess, invokeArgs);
            // Reflection copies any value written through a by-reference parameter back into the
            // argument array, so invokeArgs[1] holds the structure as it stands after the call.
            treeValues[dataIndex] = invokeArgs[1];
            // dataIndex and paramIndex move forward together, one data slot per parameter.
            int value2Index = dataIndex + 1;
            dataIndex = value2Index;
            int num = paramIndex + 1;
            paramIndex = num;
            // Worked values: with 3 parameters and paramIndex now 1, the test is true, giving
            // state 203 to read the next one; at paramIndex 3 it gives 215 and the loop ends.
            int origValue = ((num < component.ConnectorPunctuationReflectionOnlyLoad.Count) ? 1 : 0) * -12 + 215;
            state = origValue;
        }

        /// <summary>Draws the wires in the viewport.</summary>
        private static bool PercentPositivePatternDomainPolicy(ref int state, ref int action, ref int nextState, ref CodeIDEScriptBase scriptBase, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            // Drawing is delegated entirely to the script object, which must already exist when
            // this runs.
            scriptBase.DrawViewportWires(args);

            // Returns true with action 0, which ends the step without moving to another state.
            bool flag = true;
            action = 0;
            return flag;
        }

        /// <summary>
        /// Adds the current line to collectedLines and moves to state 299. The returned string is
        /// always null and is not the result callers use.
        /// </summary>
        private static string GetStubDatasetObjectAceFlags(ref int state, ref int action, ref int nextState, Exception caughtException, ref CMSHASHDIGESTMETHODDateTimeFormatInfoScanner locals, ref object boxedValue, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, ref string[] lineArray, ref int lineIndex, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> collectedLines, ref List<string> bodyLines, ref string line, ref string text5, ref string text6, ref List<string> list4, string input)
        {
            collectedLines.Add(line);
            int origValue = 299;
            state = origValue;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Only sets action 0; it reads and changes nothing else.
        /// </summary>
        private static void CancellationTokenAuditSuccess(ref int state, ref int action, ref int nextState)
        {
            action = 0;
        }

        /// <summary>
        /// Like the step above, it only sets action 0.
        /// </summary>
        private static void OtherPunctuationEnqueue(ref int state, ref int action, ref int nextState)
        {
            action = 0;
        }

        /// <summary>
        /// Starts a fresh input code buffer and resets the input index, then moves to state 347. It
        /// mirrors the output-buffer reset step.
        /// </summary>
        private static void ToIntCodeBase(ref int state, ref int action, ref int nextState, Exception caughtException, ref string destinationPath, ref Exception pendingException, ref object boxedValue, ref bool handled, ref List<ScriptParam> inputEntries, ref List<ScriptParam> outputEntries, ref string entryName, ref List<ScriptParam>.Enumerator entryEnumerator, ref ScriptParam currentEntry, ref ScriptParam entry, ref DefaultInterpolatedStringHandler handler1, ref string inputCode, ref int inputIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string outputCode, ref int outputIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text6, ref int number1, ref DefaultInterpolatedStringHandler handler10, ref string text7, ref int number2, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text8, ref string text9, ref string text10, ref string text11, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument projectDocument, ref IEnumerator<string> stringEnumerator, ref string text12, ref string text13, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text14, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errors, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryPoint, ref Exception exception, CodeIDECSharpComponent component)
        {
            // boxedValue ends up holding the zero-length char array used to make the empty string.
            char[] value = new char[0];
            boxedValue = value;
            inputCode = new string(value);
            // inputIndex restarts at zero, which the tree-access check relies on when it indexes
            // inputEntries.
            inputIndex = 0;
            int origValue = 347;
            state = origValue;
        }
    }
}

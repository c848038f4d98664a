using Grasshopper.Kernel;
using System.Xml.Linq;
using System.Collections.Immutable;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Threading;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Compares the extension of filePath with a three-character name built at run time,
        /// ignoring case, and picks state 19 on a match or state 18 otherwise. The extension is
        /// also written to the ref variable extension, and the character array is kept in
        /// boxedChars, so later steps can read both. The bool result is always the default false;
        /// the caller is meant to read the outcome from nextState.
        /// </summary>
        private static bool CallConvCdeclAssemblyReferenceDependentAssemblyResourceFallbackCulture(ref int nextState, ref int exitState, ref int resumeState, System.Exception exception, ref string text1, ref string text2, ref string filePath, ref bool flag, ref string extension, ref object boxedChars, CodeIDECSharpComponent component, string argument)
        {
            // Path.GetExtension keeps the leading dot, returns an empty string for a path with no
            // extension and returns null for a null path. In the null and empty cases the
            // comparison below fails and the step goes to state 18.
            string fileExtension = System.IO.Path.GetExtension(filePath);
            // Stored through the ref parameter so the extension outlives this step, while the
            // local copy is what is actually compared.
            extension = fileExtension;
            string currentExtension = extension;
            // The array is boxed into boxedChars before it is filled. Since an array is a
            // reference type, the writes through the cast on the next lines fill this same
            // instance, which is why new string(chars) below sees the finished characters.
            char[] chars = new char[3];
            object boxed = chars;
            boxedChars = boxed;
            ((char[])boxedChars)[0] = unchecked((char)(255u ^ 209u));
            ((char[])boxedChars)[1] = unchecked((char)(37u ^ 70u));
            ((char[])boxedChars)[2] = unchecked((char)(60u ^ 79u));
            // Worked example: a match gives 1 * 1 + 18 = 19, and anything else gives 0 * 1 + 18 =
            // 18. OrdinalIgnoreCase compares character codes with case folded, without culture
            // rules.
            int state = (string.Equals(currentExtension, new string(chars), System.StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 18;
            nextState = state;
            // Left as the default false on every path, so nothing should branch on this return
            // value.
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether the ref string value is null. A non-null value, including an empty
        /// string, goes on to state 78, and null goes to state 81. No other variable is read or
        /// changed.
        /// </summary>
        private static void ConsumptionScopeThumbprint(ref int nextState, ref int exitState, ref int resumeState, System.Exception exception, ref string text1, ref object boxedState, ref string text2, ref string text3, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string text4, ref string value, ref string text5, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            int branch;
            // The cast to object makes this a plain reference test that no overloaded equality
            // operator can affect.
            if ((object)value != null) branch = 0; else
            {
                branch = 1;
            }
            // Worked example: non-null gives 0 * 3 + 78 = 78, and null gives 1 * 3 + 78 = 81.
            int state = branch * 3 + 78;
            nextState = state;
        }

        /// <summary>
        /// Closes the block being collected by joining its lines into one string and appending it
        /// to blocks, then advances blockEnumerator and loops. It goes to state 262 while more
        /// items remain and to state 278 when the enumerator is exhausted. The string result is
        /// always null.
        /// </summary>
        private static string getValueWhitespace(ref int nextState, ref int exitState, ref int resumeState, System.Exception exception, ref BaseUtcOffsetTOKENUSER locals, ref object boxedState, ref string text1, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> blocks, ref System.Collections.Generic.List<string>.Enumerator blockEnumerator, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string> currentBlock, ref string[] lines, ref int lineIndex, ref string line1, ref string line2, ref System.Collections.Generic.List<string>.Enumerator lineEnumerator, ref string text2, ref System.Collections.Generic.List<string> list2, ref System.Collections.Generic.List<string> list3, ref string text3, ref string text4, ref string text5, ref System.Collections.Generic.List<string> list4, string source)
        {
            // Lines are joined with Environment.NewLine, so the separator depends on the platform.
            // An empty currentBlock adds an empty string rather than nothing, so blocks gains one
            // entry on every call.
            blocks.Add(string.Join(System.Environment.NewLine, (System.Collections.Generic.IEnumerable<string>)currentBlock));
            // List<string>.Enumerator is a struct, and it is advanced here only because it arrives
            // by ref; a copy would move without the caller seeing it. Worked example: MoveNext
            // true gives 1 * -16 + 278 = 262, and false gives 0 * -16 + 278 = 278.
            int state = (blockEnumerator.MoveNext() ? 1 : 0) * -16 + 278;
            nextState = state;
            string result = default;
            return result;
        }

        /// <summary>
        /// Unconditional step to state 340. It reads and writes none of its many ref variables;
        /// they are passed only to match the machine's common step signature.
        /// </summary>
        private static void ExpandEnvironmentVariablescParams(ref int nextState, ref int exitState, ref int resumeState, System.Exception exception, ref string previousCode, ref System.Exception caughtException, ref object boxedState, ref bool settingsChanged, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messageList, ref string text1, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator messageEnumerator, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage message, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage currentMessage, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text2, ref int index1, ref string text3, ref string text4, ref string text5, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string text8, ref int index2, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text9, ref int index3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text10, ref int index4, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text11, ref string text12, ref string text13, ref string text14, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string text15, ref string text16, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string text17, ref string text18, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text19, ref System.Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception lastException, CodeIDECSharpComponent component)
        {
            nextState = 340;
        }

        /// <summary>
        /// Decides whether a run must proceed because something changed. The code is treated as
        /// changed here without comparison. settingsChanged is still computed and stored so later
        /// steps can read it, and the step goes to state 302.
        /// </summary>
        private static void getExportedTypesgetAccessEntries(ref int nextState, ref int exitState, ref int resumeState, System.Exception exception, ref string previousCode, ref System.Exception caughtException, ref object boxedState, ref bool settingsChanged, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messageList, ref string text1, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator messageEnumerator, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage message, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage currentMessage, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text2, ref int index1, ref string text3, ref string text4, ref string text5, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string text8, ref int index2, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text9, ref int index3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text10, ref int index4, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text11, ref string text12, ref string text13, ref string text14, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string text15, ref string text16, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string text17, ref string text18, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text19, ref System.Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception lastException, CodeIDECSharpComponent component)
        {
            // Fixed to true, so the branch below always resolves to 0 however the settings
            // compare.
            bool codeChanged = true;
            // Ordinal comparison of two string properties of the component. Two nulls count as
            // equal, and null against a non-null value counts as a change.
            bool changed = !string.Equals(component.LongListgetMinutes, component.BinaryObjectDefaultGrantSet, System.StringComparison.Ordinal);
            settingsChanged = changed;
            int branch;
            // The non-short-circuit | evaluates both operands, but the result is decided by
            // codeChanged being true.
            if (codeChanged | settingsChanged) branch = 0; else
            {
                branch = 1;
            }
            // Worked example: branch 0 gives 0 * 94 + 302 = 302, which is always the outcome here;
            // 396 would need both flags false.
            int state = branch * 94 + 302;
            nextState = state;
        }

        /// <summary>
        /// Leaves nextState alone and instead records exit code 3 with resumeState 413, so the
        /// caller stops stepping and has the state to continue from later. None of the script,
        /// compilation or reader arguments are touched, and the bool result is always false.
        /// </summary>
        private static bool removeProgressChangedBCLDebug(ref int nextState, ref int exitState, ref int resumeState, System.Exception exception, ref object boxedState, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool flag, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            exitState = 3;
            resumeState = 413;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Sets exitState to 0 without changing nextState or any other ref variable. The same value
        /// is written by the drawing and clipboard steps below after their work is done.
        /// </summary>
        private static void TasksThrowOnUnmappableChar(ref int nextState, ref int exitState, ref int resumeState, System.Exception exception, ref string text1, ref object boxedState, ref string text2, ref string text3, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string text4, ref string value, ref string text5, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            exitState = 0;
        }

        /// <summary>
        /// Unconditional step to state 426. None of the name set, closure or enumerator arguments
        /// are touched, and the result is always false.
        /// </summary>
        private static bool JulianCenturiesSetAddOnMethod(ref int nextState, ref int exitState, ref int resumeState, System.Exception exception, ref string text1, ref object boxedState, ref System.Collections.Generic.HashSet<string> names, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex closure, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string name1, ref string name2, ref bool flag, CodeIDECSharpComponent component)
        {
            nextState = 426;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Marks the search flag found as true and moves to state 475, so later steps see the item
        /// as located. The XML document, nodes and enumerator passed in stay unchanged.
        /// </summary>
        private static void BuiltInPermissionSetsOptional(ref int nextState, ref int exitState, ref int resumeState, System.Exception exception, ref object boxedState, ref string text1, ref string text2, ref string text3, ref string text4, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string text5, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node1, ref System.Xml.XmlAttribute attribute1, ref System.Xml.XmlNode node2, ref System.IDisposable disposable, ref System.Xml.XmlElement element1, ref System.Xml.XmlAttribute attribute2, ref System.Xml.XmlElement element2, ref System.Xml.XmlElement element3, ref string text6, ref System.Exception caughtException, CodeIDECSharpComponent component)
        {
            bool value = true;
            found = value;
            nextState = 475;
        }

        /// <summary>
        /// Chooses what follows based on whether the block being collected holds any lines. A
        /// non-empty currentBlock goes to state 276 and an empty one to state 277. The string
        /// result is always null.
        /// </summary>
        private static string BgeUnSGetItem(ref int nextState, ref int exitState, ref int resumeState, System.Exception exception, ref BaseUtcOffsetTOKENUSER locals, ref object boxedState, ref string text1, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> blocks, ref System.Collections.Generic.List<string>.Enumerator blockEnumerator, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string> currentBlock, ref string[] lines, ref int lineIndex, ref string line1, ref string line2, ref System.Collections.Generic.List<string>.Enumerator lineEnumerator, ref string text2, ref System.Collections.Generic.List<string> list2, ref System.Collections.Generic.List<string> list3, ref string text3, ref string text4, ref string text5, ref System.Collections.Generic.List<string> list4, string source)
        {
            // Worked example: Count 5 gives ((1 - 1) * -1) * 1 + 276 = 276, and Count 0 gives ((0
            // - 1) * -1) * 1 + 276 = 277. The trailing * 1 does not change the value.
            int state = ((currentBlock.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 276;
            nextState = state;
            string result = default;
            return result;
        }

        /// <summary>
        /// Ends the machine with exitState 0 and returns null. It does not touch the errors list,
        /// the handler or the diagnostics argument.
        /// </summary>
        private static string getHostDllAclRevision(ref int nextState, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<Diagnostic> errors, ref object boxedState, ref string text, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, System.Collections.Generic.IEnumerable<Diagnostic> diagnostics)
        {
            exitState = 0;
            return default;
        }

        /// <summary>
        /// Branches on the component's ContainsNonScriptFiles check. True goes to state 418 (1 * 2
        /// + 416), and false goes to state 416. The writer argument is not used in this step, and
        /// the result is always false.
        /// </summary>
        private static bool PInvokeAttributesCodeAccessPermission(ref int nextState, ref int exitState, ref int resumeState, ref object boxedState, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IWriter writer)
        {
            int state = (component.ContainsNonScriptFiles() ? 1 : 0) * 2 + 416;
            nextState = state;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Looks up the parameter at paramIndex in the component's collection and branches on its
        /// Access value. 0, which in Grasshopper's GH_ParamAccess is item access, goes to state
        /// 191; list or tree access goes to state 194. paramIndex must already point at a valid
        /// entry, because this step does no bounds check.
        /// </summary>
        private static void ConditionSerializationMissingKeys(ref int nextState, ref int exitState, ref int resumeState, System.Exception exception, ref object boxedState, ref object[] values1, ref object[] values2, ref int paramIndex, ref int index2, ref object value1, ref System.Type type1, ref object value2, ref System.Reflection.MethodInfo method1, ref object[] arguments1, ref System.Reflection.MethodInfo method2, ref object value3, ref System.Type type2, ref object value4, ref System.Reflection.MethodInfo method3, ref object[] arguments2, ref object[] arguments3, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref int index3, ref int index4, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int branch;
            if (component.GetMethodFromDocumentPositionAggregateDictionary[paramIndex].Access == 0) branch = 0; else
            {
                branch = 1;
            }
            // Worked example: Access 0 gives 0 * 3 + 191 = 191, and any other access gives 1 * 3 +
            // 191 = 194.
            int state = branch * 3 + 191;
            nextState = state;
        }

        /// <summary>
        /// Processes the parameter the syntax enumerator currently points at. It stores the
        /// parameter node, its identifier token and name text, then asks the semantic model for the
        /// declared symbol to get the parameter's type. It resets access to 0 and checks whether
        /// the type is a named type, going to state 168 if so and to state 169 otherwise. The
        /// enumerator must already have been moved onto an element by an earlier step, since this
        /// step only reads Current.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> POLICYAUDITLOGADMINGetResourceStringUserData(ref int nextState, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref string code, ref string[] lines, ref object boxedState, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref System.Collections.Generic.Dictionary<string, string> descriptions, ref string text1, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool flag1, ref string text2, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component)
        {
            ParameterSyntax current = parameterEnumerator.Current;
            parameter = current;
            SyntaxToken token = parameter.Identifier;
            identifier = token;
            string name = identifier.Text;
            parameterName = name;
            SemanticModel semanticModel = model;
            ParameterSyntax declaration = parameter;
            // The default token carries no cancellation, so the semantic lookup below runs to
            // completion. It is also written back through the ref parameter.
            cancellationToken = default(CancellationToken);
            // GetDeclaredSymbol on a ParameterSyntax yields the parameter symbol, and .Type is the
            // type as written in the signature, resolved against the model's compilation.
            ITypeSymbol declaredType = Microsoft.CodeAnalysis.CSharp.CSharpExtensions.GetDeclaredSymbol(semanticModel, declaration, cancellationToken).Type;
            parameterType = declaredType;
            // Access starts at 0, the item value, before the type is examined, so each parameter
            // begins from the same default instead of keeping the previous parameter's value.
            GH_ParamAccess itemAccess = 0;
            access = itemAccess;
            // In Roslyn, classes, structs, interfaces and generic types such as List<int> are
            // INamedTypeSymbol, but arrays such as int[] are IArrayTypeSymbol. For int[] the cast
            // gives null, so the step goes to state 169.
            INamedTypeSymbol named = (object)parameterType as INamedTypeSymbol;
            namedType = named;
            int branch;
            if ((object)namedType != null) branch = 0; else
            {
                branch = 1;
            }
            // Worked example: a named type gives 0 * 1 + 168 = 168, and any other type gives 1 * 1
            // + 168 = 169.
            int state = branch * 1 + 168;
            nextState = state;
            System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result = default;
            return result;
        }

        /// <summary>
        /// Tests whether filePath names an existing file: present goes to state 25, absent goes to
        /// state 24. File.Exists returns false rather than throwing for a null, empty or malformed
        /// path and for a directory, so those cases all take state 24.
        /// </summary>
        private static void DisableSetObjectUriForMarshal(ref int nextState, ref int exitState, ref int resumeState, ref object boxedState, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string filePath, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text21, ref System.Guid id, ref string text22, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref string text23, ref string text24, ref string text25, string argument1, string argument2, CodeIDECSharpComponent component)
        {
            int state = (System.IO.File.Exists(filePath) ? 1 : 0) * 1 + 24;
            nextState = state;
        }

        /// <summary>
        /// Unconditional step to state 371, leaving every ref variable as it was.
        /// </summary>
        private static void OkwTypeFlags(ref int nextState, ref int exitState, ref int resumeState, System.Exception exception, ref string previousCode, ref System.Exception caughtException, ref object boxedState, ref bool settingsChanged, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messageList, ref string text1, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator messageEnumerator, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage message, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage currentMessage, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text2, ref int index1, ref string text3, ref string text4, ref string text5, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string text8, ref int index2, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text9, ref int index3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text10, ref int index4, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text11, ref string text12, ref string text13, ref string text14, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string text15, ref string text16, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string text17, ref string text18, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text19, ref System.Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception lastException, CodeIDECSharpComponent component)
        {
            nextState = 371;
        }

        /// <summary>
        /// Copies the component's IsFieldEventManifestOptions text into its Grasshopper description
        /// and moves to state 183. The cast to GH_InstanceDescription makes the assignment go to
        /// that base type's Description property. Null or empty text is assigned as is, because
        /// this step does no check.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> getAvailableFreeSpaceSetContextNameObject(ref int nextState, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref string code, ref string[] lines, ref object boxedState, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref System.Collections.Generic.Dictionary<string, string> descriptions, ref string text1, ref System.Xml.Linq.XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool flag1, ref string text2, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component)
        {
            ((GH_InstanceDescription)component).Description = component.IsFieldEventManifestOptions;
            nextState = 183;
            System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result = default;
            return result;
        }

        /// <summary>
        /// Asks the component's script object to draw its viewport wires with the given preview
        /// arguments. It returns true and ends the machine with exitState 0. script must already
        /// hold an instance, because it is called directly.
        /// </summary>
        private static bool AddEventHandlergetOptions(ref int nextState, ref int exitState, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            script.DrawViewportWires(args);
            bool result = true;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Puts the component's ScriptCode text on the Windows Forms clipboard and ends the machine
        /// with exitState 0. Clipboard.SetText must run on an STA thread and rejects null or empty
        /// text, so either condition raises an exception before exitState is set.
        /// </summary>
        private static void TryEnterDebuggableAttribute(ref int nextState, ref int exitState, ref int resumeState, CodeIDECSharpComponent component)
        {
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            exitState = 0;
        }

        /// <summary>
        /// Branches on whether IsFieldEventManifestOptions has any text. Null or empty goes to
        /// state 182 (1 * 1 + 181), and non-empty text goes to state 181. The result is always
        /// null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> getFieldHandleToCharArray(ref int nextState, ref int exitState, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref string code, ref string[] lines, ref object boxedState, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree tree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref System.Collections.Generic.Dictionary<string, string> descriptions, ref string text1, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool flag1, ref string text2, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component)
        {
            int state = (string.IsNullOrEmpty(component.IsFieldEventManifestOptions) ? 1 : 0) * 1 + 181;
            nextState = state;
            System.Collections.Generic.List <GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> result = default;
            return result;
        }

        /// <summary>
        /// Loop test for walking the lines array by index. While lineIndex &lt; lines.Length it
        /// goes to state 281 (1 * -6 + 287), and once the index reaches the length it goes to state
        /// 287. Example: with three lines, indexes 0, 1 and 2 go to 281, and index 3 goes to 287.
        /// </summary>
        private static string TaskNodesetPrivateBinPathProbe(ref int nextState, ref int exitState, ref int resumeState, System.Exception exception, ref BaseUtcOffsetTOKENUSER locals, ref object boxedState, ref string text1, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> blocks, ref System.Collections.Generic.List<string>.Enumerator blockEnumerator, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string> currentBlock, ref string[] lines, ref int lineIndex, ref string line1, ref string line2, ref System.Collections.Generic.List<string>.Enumerator lineEnumerator, ref string text2, ref System.Collections.Generic.List<string> list2, ref System.Collections.Generic.List<string> list3, ref string text3, ref string text4, ref string text5, ref System.Collections.Generic.List<string> list4, string source)
        {
            int state = (lineIndex < lines.Length ? 1 : 0) * -6 + 287;
            nextState = state;
            string result = default;
            return result;
        }

        /// <summary>
        /// Compares the current script text with previousCode and the two settings strings, and
        /// stores the settings result in settingsChanged for later steps. It goes to state 302 if
        /// either differs and to state 396 if both are unchanged.
        /// </summary>
        private static void WindowApplicationFrameworkCultures(ref int nextState, ref int exitState, ref int resumeState, System.Exception exception, ref string previousCode, ref System.Exception caughtException, ref object boxedState, ref bool settingsChanged, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messages, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> messageList, ref string text1, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator messageEnumerator, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage message, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage currentMessage, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler1, ref string text2, ref int index1, ref string text3, ref string text4, ref string text5, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref string text7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string text8, ref int index2, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler9, ref string text9, ref int index3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler10, ref string text10, ref int index4, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] lineArray, ref int lineIndex, ref string text11, ref string text12, ref string text13, ref string text14, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler11, ref string text15, ref string text16, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string text17, ref string text18, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> pair, ref string text19, ref System.Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception lastException, CodeIDECSharpComponent component)
        {
            // string.Equals(object) is an ordinal, case-sensitive comparison, so even a whitespace
            // or case edit counts as a change. A null previousCode also compares as different, so
            // the first comparison after it is unset always takes state 302.
            bool codeChanged = !component.ScriptCode.Equals(previousCode);
            bool changed = !string.Equals(component.LongListgetMinutes, component.BinaryObjectDefaultGrantSet, System.StringComparison.Ordinal);
            settingsChanged = changed;
            int branch;
            // | rather than || makes sure settingsChanged has been computed and stored before
            // branching, even when the code comparison alone would settle the result.
            if (codeChanged | settingsChanged) branch = 0; else
            {
                branch = 1;
            }
            // Worked example: any change gives 0 * 94 + 302 = 302, and no change gives 1 * 94 +
            // 302 = 396.
            int state = branch * 94 + 302;
            nextState = state;
        }
    }
}

/*
 * Static step functions of one state machine on CodeIDECSharpComponent. Each step receives the
 * shared locals by reference, does one small action and writes a number to nextState that picks
 * the next step. Actions include reading an enumerator, comparing a string, testing a type or
 * loading the script. Branches turn a condition into 0 or 1, then scale and offset it, so each
 * step picks between two nearby numbers. LoadScriptStep stores a fresh list in
 * component.getHasFlushedFinalBlockViewAcl, which NextParameterStep and CheckParameterAccessStep
 * then read by parameterIndex. Returning steps set action to 0, and LoadScriptStep sets action and
 * resumeState instead of nextState.
 */
using System;
using System.Collections.Generic;
using GhostWriter.Properties;
using GhostWriter.src;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the pair at the enumerator's current position, passes both strings to
        /// getEnabledManualResetEventSlim and branches on whether that gave a value. Current is
        /// read here without a MoveNext call, so the enumerator must already sit on a valid element
        /// before this step runs.
        /// </summary>
        private static void ResolveCurrentPairStep(ref int nextState, ref int action, ref int resumeState, System.Exception caught, ref string scriptSource, ref System.Exception error, ref object scratch, ref bool flag, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> previousParameters, ref string listText, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator parameterEnumerator, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD currentParameter, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD previousParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string lineText, ref int lineIndex, ref string text1, ref string typeSource, ref string text2, ref string text3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string resolvedTypeName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text4, ref int count1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text5, ref int count2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string buffer, ref int bufferIndex, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] parts, ref int partIndex, ref string text6, ref string text7, ref string text8, ref string text9, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text10, ref string text11, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string text12, ref string text13, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> currentPair, ref string resolvedValue, ref System.Exception error2, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text14, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception error3, CodeIDECSharpComponent component)
        {
            // The pair is copied into currentPair before the lookup, so later steps that take
            // currentPair by ref see the same two strings that produced resolvedValue.
            ValueTuple<string, string> valueTuple = pairEnumerator.Current;
            currentPair = valueTuple;
            // Item1 goes in as the first argument and Item2 as the second, so swapping the tuple
            // order would change what is resolved.
            string text = TRACEPROVIDERINSTANCEINFOgetAsUi.CurrentValuesetLocked.getEnabledManualResetEventSlim(currentPair.Item1, currentPair.Item2);
            resolvedValue = text;
            // A non-null result gives 0 * 2 + 366 = 366 and a null result gives 1 * 2 + 366 = 368,
            // so only these two states can follow and 367 is never chosen here.
            int num = ((!(resolvedValue != null) ? 1 : 0) * 2 + 366);
            nextState = num;
        }
        /// <summary>
        /// Does no work on any of its arguments; it only sends control to state 293 without a
        /// condition.
        /// </summary>
        private static void ContinueAfterResolveStep(ref int nextState, ref int action, ref int resumeState, System.Exception caught, ref string scriptSource, ref System.Exception error, ref object scratch, ref bool flag, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> previousParameters, ref string listText, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator parameterEnumerator, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD currentParameter, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD previousParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string lineText, ref int lineIndex, ref string text1, ref string typeSource, ref string text2, ref string text3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string resolvedTypeName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text4, ref int count1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text5, ref int count2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string buffer, ref int bufferIndex, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] parts, ref int partIndex, ref string text6, ref string text7, ref string text8, ref string text9, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text10, ref string text11, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string text12, ref string text13, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> currentPair, ref string resolvedValue, ref System.Exception error2, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text14, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception error3, CodeIDECSharpComponent component)
        {
            nextState = 293;
        }
        /// <summary>
        /// Resets the character buffer pair before state 337. buffer becomes an empty string,
        /// bufferIndex becomes 0 and scratch keeps the zero-length array.
        /// </summary>
        private static void ResetBufferStep(ref int nextState, ref int action, ref int resumeState, System.Exception caught, ref string scriptSource, ref System.Exception error, ref object scratch, ref bool flag, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> previousParameters, ref string listText, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator parameterEnumerator, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD currentParameter, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD previousParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string lineText, ref int lineIndex, ref string text1, ref string typeSource, ref string text2, ref string text3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string resolvedTypeName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text4, ref int count1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text5, ref int count2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string buffer, ref int bufferIndex, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] parts, ref int partIndex, ref string text6, ref string text7, ref string text8, ref string text9, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text10, ref string text11, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string text12, ref string text13, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> currentPair, ref string resolvedValue, ref System.Exception error2, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text14, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception error3, CodeIDECSharpComponent component)
        {
            // The array is stored in scratch and also used to build the string, so both end up
            // tied to the same empty source and buffer is "" rather than null.
            char[] array = new char[0];
            object obj = array;
            scratch = obj;
            string value = new string(array);
            buffer = value;
            // bufferIndex is reset together with buffer so the two never disagree: an index of 0
            // against an empty buffer.
            int num = 0;
            bufferIndex = num;
            nextState = 337;
        }
        /// <summary>
        /// Branches on the component's boolean EnvoySinksSecurityPermissionAttribute without
        /// changing any state.
        /// </summary>
        private static void BranchOnFlagStep(ref int nextState, ref int action, ref int resumeState, ref object scratch, CodeIDECSharpComponent component)
        {
            // true gives 1 * 1 + 48 = 49 and false gives 0 * 1 + 48 = 48.
            int num = ((component.EnvoySinksSecurityPermissionAttribute ? 1 : 0) * 1 + 48);
            nextState = num;
        }
        /// <summary>
        /// Tests whether method is declared directly on CodeIDEScriptBase. A reflected method
        /// inherited unchanged from that class reports CodeIDEScriptBase as its DeclaringType,
        /// while an override in a subclass reports the subclass, so this separates base members
        /// from overridden ones.
        /// </summary>
        private static bool CheckDeclaringTypeStep(ref int nextState, ref int action, ref int resumeState, ref System.Reflection.MethodInfo method, System.Type type, string name)
        {
            // The Type comparison is by identity. A match gives 1 * 1 + 233 = 234, and any other
            // declaring type, including a subclass of CodeIDEScriptBase, gives 233.
            int num = ((method.DeclaringType != typeof(CodeIDEScriptBase)) ? 0 : 1) * 1 + 233;
            nextState = num;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Decides whether the pair enumerator still has to be created or can be used as it is.
        /// </summary>
        private static System.Collections.Generic.List<string> CheckPairEnumeratorStep(ref int nextState, ref int action, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> results, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> currentEntry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> currentPair, ref string text, ref System.Exception error, string path, CodeIDECSharpComponent component)
        {
            // A null enumerator gives 1 * 1 + 114 = 115 and an existing one gives 114.
            int num = ((!(pairEnumerator != null)) ? 1 : 0) * 1 + 114;
            nextState = num;
            System.Collections.Generic.List<string> result = default(System.Collections.Generic.List<string>);
            return result;
        }
        /// <summary>
        /// Finishes the procedure by handing back the parameter list and setting action to 0
        /// alongside the return.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> ReturnParametersStep(ref int nextState, ref int action, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters, ref string source, ref string[] lines, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> descriptions, ref string text, ref System.Xml.Linq.XDocument document, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string name, ref Microsoft.CodeAnalysis.ITypeSymbol typeSymbol, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool flag1, ref string description, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component)
        {
            // Assigning the reference returns the same list instance the earlier steps filled, so
            // later changes to it are visible to the receiver.
            System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> result = parameters;
            action = 0;
            return result;
        }
        /// <summary>
        /// Advances through the component's parameter list and decides whether another entry is
        /// left to handle.
        /// </summary>
        private static void NextParameterStep(ref int nextState, ref int action, ref int resumeState, System.Exception caught, ref object scratch, ref object[] arguments1, ref object[] arguments2, ref int parameterIndex, ref int count, ref object instance1, ref System.Type type1, ref object instance2, ref System.Reflection.MethodInfo method1, ref object[] arguments3, ref System.Reflection.MethodInfo method2, ref object instance3, ref System.Type type2, ref object instance4, ref System.Reflection.MethodInfo method3, ref object[] arguments4, ref object[] arguments5, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters, ref int index1, ref int index2, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The increment comes before the bound test, so the test always looks at the index of
            // the next parameter and not the one just finished.
            int num = parameterIndex + 1;
            parameterIndex = num;
            // With Count 3, index 1 becomes 2, and 2 < 3 gives 1 * -12 + 188 = 176 to keep
            // looping. Index 2 then becomes 3, which fails the test and gives 188, ending the
            // loop.
            int num2 = ((((parameterIndex < component.getHasFlushedFinalBlockViewAcl.Count) ? 1 : 0) * -12 + 188));
            nextState = num2;
        }
        /// <summary>
        /// Checks whether line ends with a one-character string whose character is computed from
        /// two constants, and branches on the answer.
        /// </summary>
        private static string CheckLineTerminatorStep(ref int nextState, ref int action, ref int resumeState, System.Exception caught, ref DateTimeFormatInfoScannergetCatchType catchType, ref object scratch, ref string text1, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string>.Enumerator enumerator1, ref System.Collections.Generic.List<string> list2, ref System.Collections.Generic.List<string> list3, ref string[] parts, ref int index, ref string text2, ref string text3, ref System.Collections.Generic.List<string>.Enumerator enumerator2, ref string text4, ref System.Collections.Generic.List<string> list4, ref System.Collections.Generic.List<string> list5, ref string text5, ref string line, ref string text6, ref System.Collections.Generic.List<string> list6, string input)
        {
            string text = line;
            // The array is placed in scratch before its element is set, so the write through
            // scratch fills this same array that the EndsWith call reads.
            char[] array = new char[1];
            object obj = array;
            scratch = obj;
            ((char[])scratch)[0] = (char)(205u ^ 246u);
            // The string overload of EndsWith compares using the current culture. A matching
            // ending gives 0 * 1 + 270 = 270 and any other ending gives 271, while a null line
            // throws before any branch.
            int num = ((!text.EndsWith(new string(array))) ? 1 : 0) * 1 + 270;
            nextState = num;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Takes the component's GroupsSymLanguageVendor object as a CodeIDEScriptBase and records
        /// whether that worked.
        /// </summary>
        private static bool ResolveScriptInstanceStep(ref int nextState, ref int action, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs previewArgs)
        {
            // The as cast yields null both when the object is null and when it is of another type,
            // so the two cases are not told apart here.
            CodeIDEScriptBase codeIDEScriptBase = component.GroupsSymLanguageVendor as CodeIDEScriptBase;
            script = codeIDEScriptBase;
            // No script instance gives 1 * 1 + 215 = 216 and a usable instance gives 215.
            int num = ((script == null) ? 1 : 0) * 1 + 215;
            nextState = num;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Checks the current file from the file enumerator against the set of accepted extensions.
        /// </summary>
        private static bool CheckFileExtensionStep(ref int nextState, ref int action, ref int resumeState, System.Exception caught, ref string text, ref object scratch, ref System.Collections.Generic.HashSet<string> extensions, ref DXNDSgetCurrent.CountdownEventHResult status, ref System.Collections.Generic.IEnumerator<string> fileEnumerator, ref string filePath, ref string extension, ref bool found, CodeIDECSharpComponent component)
        {
            // GetExtension keeps the leading dot, so a path ending in "b.cs" yields ".cs", and a
            // name without a dot yields an empty string. Entries in extensions must use the same
            // dotted form to match.
            string fileExtension = System.IO.Path.GetExtension(filePath);
            extension = fileExtension;
            // Contains uses the set's own comparer, so case handling depends on how extensions was
            // built. A known extension gives 413 and any other gives 412.
            int num = ((extensions.Contains(extension) ? 1 : 0) * 1 + 412);
            nextState = num;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Compares the direct base class of the current class symbol with the expected base type
        /// symbol.
        /// </summary>
        private static bool CheckBaseTypeStep(ref int nextState, ref int action, ref int resumeState, System.Exception caught, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found1, ref bool found2, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol symbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref bool flag, ref System.Exception error, ref string text, string source)
        {
            // BaseType is only the immediate parent, so a class that derives from baseType through
            // an intermediate class does not match. A mismatch gives 1 * 1 + 126 = 127 and a match
            // gives 126.
            int num = ((!Microsoft.CodeAnalysis.SymbolEqualityComparer.Default.Equals(((Microsoft.CodeAnalysis.ITypeSymbol)classSymbol).BaseType, baseType)) ? 1 : 0) * 1 + 126;
            nextState = num;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Branches on whether the component's cached string UCOMIMonikerMetadataImport is empty.
        /// </summary>
        private static string CheckScriptTextStep(ref int nextState, ref int action, ref int resumeState, ref object scratch, ref string text, CodeIDECSharpComponent component)
        {
            string cachedText = component.UCOMIMonikerMetadataImport;
            char[] array = new char[0];
            object obj = array;
            scratch = obj;
            // String != compares contents, so "" gives 1 * 1 + 9 = 10. Any other value, null
            // included, gives 9, because null is not equal to "".
            int num = ((cachedText != new string(array)) ? 0 : 1) * 1 + 9;
            nextState = num;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Drops the last two characters of listText, then clears the line-building state before
        /// moving on to state 320.
        /// </summary>
        private static void TrimListTextStep(ref int nextState, ref int action, ref int resumeState, System.Exception caught, ref string scriptSource, ref System.Exception error, ref object scratch, ref bool flag, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> previousParameters, ref string listText, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator parameterEnumerator, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD currentParameter, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD previousParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string lineText, ref int lineIndex, ref string text1, ref string typeSource, ref string text2, ref string text3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string resolvedTypeName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text4, ref int count1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text5, ref int count2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string buffer, ref int bufferIndex, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] parts, ref int partIndex, ref string text6, ref string text7, ref string text8, ref string text9, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text10, ref string text11, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string text12, ref string text13, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> currentPair, ref string resolvedValue, ref System.Exception error2, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text14, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception error3, CodeIDECSharpComponent component)
        {
            // For a listText of length 7, Substring(0, 5) keeps the first five characters. A
            // length of exactly 2 leaves "", and a length below 2 makes Substring throw
            // ArgumentOutOfRangeException.
            string text = listText.Substring(0, listText.Length - 2);
            listText = text;
            char[] array = new char[0];
            object obj = array;
            scratch = obj;
            string value = new string(array);
            // lineText and lineIndex are reset together so line assembly starts from an empty
            // string at index 0.
            lineText = value;
            int num = 0;
            lineIndex = num;
            nextState = 320;
        }
        /// <summary>
        /// Ends the procedure with false and sets action to 0 next to the return.
        /// </summary>
        private static bool ReturnFalseStep(ref int nextState, ref int action, ref int resumeState, System.Exception caught, ref string text1, ref string text2, ref string text3, ref bool flag, ref string text4, ref object scratch, CodeIDECSharpComponent component, string input)
        {
            bool result = false;
            action = 0;
            return result;
        }
        /// <summary>
        /// Branches on whether the parameter at parameterIndex takes its data as a list.
        /// parameterIndex must be below the list's Count, which NextParameterStep checks before
        /// this step is reached.
        /// </summary>
        private static void CheckParameterAccessStep(ref int nextState, ref int action, ref int resumeState, System.Exception caught, ref object scratch, ref object[] arguments1, ref object[] arguments2, ref int parameterIndex, ref int count, ref object instance1, ref System.Type type1, ref object instance2, ref System.Reflection.MethodInfo method1, ref object[] arguments3, ref System.Reflection.MethodInfo method2, ref object instance3, ref System.Type type2, ref object instance4, ref System.Reflection.MethodInfo method3, ref object[] arguments4, ref object[] arguments5, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters, ref int index1, ref int index2, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // A list parameter gives (1 - 1) * -1 + 182 = 182. Any other access, item or tree,
            // gives (0 - 1) * -1 + 182 = 183.
            int num = ((((component.getHasFlushedFinalBlockViewAcl[parameterIndex].Access == Grasshopper.Kernel.GH_ParamAccess.list) ? 1 : 0) + -1) * -1 * 1 + 182);
            nextState = num;
        }
        /// <summary>
        /// Looks up a type for typeSource through SRegisterWellKnownClientType and keeps only its
        /// name, branching on whether a name came back.
        /// </summary>
        private static void ResolveTypeNameStep(ref int nextState, ref int action, ref int resumeState, System.Exception caught, ref string scriptSource, ref System.Exception error, ref object scratch, ref bool flag, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> previousParameters, ref string listText, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator parameterEnumerator, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD currentParameter, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD previousParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string lineText, ref int lineIndex, ref string text1, ref string typeSource, ref string text2, ref string text3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string resolvedTypeName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text4, ref int count1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text5, ref int count2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string buffer, ref int bufferIndex, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] parts, ref int partIndex, ref string text6, ref string text7, ref string text8, ref string text9, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text10, ref string text11, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string text12, ref string text13, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> currentPair, ref string resolvedValue, ref System.Exception error2, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text14, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception error3, CodeIDECSharpComponent component)
        {
            // The .Name is read off the returned object through ?., so a null object gives a null
            // name for the null check below.
            string name = CopyFromSecurityContextDisableFlow.MAJORVERSIONAllClipboard.SRegisterWellKnownClientType(typeSource)?.Name;
            resolvedTypeName = name;
            // A null name gives 1 * 1 + 316 = 317 and a found name gives 316.
            int num = ((!(resolvedTypeName != null)) ? 1 : 0) * 1 + 316;
            nextState = num;
        }
        /// <summary>
        /// Rebuilds the component's parameter list from the script and reads the script source. It
        /// sets action and resumeState rather than nextState.
        /// </summary>
        private static void LoadScriptStep(ref int nextState, ref int action, ref int resumeState, System.Exception caught, ref string scriptSource, ref System.Exception error, ref object scratch, ref bool flag, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> parameters, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> previousParameters, ref string listText, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator parameterEnumerator, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD currentParameter, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD previousParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string lineText, ref int lineIndex, ref string text1, ref string typeSource, ref string text2, ref string text3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string resolvedTypeName, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text4, ref int count1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text5, ref int count2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string buffer, ref int bufferIndex, ref System.Collections.Generic.List<string> lines1, ref System.Collections.Generic.List<string> lines2, ref string[] parts, ref int partIndex, ref string text6, ref string text7, ref string text8, ref string text9, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text10, ref string text11, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string text12, ref string text13, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> currentPair, ref string resolvedValue, ref System.Exception error2, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text14, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo entryMethod, ref System.Exception error3, CodeIDECSharpComponent component)
        {
            // The list field is replaced here, and NextParameterStep and CheckParameterAccessStep
            // index into this field, so they work on the list produced by this call.
            component.getHasFlushedFinalBlockViewAcl = component.ParseScriptParams();
            // The path comes from GetScriptFilePath and goes through WindowObjectReference, whose
            // result becomes scriptSource for the later steps.
            string text = component.WindowObjectReference(component.GetScriptFilePath());
            scriptSource = text;
            // Execution continues at resumeState 286 under action 5, so these two values have to
            // change together if either is renumbered.
            action = 5;
            resumeState = 286;
        }
        /// <summary>
        /// Branches on whether the current key is an empty string.
        /// </summary>
        private static System.Collections.Generic.List<string> CheckKeyStep(ref int nextState, ref int action, ref int resumeState, System.Exception caught, ref System.Collections.Generic.List<string> results, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> currentEntry, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> currentPair, ref string text, ref System.Exception error, string path, CodeIDECSharpComponent component)
        {
            string currentKey = key;
            char[] array = new char[0];
            object obj = array;
            scratch = obj;
            // An empty key gives 1 * 4 + 95 = 99. Any other key, null included, gives 95, since !=
            // on strings compares contents and null differs from "".
            int num = ((!(currentKey != new string(array))) ? 1 : 0) * 4 + 95;
            nextState = num;
            System.Collections.Generic.List<string> result = default(System.Collections.Generic.List<string>);
            return result;
        }
        /// <summary>
        /// Makes the same empty-string test on UCOMIMonikerMetadataImport as CheckScriptTextStep
        /// but leads to different states.
        /// </summary>
        private static string CheckCachedTextStep(ref int nextState, ref int action, ref int resumeState, ref object scratch, CodeIDECSharpComponent component)
        {
            string cachedText = component.UCOMIMonikerMetadataImport;
            char[] array = new char[0];
            object obj = array;
            scratch = obj;
            // "" gives 1 * 1 + 6 = 7. Any other value, including null, gives 6.
            int num = ((cachedText != new string(array)) ? 0 : 1) * 1 + 6;
            nextState = num;
            string result = default(string);
            return result;
        }
    }
}

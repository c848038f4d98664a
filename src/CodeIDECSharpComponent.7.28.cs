/*
 * Holds the individual steps of CodeIDECSharpComponent's work, split into small static methods
 * that a driver calls one at a time. Each step reads and writes the same set of local values,
 * which it receives by ref, so a value set by one step is seen by the next. Most steps end by
 * writing the number of the next step into progress, either unconditionally or by a yes/no choice
 * such as an index bound, a null check, a file check or a type comparison. Some steps set action
 * to 0 instead, and a few set action to 5 with a target number. The steps cover walking the
 * component's input parameter definitions, removing surplus inputs, resolving file paths, matching
 * XML attributes, and small actions such as returning the icon or copying the script.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Display;
using Rhino.FileIO;
using Rhino.Geometry;
using ParamDefinition = System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent: CodeIDEBaseComponent
    {
        /// <summary>
        /// Loop step over the definitions in ConnectorPunctuationReflectionOnlyLoad. It moves both
        /// counters forward and then decides whether to run the loop body again. For example, with
        /// Count 3 and symbolIndex 1, symbolIndex becomes 2 and the next step is 203; on the next
        /// pass it becomes 3, which fails the bound, so control goes to 215.
        /// </summary>
        private static void AdvanceInputIndex(ref int progress, ref int action, ref int target, Exception exception, ref object instance, ref object[] stack, ref object[] parameters, ref int symbolIndex, ref int index, ref object _instance, ref Type _type, ref object _instance2, ref System.Reflection.MethodInfo _method, ref object[] _parameters, ref System.Reflection.MethodInfo _method2, ref object returnValue, ref Type _type2, ref object _instance3, ref System.Reflection.MethodInfo _method3, ref object[] _parameters2, ref object[] _list, ref List<ParamDefinition> list, ref int startIndex, ref int _index, ref GH_ParamAccess _access, ref System.Reflection.TargetInvocationException _exception, ref Exception error, CodeIDECSharpComponent _this, IGH_DataAccess DA)
        {
            // index and symbolIndex are always raised together here, so the gap between them stays
            // the same across iterations.
            ++index;
            ++symbolIndex;
            // Only symbolIndex is checked against the bound; index is not checked.
            progress = symbolIndex < _this.ConnectorPunctuationReflectionOnlyLoad.Count ? 203 : 215;
        }

        /// <summary>
        /// Chooses a path by the access kind of the definition at symbolIndex: tree access goes to
        /// 211, while item, list or any other value goes to 212. symbolIndex must be a valid
        /// position in ConnectorPunctuationReflectionOnlyLoad, or the list indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void BranchOnTreeAccess(ref int progress, ref int action, ref int target, Exception exception, ref object instance, ref object[] stack, ref object[] parameters, ref int symbolIndex, ref int index, ref object _instance, ref Type _type, ref object _instance2, ref System.Reflection.MethodInfo _method, ref object[] _parameters, ref System.Reflection.MethodInfo _method2, ref object returnValue, ref Type _type2, ref object _instance3, ref System.Reflection.MethodInfo _method3, ref object[] _parameters2, ref object[] _list, ref List<ParamDefinition> list, ref int startIndex, ref int _index, ref GH_ParamAccess _access, ref System.Reflection.TargetInvocationException _exception, ref Exception error, CodeIDECSharpComponent _this, IGH_DataAccess DA)
        {
            progress = (_this.ConnectorPunctuationReflectionOnlyLoad[symbolIndex].Access == GH_ParamAccess.tree) ? 211 : 212;
        }

        private static void BranchOnEntryMethod(ref int progress, ref int action, ref int target, Exception exception, ref object instance, ref object[] stack, ref object[] parameters, ref int symbolIndex, ref int index, ref object _instance, ref Type _type, ref object _instance2, ref System.Reflection.MethodInfo _method, ref object[] _parameters, ref System.Reflection.MethodInfo _method2, ref object returnValue, ref Type _type2, ref object _instance3, ref System.Reflection.MethodInfo _method3, ref object[] _parameters2, ref object[] _list, ref List<ParamDefinition> list, ref int startIndex, ref int _index, ref GH_ParamAccess _access, ref System.Reflection.TargetInvocationException _exception, ref Exception error, CodeIDECSharpComponent _this, IGH_DataAccess DA)
        {
            // A null TagsStreamingContextStates sends control to 220, and any non-null value to
            // 221. Only the reference is tested, so an empty but non-null value still takes 221.
            progress = _this.TagsStreamingContextStates == null ? 220 : 221;
        }

        private static void BranchOnParamAccess(ref int progress, ref int action, ref int target, Exception exception, ref string text, ref Exception ex, ref object instance, ref bool flag, ref List<ParamDefinition> list, ref List<ParamDefinition> definitions, ref string defKey, ref List<ParamDefinition>.Enumerator enumerator, ref ParamDefinition value, ref ParamDefinition key, ref DefaultInterpolatedStringHandler _message, ref string unparsables, ref int inputIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler _message2, ref DefaultInterpolatedStringHandler _message3, ref DefaultInterpolatedStringHandler _message4, ref string text5, ref DefaultInterpolatedStringHandler _message5, ref DefaultInterpolatedStringHandler _message6, ref DefaultInterpolatedStringHandler _message7, ref string message, ref int definitionIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler _message8, ref DefaultInterpolatedStringHandler _message9, ref string text6, ref int j, ref DefaultInterpolatedStringHandler _message10, ref string text7, ref int counter, ref List<string> refKeys, ref List<string> unparsableKeys, ref string[] array, ref int index, ref string fileName, ref string text8, ref string text9, ref string path, ref (int, int) range, ref DefaultInterpolatedStringHandler _message11, ref string expectedCsc, ref string outputPath, ref XDocument xmlDocument, ref IEnumerator<string> stringEnumerator, ref string pathTemplate, ref string clientPath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) keyValuePair, ref string message2, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string scriptText, ref CancellationToken ct, ref ScriptState<object> state, ref System.Reflection.MethodInfo method, ref Exception ex3, CodeIDECSharpComponent _this)
        {
            // The access kind is copied into the shared access slot, so later steps can read it
            // without indexing definitions again; definitionIndex must be in range.
            GH_ParamAccess paramAccess = definitions[definitionIndex].Access;
            access = paramAccess;
            // Maps the access kind to one of four steps starting at 411. Values 0 to 2 stay as
            // they are, and every other value is turned into 3.
            var num18 = (int)access;
            // The unsigned comparison also catches negative values, because they become very large
            // when cast to uint. Traced: access 2 gives 2 - (-1)*0 = 2 and leads to 413; access 7
            // gives 7 - 4*1 = 3; access -1 gives -1 - (-4)*1 = 3. Both of the last two lead to
            // 414.
            num18 -= (num18 - 3) * ((uint)num18 > 2u ? 1 : 0);
            progress = num18 + 411;
        }

        /// <summary>
        /// Returns the CsCartoon2 bitmap from the project resources. action 0 ends the sequence,
        /// and progress is left unchanged.
        /// </summary>
        private static System.Drawing.Bitmap GetIcon(ref int progress, ref int action, ref int target)
        {
            var _instance2 = GhostWriter.Properties.Resources.CsCartoon2;
            action = 0;
            return _instance2;
        }

        /// <summary>
        /// Loop that removes input parameters from the end until the input count no longer exceeds
        /// the number of definitions in list.
        /// </summary>
        private static void RemoveLastInput(ref int progress, ref int action, ref int target, ref List<ParamDefinition> list, ref List<ParamDefinition> definitions, ref int unparsableIndex, ref int inputIndex, ref Type type, ref IGH_Param oldParam, ref object instance, ref IGH_Param newParam, ref int paramIndex, ref int len, ref Type type2, ref IGH_Param oldParam2, ref IGH_Param newParam2, CodeIDECSharpComponent _this)
        {
            // Always removes the last input, so earlier inputs and their positions stay untouched.
            // At least one input must exist; with zero inputs the index would be -1 and the
            // indexer would throw.
            _this.Params.UnregisterInputParameter(_this.Params.Input[_this.Params.Input.Count - 1], true);
            // Traced: with 5 inputs and 3 definitions, the first pass leaves 4, which is more than
            // 3, so control returns to 169. The second pass leaves 3, so control goes on to 171.
            progress = (_this.Params.Input.Count > list.Count) ? 169 : 171;
        }

        /// <summary>
        /// Unconditional jump to step 320; none of the shared values are changed.
        /// </summary>
        private static void JumpAhead(ref int progress, ref int action, ref int target, Exception exception, ref string text, ref Exception ex, ref object instance, ref bool flag, ref List<ParamDefinition> list, ref List<ParamDefinition> definitions, ref string defKey, ref List<ParamDefinition>.Enumerator enumerator, ref ParamDefinition value, ref ParamDefinition key, ref DefaultInterpolatedStringHandler _message, ref string unparsables, ref int inputIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler _message2, ref DefaultInterpolatedStringHandler _message3, ref DefaultInterpolatedStringHandler _message4, ref string text5, ref DefaultInterpolatedStringHandler _message5, ref DefaultInterpolatedStringHandler _message6, ref DefaultInterpolatedStringHandler _message7, ref string message, ref int definitionIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler _message8, ref DefaultInterpolatedStringHandler _message9, ref string text6, ref int j, ref DefaultInterpolatedStringHandler _message10, ref string text7, ref int counter, ref List<string> refKeys, ref List<string> unparsableKeys, ref string[] array, ref int index, ref string fileName, ref string text8, ref string text9, ref string path, ref (int, int) range, ref DefaultInterpolatedStringHandler _message11, ref string expectedCsc, ref string outputPath, ref XDocument xmlDocument, ref IEnumerator<string> stringEnumerator, ref string pathTemplate, ref string clientPath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) keyValuePair, ref string message2, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string scriptText, ref CancellationToken ct, ref ScriptState<object> state, ref System.Reflection.MethodInfo method, ref Exception ex3, CodeIDECSharpComponent _this)
        {
            progress = 320;
        }

        /// <summary>
        /// Compares the exact runtime type of the existing input at unparsableIndex with type. A
        /// derived type counts as different, because this is an equality test and not an
        /// assignability test. Different types lead to 178, and the same type leads to 179.
        /// </summary>
        private static void CompareInputType(ref int progress, ref int action, ref int target, ref List<ParamDefinition> list, ref List<ParamDefinition> definitions, ref int unparsableIndex, ref int inputIndex, ref Type type, ref IGH_Param oldParam, ref object instance, ref IGH_Param newParam, ref int paramIndex, ref int len, ref Type type2, ref IGH_Param oldParam2, ref IGH_Param newParam2, CodeIDECSharpComponent _this)
        {
            progress = ((_this.Params.Input[unparsableIndex].GetType() != type) ? 0 : 1) * 1 + 178;
        }

        /// <summary>
        /// Checks whether the file named by text10 exists: an existing file leads to 33, anything
        /// else to 32. File.Exists returns false, and does not throw, for a null, empty or
        /// malformed path, or when access is denied, so all of these take the 32 path.
        /// </summary>
        private static void CheckFileExists(ref int progress, ref int action, ref int target, ref object instance, ref string text, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string fileText, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref DefaultInterpolatedStringHandler _message, ref string _message2, ref Guid guid, ref string text20, ref DefaultInterpolatedStringHandler _message3, ref string text21, ref string text22, ref string text23, ref string text24, string text25, string text26, CodeIDECSharpComponent _this)
        {
            progress = ((File.Exists(text10)) ? 1 : 0) * 1 + 32;
        }

        /// <summary>
        /// Creates the iterator object GenericRegisterWaitForSingleObject with the argument -2 and
        /// gives it a reference to this component. The object is returned as the sequence of
        /// strings, and action 0 ends the step.
        /// </summary>
        private static IEnumerable<string> CreateReferenceEnumerable(ref int progress, ref int action, ref int target, CodeIDECSharpComponent _this)
        {
            var stateMachine = new CodeIDECSharpComponent.GenericRegisterWaitForSingleObject(-2);
            // The iterator needs the component to be stored before anyone enumerates it; otherwise
            // it has no instance to read from.
            stateMachine.IsolatedStorageFilePermissionAttributeISCIIDecoder = _this;
            action = 0;
            return stateMachine;
        }

        /// <summary>
        /// Bound test on len against the size of ConnectorPunctuationReflectionOnlyLoad. A value
        /// below Count leads to 185, and any other value leads to 194. For example, len 2 with
        /// Count 2 goes to 194.
        /// </summary>
        private static void CheckDefinitionIndex(ref int progress, ref int action, ref int target, ref List<ParamDefinition> list, ref List<ParamDefinition> definitions, ref int unparsableIndex, ref int inputIndex, ref Type type, ref IGH_Param oldParam, ref object instance, ref IGH_Param newParam, ref int paramIndex, ref int len, ref Type type2, ref IGH_Param oldParam2, ref IGH_Param newParam2, CodeIDECSharpComponent _this)
        {
            progress = (len < _this.ConnectorPunctuationReflectionOnlyLoad.Count) ? 185 : 194;
        }

        /// <summary>
        /// Ends the sequence by setting action to 0. progress and all shared values are left as
        /// they are.
        /// </summary>
        private static void Finish(ref int progress, ref int action, ref int target, Exception exception, ref string text, ref Exception ex, ref object instance, ref bool flag, ref List<ParamDefinition> list, ref List<ParamDefinition> definitions, ref string defKey, ref List<ParamDefinition>.Enumerator enumerator, ref ParamDefinition value, ref ParamDefinition key, ref DefaultInterpolatedStringHandler _message, ref string unparsables, ref int inputIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler _message2, ref DefaultInterpolatedStringHandler _message3, ref DefaultInterpolatedStringHandler _message4, ref string text5, ref DefaultInterpolatedStringHandler _message5, ref DefaultInterpolatedStringHandler _message6, ref DefaultInterpolatedStringHandler _message7, ref string message, ref int definitionIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler _message8, ref DefaultInterpolatedStringHandler _message9, ref string text6, ref int j, ref DefaultInterpolatedStringHandler _message10, ref string text7, ref int counter, ref List<string> refKeys, ref List<string> unparsableKeys, ref string[] array, ref int index, ref string fileName, ref string text8, ref string text9, ref string path, ref (int, int) range, ref DefaultInterpolatedStringHandler _message11, ref string expectedCsc, ref string outputPath, ref XDocument xmlDocument, ref IEnumerator<string> stringEnumerator, ref string pathTemplate, ref string clientPath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) keyValuePair, ref string message2, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string scriptText, ref CancellationToken ct, ref ScriptState<object> state, ref System.Reflection.MethodInfo method, ref Exception ex3, CodeIDECSharpComponent _this)
        {
            action = 0;
        }

        /// <summary>
        /// Leaves progress unchanged and records action 5 with target 135 for the caller to act on.
        /// The false that is returned does not come from any type check.
        /// </summary>
        private static bool BeginTypeCheck(ref int progress, ref int action, ref int target, Exception exception, ref object instance, ref CancellationToken ct, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties _properties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator _enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol assignmentExpressionSyntax, ref INamedTypeSymbol expressionSyntax, ref bool result, ref Exception ex, ref string value, string path)
        {
            action = 5;
            target = 135;
            return default(bool);
        }

        /// <summary>
        /// Tests whether the current attribute's value equals selector, using string ==, which is
        /// an ordinal, case-sensitive comparison. A match leads to 486 and a mismatch to 488.
        /// xmlAttribute must not be null here, or reading Value throws NullReferenceException.
        /// </summary>
        private static void CompareAttribute(ref int progress, ref int action, ref int target, Exception exception, ref object instance, ref string text, ref string text2, ref string text3, ref string text4, ref XmlDocument xmlDocument, ref XmlNode xmlNode, ref string selector, ref bool result, ref System.Collections.IEnumerator xmlNodeEnumerator, ref XmlNode xmlNode2, ref XmlAttribute xmlAttribute, ref XmlNode xmlNode3, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string text5, ref Exception ex, CodeIDECSharpComponent _this)
        {
            progress = ((xmlAttribute.Value == selector) ? 0 : 1) * 2 + 486;
        }

        /// <summary>
        /// Always answers false and ends the step with action 0; neither the script instance nor
        /// the preview arguments are read.
        /// </summary>
        private static bool SkipPreview(ref int progress, ref int action, ref int target, ref CodeIDEScriptBase instance, CodeIDECSharpComponent _this, IGH_PreviewArgs _args)
        {
            bool result = false;
            action = 0;
            return result;
        }

        /// <summary>
        /// Sets rhinoCommonPath to the file location of the assembly that defines
        /// Rhino.Geometry.Curve, then goes on to step 65.
        /// </summary>
        private static void GetRhinoCommonPath(ref int progress, ref int action, ref int target, Exception exception, ref string text, ref object instance, ref string defKey, ref string key, ref CancellationToken ct, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> keyValuePair, ref string defValue, ref string rhinoCommonPath, ref string _message, ref string value, ref DefaultInterpolatedStringHandler _message2, CodeIDECSharpComponent _this)
        {
            string message = typeof(Rhino.Geometry.Curve).Assembly.Location;
            rhinoCommonPath = message;
            progress = 65;
        }

        /// <summary>
        /// Checks whether tupleEnumerator is null: null leads to 113 and non-null to 112. The
        /// returned null list is not a result, and only the progress value matters to the caller.
        /// </summary>
        private static List<string> CheckTupleEnumerator(ref int progress, ref int action, ref int target, Exception exception, ref List<string> list, ref object instance, ref CancellationToken ct, ref XDocument xmlDocument, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> keyValuePair, ref string defKey, ref string defValue, ref DefaultInterpolatedStringHandler _message, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string message, ref Exception ex, string text, CodeIDECSharpComponent _this)
        {
            progress = (tupleEnumerator == null ? 1 : 0) * 1 + 112;
            return default(List<string>);
        }

        /// <summary>
        /// Puts the component's ScriptCode on the Windows Forms clipboard and ends with action 0.
        /// Clipboard.SetText throws for a null or empty string, and it needs a single-threaded
        /// apartment thread.
        /// </summary>
        private static void CopyScriptToClipboard(ref int progress, ref int action, ref int target, CodeIDECSharpComponent _this)
        {
            Clipboard.SetText(_this.ScriptCode);
            action = 0;
        }

        /// <summary>
        /// Marks the match as found by setting the shared result to true, then jumps to 489.
        /// </summary>
        private static void SetResultTrue(ref int progress, ref int action, ref int target, Exception exception, ref object instance, ref string text, ref string text2, ref string text3, ref string text4, ref XmlDocument xmlDocument, ref XmlNode xmlNode, ref string selector, ref bool result, ref System.Collections.IEnumerator xmlNodeEnumerator, ref XmlNode xmlNode2, ref XmlAttribute xmlAttribute, ref XmlNode xmlNode3, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string text5, ref Exception ex, CodeIDECSharpComponent _this)
        {
            bool result2 = true;
            result = result2;
            progress = 489;
        }

        /// <summary>
        /// Hands scriptText to AsymmetricKeyExchangeFormatterAssignPrimary. It then records action
        /// 5 with target 410 and does not change progress.
        /// </summary>
        private static void CallWithScriptText(ref int progress, ref int action, ref int target, Exception exception, ref string text, ref Exception ex, ref object instance, ref bool flag, ref List<ParamDefinition> list, ref List<ParamDefinition> definitions, ref string defKey, ref List<ParamDefinition>.Enumerator enumerator, ref ParamDefinition value, ref ParamDefinition key, ref DefaultInterpolatedStringHandler _message, ref string unparsables, ref int inputIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler _message2, ref DefaultInterpolatedStringHandler _message3, ref DefaultInterpolatedStringHandler _message4, ref string text5, ref DefaultInterpolatedStringHandler _message5, ref DefaultInterpolatedStringHandler _message6, ref DefaultInterpolatedStringHandler _message7, ref string message, ref int definitionIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler _message8, ref DefaultInterpolatedStringHandler _message9, ref string text6, ref int j, ref DefaultInterpolatedStringHandler _message10, ref string text7, ref int counter, ref List<string> refKeys, ref List<string> unparsableKeys, ref string[] array, ref int index, ref string fileName, ref string text8, ref string text9, ref string path, ref (int, int) range, ref DefaultInterpolatedStringHandler _message11, ref string expectedCsc, ref string outputPath, ref XDocument xmlDocument, ref IEnumerator<string> stringEnumerator, ref string pathTemplate, ref string clientPath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) keyValuePair, ref string message2, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string scriptText, ref CancellationToken ct, ref ScriptState<object> state, ref System.Reflection.MethodInfo method, ref Exception ex3, CodeIDECSharpComponent _this)
        {
            _this.AsymmetricKeyExchangeFormatterAssignPrimary(scriptText);
            action = 5;
            target = 410;
        }

        /// <summary>
        /// Builds a candidate path by putting expectedCsc into pathTemplate, then branches on
        /// whether that file exists.
        /// </summary>
        private static void ResolveClientPath(ref int progress, ref int action, ref int target, Exception exception, ref string text, ref Exception ex, ref object instance, ref bool flag, ref List<ParamDefinition> list, ref List<ParamDefinition> definitions, ref string defKey, ref List<ParamDefinition>.Enumerator enumerator, ref ParamDefinition value, ref ParamDefinition key, ref DefaultInterpolatedStringHandler _message, ref string unparsables, ref int inputIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler _message2, ref DefaultInterpolatedStringHandler _message3, ref DefaultInterpolatedStringHandler _message4, ref string text5, ref DefaultInterpolatedStringHandler _message5, ref DefaultInterpolatedStringHandler _message6, ref DefaultInterpolatedStringHandler _message7, ref string message, ref int definitionIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler _message8, ref DefaultInterpolatedStringHandler _message9, ref string text6, ref int j, ref DefaultInterpolatedStringHandler _message10, ref string text7, ref int counter, ref List<string> refKeys, ref List<string> unparsableKeys, ref string[] array, ref int index, ref string fileName, ref string text8, ref string text9, ref string path, ref (int, int) range, ref DefaultInterpolatedStringHandler _message11, ref string expectedCsc, ref string outputPath, ref XDocument xmlDocument, ref IEnumerator<string> stringEnumerator, ref string pathTemplate, ref string clientPath, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) keyValuePair, ref string message2, ref Exception ex2, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string scriptText, ref CancellationToken ct, ref ScriptState<object> state, ref System.Reflection.MethodInfo method, ref Exception ex3, CodeIDECSharpComponent _this)
        {
            string value2 = pathTemplate;
            // The two characters are computed from constant XOR pairs, and together they form the
            // placeholder token that is searched for in the template.
            var array2 = new char[]
            {
                (char)(68u ^ 106u),
                (char)(74u ^ 100u)
            };
            // The character array is also stored in the shared instance slot, where later steps
            // can see it.
            instance = array2;
            // String.Replace swaps every occurrence of the token, not only the first. If
            // expectedCsc is null, each occurrence is removed. A null pathTemplate throws
            // NullReferenceException.
            clientPath = value2.Replace(new string(array2), expectedCsc);
            // An existing file leads to 382, and a missing file leads to 384. The *2 sets the gap
            // between the two step numbers.
            progress = ((File.Exists(clientPath)) ? 0 : 1) * 2 + 382;
        }
    }
}

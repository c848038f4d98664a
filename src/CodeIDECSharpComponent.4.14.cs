/*
 * Static step functions that each carry out one small piece of the work of a Grasshopper component
 * that compiles and runs C# scripts: reading input values, checking parameter access kinds,
 * locating the Grasshopper assembly, inspecting Roslyn class declarations, drawing previews and
 * reading saved data. No step keeps locals of its own; all working data is passed in through ref
 * parameters, so values written by one step are what the next step reads. Each step leaves its
 * choice of successor in the caller's state, flow and target variables. Steps that produce a final
 * value set flow to 0 just before returning it, while branching steps write a new state and return
 * a default value that carries no meaning.
 */
#region Usings

using System;
using System.Collections.Generic;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using System.Collections;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel.Special;
using GhostWriter.Properties;
using GhostWriter.src;
using Rhino.Geometry;
using Task = System.Threading.Tasks.Task;
using System.Data;
using Eto.Forms;
using GH_IO.Serialization;
using Rhino;
using System.IO;
using GhostWriter.src.eventMessageControlCHooker;
using static GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper;
using static GhostWriter.Properties.AreTextualReferencesEqualNonPublic;
using System.Threading;
using Grasshopper.Kernel.Parameters;

#endregion

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        #region Methods

        /// <summary>
        /// Advances the namespace enumerator by one pair and branches on whether a pair was
        /// available. The result of MoveNext becomes 1 or 0, is multiplied by -5 and added to 383.
        /// This gives state 378 while pairs remain and 383 once the sequence is exhausted. On
        /// success the current pair is left in namespaceEnumerator.Current for the following step
        /// to read; this step does not copy it into namespacePair.
        /// </summary>
        private static void StepNamespaceEnumerator(ref int state, ref int flow, ref int target, Exception exception, ref string text, ref Exception error, ref object boxed, ref bool succeeded, ref System.Collections.Generic.List<NumberNegativePatternObjectCloneHelper> inputs, ref System.Collections.Generic.List<NumberNegativePatternObjectCloneHelper> outputs, ref string source, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator parameterEnumerator, ref NumberNegativePatternObjectCloneHelper input, ref NumberNegativePatternObjectCloneHelper output, ref DefaultInterpolatedStringHandler builder, ref string typeName, ref int index, ref string name, ref string description, ref string nickname, ref string accessName, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string inputCode, ref DefaultInterpolatedStringHandler inputLineBuilder, ref DefaultInterpolatedStringHandler outputLineBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string outputCode, ref int outputIndex, ref GH_ParamAccess outputAccess, ref DefaultInterpolatedStringHandler setDataBuilder, ref DefaultInterpolatedStringHandler outputDeclarationBuilder, ref string indent, ref int indentLevel, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineIndex, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> resultLines, ref string[] sourceLines, ref int sourceIndex, ref string sourceLine, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref string documentationPath, ref System.Xml.Linq.XDocument documentation, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingName, ref string namespaceName, ref IEnumerator<ValueTuple<string, string>> namespaceEnumerator, ref ValueTuple<string, string> namespacePair, ref string alias, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Worked values: MoveNext true gives 1 * -5 + 383 = 378; MoveNext false gives 0 * -5 +
            // 383 = 383.
            var nextState = (namespaceEnumerator.MoveNext() ? 1 : 0) * -5 + 383;
            state = nextState;
        }

        /// <summary>
        /// Final step of parameter parsing: hands back whatever list earlier steps built in the
        /// shared parameters variable. Flow 0 marks that the returned value is the result. The list
        /// is returned as it is, so it may be null or empty if earlier steps never filled it.
        /// </summary>
        private static System.Collections.Generic.List<NumberNegativePatternObjectCloneHelper> ReturnParsedParameters(ref int state, ref int flow, ref int target, ref System.Collections.Generic.List<NumberNegativePatternObjectCloneHelper> parameters, ref string code, ref string[] lines, ref object boxed, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref System.Collections.Generic.Dictionary<string, string> summaries, ref string documentationText, ref System.Xml.Linq.XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string description, ref bool isTree, ref bool isOut, CodeIDECSharpComponent component)
        {
            var result = parameters;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Final step of a reference check: returns the bool that earlier steps stored in the
        /// shared result variable, with flow 0 marking it as the result. All other ref arguments
        /// are left unchanged.
        /// </summary>
        private static bool ReturnReferenceResult(ref int state, ref int flow, ref int target, Exception exception, ref string text, ref object boxed, ref HashSet<string> seen, ref RemovePermissiongetBestFitMapping mapping, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string path, ref bool result, CodeIDECSharpComponent component)
        {
            var value = result;
            flow = 0;
            return value;
        }

        /// <summary>
        /// Reads the input at inputIndex from the Grasshopper data access into the shared value
        /// slot. It then branches on whether that value already arrived wrapped as IGH_Goo. The
        /// bool returned by GetData is ignored, so the branch depends only on the runtime type of
        /// value.
        /// </summary>
        private static void ReadInputValue(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref object[] arguments, ref object[] results, ref int inputCount, ref int inputIndex, ref object value, ref Type scriptType, ref object instance, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setupMethod, ref object setupResult, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref object[] outputValues, ref System.Collections.Generic.List<NumberNegativePatternObjectCloneHelper> outputs, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Value is cleared to null before the read so the shared slot cannot carry the
            // previous input's object into this comparison.
            object empty = null;
            value = empty;
            dataAccess.GetData(inputIndex, ref value);
            int isGoo;
            // Note the inverted flag: isGoo is 0 when the value is IGH_Goo and 1 otherwise. A null
            // value fails the type test and so counts as not goo.
            if ((value is IGH_Goo)) isGoo = 0; else
            {
                isGoo = 1;
            }

            // Worked values: an IGH_Goo value gives 0 * 1 + 192 = 192; a plain object or null
            // gives 193.
            int nextState = isGoo * 1 + 192;
            state = nextState;
        }

        /// <summary>
        /// Unconditional transition inside the XML reading sequence; it only moves on to state 474
        /// and touches no other shared variable.
        /// </summary>
        private static void ContinueXmlRead(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref string path, ref string xml, ref string name, ref string value, ref XmlDocument document, ref System.Xml.XmlNode root, ref string text, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref XmlAttribute attribute, ref System.Xml.XmlNode child, ref System.IDisposable disposable, ref System.Xml.XmlElement element, ref XmlAttribute newAttribute, ref System.Xml.XmlElement settings, ref System.Xml.XmlElement entry, ref string content, ref Exception error, CodeIDECSharpComponent component)
        {
            state = 474;
        }

        /// <summary>
        /// First test of a method-override check: compares the method's directly declaring type
        /// with CodeIDEScriptBase. The bool return is a default placeholder; the outcome is carried
        /// in state.
        /// </summary>
        private static bool CheckDeclaringType(ref int state, ref int flow, ref int target, ref MethodInfo method, Type type, string methodName)
        {
            int isScriptBase;
            // Flag is 0 when the method is declared on some other type, giving state 246, and 1
            // when CodeIDEScriptBase declares it directly, giving 247.
            if (method.DeclaringType != typeof(CodeIDEScriptBase)) isScriptBase = 0; else
            {
                isScriptBase = 1;
            }

            int nextState = isScriptBase * 1 + 246;
            state = nextState;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Records the file path of the assembly that defines GH_Component in the shared
        /// grasshopperLocation variable and moves to state 106. The returned null list is only a
        /// placeholder; flow is not touched.
        /// </summary>
        private static System.Collections.Generic.List<string> GetGrasshopperLocation(ref int state, ref int flow, ref int target, Exception exception, ref System.Collections.Generic.List<string> paths, ref object boxed, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string grasshopperLocation, ref string directory, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string path, ref Exception error, string code, CodeIDECSharpComponent component)
        {
            string location = typeof(GH_Component).Assembly.Location;
            grasshopperLocation = location;
            state = 106;
            System.Collections.Generic.List<string> result = default;
            return result;
        }

        /// <summary>
        /// Result step for the clipping box query: copies the script instance's ClippingBox into
        /// the caller's ref slot and reports true. The script reference must be non-null by the
        /// time this step runs, because the property is read without a check.
        /// </summary>
        private static bool ReturnClippingBox(ref int state, ref int flow, ref int target, ref CodeIDEScriptBase script, ref BoundingBox clippingBox, CodeIDECSharpComponent component)
        {
            clippingBox = script.ClippingBox;
            var result = true;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Looks up the access kind of the output at outputIndex and keeps it in the shared access
        /// variable for later steps. It then splits item outputs from all others. outputIndex must
        /// be a valid position in outputs, or the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private static void CheckOutputAccess(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref object[] arguments, ref object[] results, ref int inputCount, ref int inputIndex, ref object value, ref Type scriptType, ref object instance, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setupMethod, ref object setupResult, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref object[] outputValues, ref System.Collections.Generic.List<NumberNegativePatternObjectCloneHelper> outputs, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            GH_ParamAccess outputAccess = outputs[outputIndex].Access;
            access = outputAccess;
            int isItem;
            // Item access gives 0 * 1 + 209 = 209. Both list and tree access fall into the else
            // branch and give 210, so telling those two apart is left to a later step.
            if ((access == GH_ParamAccess.item)) isItem = 0; else
            {
                isItem = 1;
            }

            int nextState = isItem * 1 + 209;
            state = nextState;
        }

        /// <summary>
        /// Branches the preview path on the component's CreateLocalDataStoreExceptionHandler flag.
        /// A true flag gives state 234 and a false flag gives 233. Neither the script nor the
        /// preview args are touched here.
        /// </summary>
        private static bool CheckPreviewFlag(ref int state, ref int flow, ref int target, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            int nextState = (component.CreateLocalDataStoreExceptionHandler ? 1 : 0) * 1 + 233;
            state = nextState;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Handles reading saved component data. It first passes the current code to
        /// LastIndexOfAnyReturn, then sets ThreadPoolChunkNumber, ScriptCode and LeaseExecuteFile
        /// to null before the base class reads the archive. The bool from the base read is kept in
        /// the shared result variable rather than returned. Flow 4 with target 414 hands control
        /// on, so the bool return of this step is only a placeholder.
        /// </summary>
        private static bool ResetAndReadBase(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool result, ref System.Threading.CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            component.LastIndexOfAnyReturn(code);
            component.ThreadPoolChunkNumber = null;
            component.ScriptCode = null;
            component.LeaseExecuteFile = null;
            // The base read goes through an instance helper because a static method cannot use
            // base access. Calling component.Read here would dispatch virtually back to this
            // class's own override instead of the base implementation.
            bool read = component.ReadThroughBase(reader);
            result = read;
            flow = 4;
            target = 414;
            bool value = default;
            return value;
        }

        /// <summary>
        /// Thin instance wrapper whose only job is to expose the base class Read to the static step
        /// functions above. It returns the base implementation's result without changing it.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Starts the code-generation indentation at zero. The indent string is built from a new
        /// zero-length char array, so it starts with no characters, and indentLevel is set to 0.
        /// The same array is also kept in the shared boxed slot before the step moves on to state
        /// 344.
        /// </summary>
        private static void InitEmptyIndent(ref int state, ref int flow, ref int target, Exception exception, ref string text, ref Exception error, ref object boxed, ref bool succeeded, ref System.Collections.Generic.List<NumberNegativePatternObjectCloneHelper> inputs, ref System.Collections.Generic.List<NumberNegativePatternObjectCloneHelper> outputs, ref string source, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator parameterEnumerator, ref NumberNegativePatternObjectCloneHelper input, ref NumberNegativePatternObjectCloneHelper output, ref DefaultInterpolatedStringHandler builder, ref string typeName, ref int index, ref string name, ref string description, ref string nickname, ref string accessName, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string inputCode, ref DefaultInterpolatedStringHandler inputLineBuilder, ref DefaultInterpolatedStringHandler outputLineBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string outputCode, ref int outputIndex, ref GH_ParamAccess outputAccess, ref DefaultInterpolatedStringHandler setDataBuilder, ref DefaultInterpolatedStringHandler outputDeclarationBuilder, ref string indent, ref int indentLevel, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineIndex, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> resultLines, ref string[] sourceLines, ref int sourceIndex, ref string sourceLine, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref string documentationPath, ref System.Xml.Linq.XDocument documentation, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingName, ref string namespaceName, ref IEnumerator<ValueTuple<string, string>> namespaceEnumerator, ref ValueTuple<string, string> namespacePair, ref string alias, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            char[] characters = new char[0];
            object emptyChars = characters;
            boxed = emptyChars;
            var emptyText = new string(characters);
            indent = emptyText;
            var level = 0;
            indentLevel = level;
            state = 344;
        }

        /// <summary>
        /// Result step for the clipping box query when no box is reported: returns false with flow
        /// 0. The clippingBox ref is left as the caller passed it, so callers should read it only
        /// when the result is true.
        /// </summary>
        private static bool ReturnNoClippingBox(ref int state, ref int flow, ref int target, ref CodeIDEScriptBase script, ref BoundingBox clippingBox, CodeIDECSharpComponent component)
        {
            bool result = false;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Branches on whether the input at index uses tree access. The comparison gives 1 for tree
        /// and 0 otherwise. Subtracting 1 and multiplying by -1 turns that into 0 for tree and 1
        /// for item or list. That value is then scaled by 3 and added to 328.
        /// </summary>
        private static void CheckTreeAccess(ref int state, ref int flow, ref int target, Exception exception, ref string text, ref Exception error, ref object boxed, ref bool succeeded, ref System.Collections.Generic.List<NumberNegativePatternObjectCloneHelper> inputs, ref System.Collections.Generic.List<NumberNegativePatternObjectCloneHelper> outputs, ref string source, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator parameterEnumerator, ref NumberNegativePatternObjectCloneHelper input, ref NumberNegativePatternObjectCloneHelper output, ref DefaultInterpolatedStringHandler builder, ref string typeName, ref int index, ref string name, ref string description, ref string nickname, ref string accessName, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string inputCode, ref DefaultInterpolatedStringHandler inputLineBuilder, ref DefaultInterpolatedStringHandler outputLineBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string outputCode, ref int outputIndex, ref GH_ParamAccess outputAccess, ref DefaultInterpolatedStringHandler setDataBuilder, ref DefaultInterpolatedStringHandler outputDeclarationBuilder, ref string indent, ref int indentLevel, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineIndex, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> resultLines, ref string[] sourceLines, ref int sourceIndex, ref string sourceLine, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref string documentationPath, ref System.Xml.Linq.XDocument documentation, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingName, ref string namespaceName, ref IEnumerator<ValueTuple<string, string>> namespaceEnumerator, ref ValueTuple<string, string> namespacePair, ref string alias, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Worked values: tree access gives (1 - 1) * -1 * 3 + 328 = 328; item or list access
            // gives (0 - 1) * -1 * 3 + 328 = 331.
            int nextState = ((inputs[index].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 3 + 328;
            state = nextState;
        }

        /// <summary>
        /// Final step of a file operation: returns the bool that earlier steps left in the shared
        /// result variable, with flow 0 marking it as the result. The file argument and the path
        /// variables are not read here.
        /// </summary>
        private static bool ReturnFileResult(ref int state, ref int flow, ref int target, Exception exception, ref string path, ref string text, ref string directory, ref bool result, ref string fileName, ref object boxed, CodeIDECSharpComponent component, string file)
        {
            var value = result;
            flow = 0;
            return value;
        }

        /// <summary>
        /// Disposes the List enumerator used to walk the input or output parameter list, then sets
        /// flow to 1 instead of choosing a new state. This leaves the caller to decide how to
        /// continue.
        /// </summary>
        private static void DisposeParameterEnumerator(ref int state, ref int flow, ref int target, Exception exception, ref string text, ref Exception error, ref object boxed, ref bool succeeded, ref System.Collections.Generic.List<NumberNegativePatternObjectCloneHelper> inputs, ref System.Collections.Generic.List<NumberNegativePatternObjectCloneHelper> outputs, ref string source, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator parameterEnumerator, ref NumberNegativePatternObjectCloneHelper input, ref NumberNegativePatternObjectCloneHelper output, ref DefaultInterpolatedStringHandler builder, ref string typeName, ref int index, ref string name, ref string description, ref string nickname, ref string accessName, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string inputCode, ref DefaultInterpolatedStringHandler inputLineBuilder, ref DefaultInterpolatedStringHandler outputLineBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string outputCode, ref int outputIndex, ref GH_ParamAccess outputAccess, ref DefaultInterpolatedStringHandler setDataBuilder, ref DefaultInterpolatedStringHandler outputDeclarationBuilder, ref string indent, ref int indentLevel, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineIndex, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> resultLines, ref string[] sourceLines, ref int sourceIndex, ref string sourceLine, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref string documentationPath, ref System.Xml.Linq.XDocument documentation, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingName, ref string namespaceName, ref IEnumerator<ValueTuple<string, string>> namespaceEnumerator, ref ValueTuple<string, string> namespacePair, ref string alias, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            parameterEnumerator.Dispose();
            flow = 1;
        }

        /// <summary>
        /// Opening step of reference collection: does no work besides moving to state 272. The null
        /// string it returns is a placeholder, and flow is left unchanged.
        /// </summary>
        private static string BeginReferenceCollection(ref int state, ref int flow, ref int target, Exception exception, ref SEPUnksetCodeBase closure, ref object boxed, ref string text, ref HashSet<string> seen, ref System.Collections.Generic.List<string> references, ref List<string>.Enumerator referenceEnumerator, ref System.Collections.Generic.List<string> directories, ref System.Collections.Generic.List<string> files, ref string[] parts, ref int partIndex, ref string part, ref string reference, ref List<string>.Enumerator directoryEnumerator, ref string directory, ref System.Collections.Generic.List<string> resolved, ref System.Collections.Generic.List<string> missing, ref string name, ref string path, ref string location, ref System.Collections.Generic.List<string> result, string code)
        {
            state = 272;
            string value = default;
            return value;
        }

        /// <summary>
        /// Second test of the method-override check: GetBaseDefinition walks back through any chain
        /// of overrides to the first declaration. The result is therefore true when the method
        /// overrides a virtual member that CodeIDEScriptBase introduced, even through intermediate
        /// classes. Flow 0 marks the bool as the result.
        /// </summary>
        private static bool IsScriptBaseOverride(ref int state, ref int flow, ref int target, ref MethodInfo method, Type type, string methodName)
        {
            var result = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            flow = 0;
            return result;
        }

        /// <summary>
        /// Transfers control out of the input and output processing sequence with flow 4 and target
        /// 222, leaving state and every shared value unchanged.
        /// </summary>
        private static void LeaveToHandler(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref object[] arguments, ref object[] results, ref int inputCount, ref int inputIndex, ref object value, ref Type scriptType, ref object instance, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setupMethod, ref object setupResult, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref object[] outputValues, ref System.Collections.Generic.List<NumberNegativePatternObjectCloneHelper> outputs, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            flow = 4;
            target = 222;
        }

        /// <summary>
        /// Result step reporting that the method does not count as a CodeIDEScriptBase override:
        /// returns false with flow 0.
        /// </summary>
        private static bool ReturnNotOverride(ref int state, ref int flow, ref int target, ref MethodInfo method, Type type, string methodName)
        {
            bool result = false;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Delegates viewport wire drawing to the compiled script instance with the component's
        /// preview args, then reports true with flow 0. Any exception thrown by the script's
        /// drawing code is not caught in this step.
        /// </summary>
        private static bool DrawScriptWires(ref int state, ref int flow, ref int target, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            script.DrawViewportWires(args);
            bool result = true;
            flow = 0;
            return result;
        }

        /// <summary>
        /// Examines one class declaration found in the parsed script to see whether it lists any
        /// base types. A class with no base list at all counts the same as one whose listed types
        /// all fail the predicate.
        /// </summary>
        private static bool CheckClassBaseList(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref System.Threading.CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool hasBase, ref System.Collections.Generic.List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool isDerived, ref Exception error, ref string message, string code)
        {
            var baseList = classDeclaration.BaseList;
            bool anyBase;
            if ((object)baseList == null)
            {
                anyBase = false;
            }
            else anyBase = Enumerable.Any(baseList.Types, CodeIDECSharpComponent.GenericTypeParameterBuilderEncrypt.EventDispatcherIChannelSender ?? (CodeIDECSharpComponent.GenericTypeParameterBuilderEncrypt.EventDispatcherIChannelSender = new Func<BaseTypeSyntax, bool>(CodeIDECSharpComponent.GenericTypeParameterBuilderEncrypt.GetConstantValueCallContext.MetadataSectionResourceTypeResourcesDependencySetRaiseMethod)));
            int noBase;
            // The flag is inverted: noBase is 0 when some base type matched the predicate, giving
            // state 144, and 1 otherwise, giving 145.
            if ((anyBase)) noBase = 0; else
            {
                noBase = 1;
            }

            int nextState = noBase * 1 + 144;
            state = nextState;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether the input at index uses item access. Item gives 0 * 1 + 322 = 322,
        /// and list or tree gives 323. Index must be within the inputs list, or the indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void CheckItemAccess(ref int state, ref int flow, ref int target, Exception exception, ref string text, ref Exception error, ref object boxed, ref bool succeeded, ref System.Collections.Generic.List<NumberNegativePatternObjectCloneHelper> inputs, ref System.Collections.Generic.List<NumberNegativePatternObjectCloneHelper> outputs, ref string source, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator parameterEnumerator, ref NumberNegativePatternObjectCloneHelper input, ref NumberNegativePatternObjectCloneHelper output, ref DefaultInterpolatedStringHandler builder, ref string typeName, ref int index, ref string name, ref string description, ref string nickname, ref string accessName, ref DefaultInterpolatedStringHandler nameBuilder, ref DefaultInterpolatedStringHandler descriptionBuilder, ref DefaultInterpolatedStringHandler accessBuilder, ref string inputCode, ref DefaultInterpolatedStringHandler inputLineBuilder, ref DefaultInterpolatedStringHandler outputLineBuilder, ref DefaultInterpolatedStringHandler assignBuilder, ref string outputCode, ref int outputIndex, ref GH_ParamAccess outputAccess, ref DefaultInterpolatedStringHandler setDataBuilder, ref DefaultInterpolatedStringHandler outputDeclarationBuilder, ref string indent, ref int indentLevel, ref DefaultInterpolatedStringHandler lineBuilder, ref string line, ref int lineIndex, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> resultLines, ref string[] sourceLines, ref int sourceIndex, ref string sourceLine, ref string trimmedLine, ref string prefix, ref string suffix, ref ValueTuple<int, int> lineRange, ref DefaultInterpolatedStringHandler messageBuilder, ref string message, ref string documentationPath, ref System.Xml.Linq.XDocument documentation, ref System.Collections.Generic.IEnumerator<string> usingEnumerator, ref string usingName, ref string namespaceName, ref IEnumerator<ValueTuple<string, string>> namespaceEnumerator, ref ValueTuple<string, string> namespacePair, ref string alias, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellation, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo runMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            int notItem;
            if ((inputs[index].Access == GH_ParamAccess.item)) notItem = 0; else
            {
                notItem = 1;
            }

            int nextState = notItem * 1 + 322;
            state = nextState;
        }

        /// <summary>
        /// Derives the folder that holds the assembly defining GH_Component and keeps it in the
        /// shared directory variable. It then branches on whether that folder name is usable. The
        /// returned string is a placeholder; only state and directory carry the outcome.
        /// </summary>
        private static string GetGrasshopperDirectory(ref int state, ref int flow, ref int target, ref string directory, ref object boxed)
        {
            // Path.GetDirectoryName returns null for a root path. An assembly Location can also be
            // empty, so the check below handles both null and empty results.
            string location = Path.GetDirectoryName(typeof(GH_Component).Assembly.Location);
            directory = location;
            int hasDirectory;
            // An empty or null directory gives hasDirectory 0 and state 49. A real folder path
            // gives state 50.
            if ((string.IsNullOrEmpty(directory))) hasDirectory = 0; else
            {
                hasDirectory = 1;
            }

            int nextState = hasDirectory * 1 + 49;
            state = nextState;
            string result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether the class scan found a class that meets its test. Found gives 1 * 2
        /// + 143 = 145, and not found gives 143. The step of 2 skips state 144, which the base-list
        /// check uses.
        /// </summary>
        private static bool CheckFoundScriptClass(ref int state, ref int flow, ref int target, Exception exception, ref object boxed, ref System.Threading.CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool hasBase, ref System.Collections.Generic.List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool isDerived, ref Exception error, ref string message, string code)
        {
            int nextState = (found ? 1 : 0) * 2 + 143;
            state = nextState;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Leaves the reference loop by setting flow to 4 without setting target. Whatever target
        /// an earlier step stored is where control goes, so any change to the order of these steps
        /// must keep that value current. The bool return is a placeholder.
        /// </summary>
        private static bool LeaveReferenceLoop(ref int state, ref int flow, ref int target, Exception exception, ref string text, ref object boxed, ref HashSet<string> seen, ref RemovePermissiongetBestFitMapping mapping, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string path, ref bool result, CodeIDECSharpComponent component)
        {
            flow = 4;
            bool value = default;
            return value;
        }

        #endregion
    }
}

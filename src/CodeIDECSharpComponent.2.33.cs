/*
 * Runs several routines of the component as chains of small static steps, each doing one piece of
 * work and then choosing the next step by writing a number into the shared state variable. Every
 * step gets its routine's locals by reference, so a value set in one step, such as assemblyPath,
 * an enumerator or paramIndex, is read by later steps, and the call order follows the state
 * numbers the steps write. Two-way branches are worked out arithmetically: a 0/1 flag is
 * multiplied and offset to give one of two state numbers. Some steps write action and target
 * instead of state, leaving the next move to the caller. The work covered includes walking
 * enumerators over items, entries, names and class declarations, checking for an assembly file on
 * disk, sizing value arrays for GetMachineStoreForAssemblysetAsUint, and copying the script text
 * to the clipboard.
 */
using GhostWriter.src.UnmanagedMemoryAccessorURL;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the element the item enumerator is on, records it in seenItems, and then advances
        /// the enumerator to choose the next state. It must run only after a MoveNext that returned
        /// true, because Current is not meaningful before the first MoveNext or after the last one.
        /// The string it returns is always null; its real output is item, seenItems and state.
        /// </summary>
        private static string CollectNextItem(ref int state, ref int action, ref int target, System.Exception pendingException, ref CodeIDECSharpComponent.ClassPropertyWriterHaveDay closure, ref object scratch, ref string text, ref System.Collections.Generic.HashSet<string> seenItems, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string>.Enumerator entryEnumerator, ref System.Collections.Generic.List<string> firstList, ref System.Collections.Generic.List<string> secondList, ref string[] parts, ref int index, ref string part, ref string trimmedPart, ref System.Collections.Generic.List<string>.Enumerator itemEnumerator, ref string item, ref System.Collections.Generic.List<string> entries, ref System.Collections.Generic.List<string> thirdList, ref string firstText, ref string secondText, ref string thirdText, ref System.Collections.Generic.List<string> result, string source)
        {
            string current = itemEnumerator.Current;
            item = current;
            // HashSet.Add returns false for an item already in the set, and that result is ignored
            // here, so a repeated item leaves seenItems unchanged.
            seenItems.Add(item);
            // Picks the next state from whether another item exists: if MoveNext is true, 1 * -2 +
            // 262 = 260; if false, 0 * -2 + 262 = 262. State 260 repeats the read-and-add work,
            // and 262 leaves the loop.
            int nextState = (itemEnumerator.MoveNext() ? 1 : 0) * -2 + 262;
            state = nextState;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Looks up where the assembly that defines GH_IO.GH_ISerializable is loaded from and
        /// stores that path in assemblyPath. CheckAssemblyExists reads this value next and tests it
        /// on disk.
        /// </summary>
        private static void LocateSerializationAssembly(ref int state, ref int action, ref int target, System.Exception pendingException, ref string fileName, ref object scratch, ref string firstText, ref string secondText, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string assemblyPath, ref string value, ref string line, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // Assembly.Location is an empty string for an assembly loaded from bytes rather than
            // from a file, so assemblyPath is not guaranteed to name a file; the File.Exists test
            // in CheckAssemblyExists covers that case.
            string location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            assemblyPath = location;
            state = 65;
        }

        /// <summary>
        /// Copies the text held in SyncHashtableExpandPrime into the component's Description and
        /// then moves on to state 197. None of the other ref locals are touched.
        /// </summary>
        private static void ApplyDescription(ref int state, ref int action, ref int target, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> inputs, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref int inputCount, ref int outputCount, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object scratch, ref Grasshopper.Kernel.IGH_Param existingInput, ref int inputIndex, ref int paramIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            component.Description = component.SyncHashtableExpandPrime;
            state = 197;
        }

        /// <summary>
        /// Advances the name enumerator and branches on the result. If another name exists, 1 * -4
        /// + 416 = 412; if not, the state stays at 416. The step always returns false, so callers
        /// should look at state, not at the return value.
        /// </summary>
        private static bool AdvanceNameEnumerator(ref int state, ref int action, ref int target, System.Exception pendingException, ref string name, ref object scratch, ref System.Collections.Generic.HashSet<string> names, ref GhostWriter.ResolvePerform.DllNotFoundExceptionSoapAction resolver, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string candidate, ref string match, ref bool found, CodeIDECSharpComponent component)
        {
            int nextState = (nameEnumerator.MoveNext() ? 1 : 0) * -4 + 416;
            state = nextState;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Tests whether the text in AssemblyContentTypeEndInvokeCalled is empty and branches:
        /// empty gives 1 * 1 + 43 = 44, anything else gives 43.
        /// </summary>
        private static void CheckEmptyText(ref int state, ref int action, ref int target, ref object scratch, CodeIDECSharpComponent component)
        {
            string current = component.AssemblyContentTypeEndInvokeCalled;
            // A string built from a zero-length char array equals "". The array is also boxed into
            // scratch, which still holds it after this step returns.
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            scratch = boxed;
            int isEmpty;
            // A null text compares unequal to "", so null is handled like non-empty text and leads
            // to state 43, not 44.
            if (current != new string(emptyChars))
                isEmpty = 0;
            else
            {
                isEmpty = 1;
            }

            int nextState = isEmpty * 1 + 43;
            state = nextState;
        }

        /// <summary>
        /// Starts the reference-collecting routine by creating a fresh, empty list in references
        /// and moving to state 77. The list reaches later steps only through the ref parameter; the
        /// return value here is always null.
        /// </summary>
        private static System.Collections.Generic.List<string> CreateReferenceList(ref int state, ref int action, ref int target, System.Exception pendingException, ref System.Collections.Generic.List<string> references, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string path, ref string name, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string entry, ref System.Exception error, string source, CodeIDECSharpComponent component)
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            references = list;
            state = 77;
            System.Collections.Generic.List<string> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Tests whether text16 is empty and branches: 1 * 1 + 28 = 29 when it is empty, and 28
        /// otherwise. As in the other emptiness checks, a null text16 is not equal to "" and so
        /// goes to 28.
        /// </summary>
        private static void CheckEmptyPart(ref int state, ref int action, ref int target, ref object scratch, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler firstBuilder, ref string text21, ref System.Guid id, ref string text22, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler secondBuilder, ref string text23, ref string text24, ref string text25, ref string text26, string firstInput, string secondInput, CodeIDECSharpComponent component)
        {
            string current = text16;
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            scratch = boxed;
            int nextState = (current == new string(emptyChars) ? 1 : 0) * 1 + 28;
            state = nextState;
        }

        /// <summary>
        /// Allocates the two object arrays used to pass values for the parameters in
        /// GetMachineStoreForAssemblysetAsUint, and resets both loop counters to zero before the
        /// loop that starts at state 214.
        /// </summary>
        private static void PrepareValueArrays(ref int state, ref int action, ref int target, System.Exception pendingException, ref object scratch, ref object[] firstValues, ref object[] secondValues, ref int paramIndex, ref int valueIndex, ref object instance, ref System.Type scriptType, ref object scriptObject, ref System.Reflection.MethodInfo method, ref object[] arguments, ref System.Reflection.MethodInfo setupMethod, ref object value, ref System.Type valueType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArguments, ref object[] results, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref int count, ref int offset, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The ??= assignment builds each predicate delegate once and caches it in a static
            // field of BackupTaskToApm, so later calls reuse it instead of allocating a new one.
            // filteredParams keeps only the entries that pass GetModulesDefineType.
            System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> filteredParams = component.GetMachineStoreForAssemblysetAsUint.Where(CodeIDECSharpComponent.BackupTaskToApm.SecurityRuntimeVerifyContext ??= new System.Func<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel, bool>(CodeIDECSharpComponent.BackupTaskToApm.GetTypeCompEnterpriseControllersSid.GetModulesDefineType)).ToList();
            // firstValues gets one slot for each entry that passes the other predicate,
            // setKeyPasswordComputer. For example, with three entries of which two pass, the array
            // has length 2; if none pass, it is a valid empty array.
            object[] firstArray = new System.Object[component.GetMachineStoreForAssemblysetAsUint.Where(CodeIDECSharpComponent.BackupTaskToApm.CharAssemblyBuilderLock ??= new System.Func<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel, bool>(CodeIDECSharpComponent.BackupTaskToApm.GetTypeCompEnterpriseControllersSid.setKeyPasswordComputer)).ToList().Count];
            firstValues = firstArray;
            // secondValues is sized to filteredParams, so its length always matches the number of
            // entries accepted by GetModulesDefineType.
            object[] secondArray = new System.Object[filteredParams.Count];
            secondValues = secondArray;
            int firstZero = 0;
            paramIndex = firstZero;
            int secondZero = 0;
            valueIndex = secondZero;
            state = 214;
        }

        /// <summary>
        /// Sets the access mode to item before the later steps examine the parameter's type, so a
        /// parameter that is neither a list nor a tree keeps item access. It then continues at
        /// state 160. The returned list is always null; the parameters list is changed only through
        /// its ref parameter.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> ResetParameterAccess(ref int state, ref int action, ref int target, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> parameters, ref string source, ref string[] lines, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax methodDeclaration, ref System.Collections.Generic.Dictionary<string, string> descriptions, ref string description, ref System.Xml.Linq.XDocument document, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isList, ref string typeName, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component)
        {
            Grasshopper.Kernel.GH_ParamAccess itemAccess = Grasshopper.Kernel.GH_ParamAccess.item;
            access = itemAccess;
            state = 160;
            System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Advances the entry enumerator that StartEntryEnumeration created and branches on the
        /// result: another entry gives 1 * -16 + 267 = 251, while the end of the list gives 267.
        /// The return value is always null.
        /// </summary>
        private static string AdvanceEntryEnumerator(ref int state, ref int action, ref int target, System.Exception pendingException, ref CodeIDECSharpComponent.ClassPropertyWriterHaveDay closure, ref object scratch, ref string text, ref System.Collections.Generic.HashSet<string> seenItems, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string>.Enumerator entryEnumerator, ref System.Collections.Generic.List<string> firstList, ref System.Collections.Generic.List<string> secondList, ref string[] parts, ref int index, ref string part, ref string trimmedPart, ref System.Collections.Generic.List<string>.Enumerator itemEnumerator, ref string item, ref System.Collections.Generic.List<string> entries, ref System.Collections.Generic.List<string> thirdList, ref string firstText, ref string secondText, ref string thirdText, ref System.Collections.Generic.List<string> result, string source)
        {
            int nextState = (entryEnumerator.MoveNext() ? 1 : 0) * -16 + 267;
            state = nextState;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Branches on whether the parameter at paramIndex has list access. paramIndex must be a
        /// valid index into GetMachineStoreForAssemblysetAsUint when this step runs.
        /// </summary>
        private static void CheckListAccess(ref int state, ref int action, ref int target, System.Exception pendingException, ref object scratch, ref object[] firstValues, ref object[] secondValues, ref int paramIndex, ref int valueIndex, ref object instance, ref System.Type scriptType, ref object scriptObject, ref System.Reflection.MethodInfo method, ref object[] arguments, ref System.Reflection.MethodInfo setupMethod, ref object value, ref System.Type valueType, ref object converted, ref System.Reflection.MethodInfo convertMethod, ref object[] convertArguments, ref object[] results, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref int count, ref int offset, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // With list access the flag is 1, so (1 - 1) * -1 + 209 = 209. Any other access gives
            // (0 - 1) * -1 + 209 = 210.
            int nextState = ((component.GetMachineStoreForAssemblysetAsUint[paramIndex].Access == Grasshopper.Kernel.GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 209;
            state = nextState;
        }

        /// <summary>
        /// Checks whether the path that LocateSerializationAssembly stored in assemblyPath names an
        /// existing file. A missing file gives 1 * 1 + 68 = 69, an existing one gives 68.
        /// File.Exists returns false rather than throwing for null, empty or malformed paths, so
        /// such paths also lead to state 69.
        /// </summary>
        private static void CheckAssemblyExists(ref int state, ref int action, ref int target, System.Exception pendingException, ref string fileName, ref object scratch, ref string firstText, ref string secondText, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string assemblyPath, ref string value, ref string line, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            int missing;
            if (System.IO.File.Exists(assemblyPath))
                missing = 0;
            else
            {
                missing = 1;
            }

            int nextState = missing * 1 + 68;
            state = nextState;
        }

        /// <summary>
        /// Leaves state unchanged and instead sets action to 5 and target to 298, so the caller
        /// that reads these values decides where control goes next. The step does no other work.
        /// </summary>
        private static void EnterProtectedRegion(ref int state, ref int action, ref int target, System.Exception pendingException, ref string source, ref System.Exception firstError, ref object scratch, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> inputs, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref string code, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator paramEnumerator, ref GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel currentParam, ref GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel param, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string declarations, ref int declarationCount, ref string text1, ref string text2, ref string text3, ref string text4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text6, ref int number1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text7, ref int number2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text8, ref int number3, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> usings, ref string[] splitLines, ref int lineIndex, ref string text9, ref string text10, ref string text11, ref string text12, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string text15, ref string reference, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string text16, ref System.Exception secondError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception thirdError, CodeIDECSharpComponent component)
        {
            action = 5;
            target = 298;
        }

        /// <summary>
        /// Appends the current reference string to the component's LegalKeySizesOPTIL collection
        /// and moves to state 360. No duplicate check is made here, so the same reference can be
        /// added more than once if it appears more than once.
        /// </summary>
        private static void AddReference(ref int state, ref int action, ref int target, System.Exception pendingException, ref string source, ref System.Exception firstError, ref object scratch, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> inputs, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref string code, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator paramEnumerator, ref GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel currentParam, ref GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel param, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string declarations, ref int declarationCount, ref string text1, ref string text2, ref string text3, ref string text4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text6, ref int number1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text7, ref int number2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text8, ref int number3, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> usings, ref string[] splitLines, ref int lineIndex, ref string text9, ref string text10, ref string text11, ref string text12, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string text15, ref string reference, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string text16, ref System.Exception secondError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception thirdError, CodeIDECSharpComponent component)
        {
            component.LegalKeySizesOPTIL.Add(reference);
            state = 360;
        }

        /// <summary>
        /// Clears the generated declarations text to "" and its counter to zero before the
        /// declaration-building steps that start at state 322. Without this reset, a second run
        /// would keep text and counts from the earlier run.
        /// </summary>
        private static void ResetDeclarations(ref int state, ref int action, ref int target, System.Exception pendingException, ref string source, ref System.Exception firstError, ref object scratch, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> inputs, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref string code, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator paramEnumerator, ref GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel currentParam, ref GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel param, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string declarations, ref int declarationCount, ref string text1, ref string text2, ref string text3, ref string text4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text6, ref int number1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text7, ref int number2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text8, ref int number3, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string> usings, ref string[] splitLines, ref int lineIndex, ref string text9, ref string text10, ref string text11, ref string text12, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text13, ref string text14, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> referenceEnumerator, ref string text15, ref string reference, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string text16, ref System.Exception secondError, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception thirdError, CodeIDECSharpComponent component)
        {
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            scratch = boxed;
            string empty = new string(emptyChars);
            declarations = empty;
            int zero = 0;
            declarationCount = zero;
            state = 322;
        }

        /// <summary>
        /// Sets currentSymbol to the symbol of the class declaration being examined, so the
        /// following steps start from the class itself. It then moves to state 126. The step always
        /// returns false.
        /// </summary>
        private static bool TakeClassSymbol(ref int state, ref int action, ref int target, System.Exception pendingException, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool isMatch, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentSymbol, ref bool inherits, ref System.Exception error, ref string typeName, string source)
        {
            Microsoft.CodeAnalysis.INamedTypeSymbol symbol = classSymbol;
            currentSymbol = symbol;
            state = 126;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Ends the item loop by disposing the enumerator and setting action to 4. It does not
        /// write state, so the caller's handling of action decides what runs next. The returned
        /// string is always null.
        /// </summary>
        private static string DisposeItemEnumerator(ref int state, ref int action, ref int target, System.Exception pendingException, ref CodeIDECSharpComponent.ClassPropertyWriterHaveDay closure, ref object scratch, ref string text, ref System.Collections.Generic.HashSet<string> seenItems, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string>.Enumerator entryEnumerator, ref System.Collections.Generic.List<string> firstList, ref System.Collections.Generic.List<string> secondList, ref string[] parts, ref int index, ref string part, ref string trimmedPart, ref System.Collections.Generic.List<string>.Enumerator itemEnumerator, ref string item, ref System.Collections.Generic.List<string> entries, ref System.Collections.Generic.List<string> thirdList, ref string firstText, ref string secondText, ref string thirdText, ref System.Collections.Generic.List<string> result, string source)
        {
            itemEnumerator.Dispose();
            action = 4;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Reads the current candidate name and asks the resolver, through
        /// IDeploymentMetadataEntryImpersonate(name, candidate), whether it fits. It must follow a
        /// MoveNext that returned true in AdvanceNameEnumerator.
        /// </summary>
        private static bool ResolveCurrentName(ref int state, ref int action, ref int target, System.Exception pendingException, ref string name, ref object scratch, ref System.Collections.Generic.HashSet<string> names, ref GhostWriter.ResolvePerform.DllNotFoundExceptionSoapAction resolver, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string candidate, ref string match, ref bool found, CodeIDECSharpComponent component)
        {
            string current = nameEnumerator.Current;
            candidate = current;
            // A true result gives 1 * 2 + 413 = 415, and false gives 413. The step's return value
            // is always false, so the resolver's answer reaches later steps only through state.
            int nextState = (resolver.IDeploymentMetadataEntryImpersonate(name, candidate) ? 1 : 0) * 2 + 413;
            state = nextState;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Moves to the next parameter and decides whether the loop over
        /// GetMachineStoreForAssemblysetAsUint goes on.
        /// </summary>
        private static void AdvanceParamIndex(ref int state, ref int action, ref int target, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> inputs, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> outputs, ref int inputCount, ref int outputCount, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object scratch, ref Grasshopper.Kernel.IGH_Param existingInput, ref int inputIndex, ref int paramIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            int nextIndex = paramIndex + 1;
            paramIndex = nextIndex;
            // The index is increased before it is compared. With Count 3 and paramIndex 2, the
            // index becomes 3, 3 < 3 is false, and the state is 194. With paramIndex 1, the index
            // becomes 2 and the state is 1 * -9 + 194 = 185, which continues the loop.
            int nextState = (paramIndex < component.GetMachineStoreForAssemblysetAsUint.Count ? 1 : 0) * -9 + 194;
            state = nextState;
        }

        /// <summary>
        /// Tests whether the current path is empty and branches: an empty path gives 1 * 4 + 93 =
        /// 97, and any other path gives 93. A null path is not equal to "" and so goes to 93. The
        /// returned list is always null.
        /// </summary>
        private static System.Collections.Generic.List<string> CheckEmptyPath(ref int state, ref int action, ref int target, System.Exception pendingException, ref System.Collections.Generic.List<string> references, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string path, ref string name, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> tupleEnumerator, ref System.ValueTuple<string, string> tuple, ref string entry, ref System.Exception error, string source, CodeIDECSharpComponent component)
        {
            string current = path;
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            scratch = boxed;
            int isEmpty;
            if (current != new string(emptyChars))
                isEmpty = 0;
            else
            {
                isEmpty = 1;
            }

            int nextState = isEmpty * 4 + 93;
            state = nextState;
            System.Collections.Generic.List<string> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Puts the component's ScriptCode on the Windows clipboard and sets action to 0.
        /// Clipboard.SetText throws ArgumentNullException when the text is null or empty, and it
        /// needs a single-threaded apartment thread, so this step must run on the UI thread.
        /// </summary>
        private static void CopyScriptToClipboard(ref int state, ref int action, ref int target, CodeIDECSharpComponent component)
        {
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            action = 0;
        }

        /// <summary>
        /// Creates an enumerator over entries and goes to state 277, where the loop first calls
        /// MoveNext. If entries is added to or removed from while this enumerator is in use, its
        /// next MoveNext throws InvalidOperationException.
        /// </summary>
        private static string StartEntryEnumeration(ref int state, ref int action, ref int target, System.Exception pendingException, ref CodeIDECSharpComponent.ClassPropertyWriterHaveDay closure, ref object scratch, ref string text, ref System.Collections.Generic.HashSet<string> seenItems, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string>.Enumerator entryEnumerator, ref System.Collections.Generic.List<string> firstList, ref System.Collections.Generic.List<string> secondList, ref string[] parts, ref int index, ref string part, ref string trimmedPart, ref System.Collections.Generic.List<string>.Enumerator itemEnumerator, ref string item, ref System.Collections.Generic.List<string> entries, ref System.Collections.Generic.List<string> thirdList, ref string firstText, ref string secondText, ref string thirdText, ref System.Collections.Generic.List<string> result, string source)
        {
            System.Collections.Generic.List<string>.Enumerator enumerator = entries.GetEnumerator();
            entryEnumerator = enumerator;
            state = 277;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Advances the enumerator over class declarations: another class gives 1 * -13 + 133 =
        /// 120, and no more classes gives 133. The step always returns false.
        /// </summary>
        private static bool AdvanceClassEnumerator(ref int state, ref int action, ref int target, System.Exception pendingException, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool isMatch, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentSymbol, ref bool inherits, ref System.Exception error, ref string typeName, string source)
        {
            int nextState = (classEnumerator.MoveNext() ? 1 : 0) * -13 + 133;
            state = nextState;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Sets action to 6 and target to 282 without writing state, so that the entry-processing
        /// steps run under the handling the caller applies for that action. The return value is
        /// always null.
        /// </summary>
        private static string EnterEntryRegion(ref int state, ref int action, ref int target, System.Exception pendingException, ref CodeIDECSharpComponent.ClassPropertyWriterHaveDay closure, ref object scratch, ref string text, ref System.Collections.Generic.HashSet<string> seenItems, ref System.Collections.Generic.List<string> lines, ref System.Collections.Generic.List<string>.Enumerator entryEnumerator, ref System.Collections.Generic.List<string> firstList, ref System.Collections.Generic.List<string> secondList, ref string[] parts, ref int index, ref string part, ref string trimmedPart, ref System.Collections.Generic.List<string>.Enumerator itemEnumerator, ref string item, ref System.Collections.Generic.List<string> entries, ref System.Collections.Generic.List<string> thirdList, ref string firstText, ref string secondText, ref string thirdText, ref System.Collections.Generic.List<string> result, string source)
        {
            action = 6;
            target = 282;
            string returnValue = default;
            return returnValue;
        }
    }
}

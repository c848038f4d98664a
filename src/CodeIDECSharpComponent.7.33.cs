/*
 * Hosts the step functions of state machines that drive a C# script component: each static method
 * runs one small step, then either sets nextState to choose the next step or fills exitCode and
 * exitState to leave the machine. The steps share their working data through the long lists of ref
 * parameters, so a value written in one step, such as an index, an enumerator or a script, is seen
 * by whichever step runs next. Steps here check a class symbol's base type, copy parameter
 * descriptors onto the component's outputs, read typed input trees through reflection, run a
 * compiled script and keep its return value, test file and directory paths, split a string at '@',
 * and test loop counters and enumerators. Branches are encoded arithmetically: a bool becomes 0 or
 * 1, which is scaled and offset into a state number, so changing one step's target numbers changes
 * where the machine goes.
 */
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis;
using Microsoft.CSharp;
using GhostWriter.src;

namespace GhostWriter
{
    /// <summary>
    /// Grasshopper component that compiles and runs C# scripts.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Compares the base type of classSymbol with expectedBase using
        /// SymbolEqualityComparer.Default, which compares symbol identity rather than references; a
        /// direct match sends the machine to state 124 and any other base type, including a deeper
        /// ancestor or a null BaseType, to state 125. The bool return value is always default and
        /// carries no result.
        /// </summary>
        private static bool PeekCharsetCurrentCulture(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol expectedBase, ref bool l, ref bool m, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref bool r, ref Exception s, ref string t, string u)
        {
            bool derives = Microsoft.CodeAnalysis.SymbolEqualityComparer.Default.Equals(((Microsoft.CodeAnalysis.ITypeSymbol)classSymbol).BaseType, (Microsoft.CodeAnalysis.ISymbol)expectedBase);
            nextState = (derives ? 0 : 1) + 124;
            return default;
        }

        /// <summary>
        /// Reports an error on the component and leaves the machine: the message text is read from
        /// the component's SafeCspHashHandlesetLastAccessTime field, so whatever that field holds
        /// at this point is what the user sees. nextState is not written; only the exit pair
        /// changes.
        /// </summary>
        private static void ShrUnIDLFLAGFRETVAL(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess ac)
        {
            component.AddRuntimeMessage(Grasshopper.Kernel.GH_RuntimeMessageLevel.Error, component.SafeCspHashHandlesetLastAccessTime);
            exitCode = 4;
            exitState = 236;
        }

        /// <summary>
        /// Compares the number of input parameters the component has with the number of
        /// descriptors: with more inputs than descriptors the result is 1 * -2 + 171 = 169,
        /// otherwise (equal or fewer inputs) 0 * -2 + 171 = 171.
        /// </summary>
        private static void XmlNsForClrTypeWithAssemblyGetPublicKey(ref int nextState, ref int exitCode, ref int exitState, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> descriptors, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent component)
        {
            nextState = ((component.Params.Input.Count > descriptors.Count) ? 1 : 0) * -2 + 171;
        }

        /// <summary>
        /// Copies one descriptor from the component's GetMachineStoreForAssemblysetAsUint list onto
        /// the output parameter at outputIndex, writing the descriptor's Name into both Name and
        /// NickName so the two stay identical. A null Description is replaced by an empty string
        /// built from an empty char array, which is also left in the shared scratch slot; Access is
        /// copied so the output's item, list or tree mode follows the descriptor.
        /// OnParametersChanged is raised after all fields are set so Grasshopper refreshes the
        /// component once, with the new values, and the machine continues at state 191.
        /// </summary>
        private static void OnNextcallconv(ref int nextState, ref int exitCode, ref int exitState, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> d, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object scratch, ref IGH_Param k, ref int outputIndex, ref int descriptorIndex, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent component)
        {
            ((Grasshopper.Kernel.IGH_InstanceDescription)component.Params.Output[outputIndex]).Name = component.GetMachineStoreForAssemblysetAsUint[descriptorIndex].Name;
            ((Grasshopper.Kernel.IGH_InstanceDescription)component.Params.Output[outputIndex]).NickName = component.GetMachineStoreForAssemblysetAsUint[descriptorIndex].Name;
            IGH_Param output = component.Params.Output[outputIndex];
            string description;
            if (component.GetMachineStoreForAssemblysetAsUint[descriptorIndex].Description == null)
            {
                char[] empty = new char[0];
                scratch = empty;
                description = new string(empty);
            }
            else description = component.GetMachineStoreForAssemblysetAsUint[descriptorIndex].Description;
            ((Grasshopper.Kernel.IGH_InstanceDescription)output).Description = description;
            component.Params.Output[outputIndex].Access = component.GetMachineStoreForAssemblysetAsUint[descriptorIndex].Access;
            component.Params.OnParametersChanged();
            nextState = 191;
        }

        /// <summary>
        /// Reads one input as a data tree whose item type is only known at run time. The descriptor
        /// at descriptorIndex supplies the type, a GH_Structure of that type is created with
        /// Activator, and a generic IGH_DataAccess method chosen by a cached predicate is closed
        /// over the type and invoked with (inputIndex, structure). The second argument slot is read
        /// back after the call, so a structure the method fills or replaces through a ref or out
        /// parameter is the one stored in values[inputIndex]. Both indices then advance together,
        /// keeping input i paired with descriptor i.
        /// </summary>
        private static void getEvidenceTypeAttribute(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref object e, ref object[] f, ref object[] values, ref int descriptorIndex, ref int inputIndex, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type itemType, ref object structure, ref MethodInfo getDataMethod, ref object[] arguments, ref object[] u, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess access)
        {
            // The helper turns the descriptor's Type value into the System.Type used as the tree's
            // item type; every later reflection call in this step depends on it.
            itemType = UnregisterDynamicPropertyMidday.QgetPathDiscovery.getDebuggingFlagsgetAsDate(component.GetMachineStoreForAssemblysetAsUint[descriptorIndex].Type);
            // GH_Structure<> is closed over itemType through reflection because the item type
            // cannot be named at compile time; for an item type T the result is a new, empty
            // GH_Structure<T>.
            structure = System.Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(new Type[] { itemType }));
            // The predicate delegate is stored in a static field via ??=, so it is built only on
            // first use and reused on later calls; FirstOrDefault takes the first IGH_DataAccess
            // method it accepts, and MakeGenericMethod closes that method over itemType.
            getDataMethod = typeof(Grasshopper.Kernel.IGH_DataAccess).GetMethods().FirstOrDefault(BackupTaskToApm.SharedStaticsOpenScope ??= new Func<MethodInfo, bool>(BackupTaskToApm.GetTypeCompEnterpriseControllersSid.SelectPropertyITypeLibExporterNameProvider)).MakeGenericMethod(new Type[] { itemType });
            // The array is kept in the shared arguments slot because reflection writes ref and out
            // results back into the array passed to Invoke, and the next line reads from it.
            arguments = new object[] { inputIndex, structure };
            // Invoke runs the closed generic method on the component's IGH_DataAccess with the
            // index and the empty structure.
            bool success = (bool)getDataMethod.Invoke(access, arguments);
            // Index 1 of the arguments array is the structure slot; reading it here picks up the
            // filled tree rather than the local that was passed in.
            values[inputIndex] = arguments[1];
            inputIndex++;
            descriptorIndex++;
            // While descriptors remain the target is 1 * -12 + 215 = 203, looping back for the
            // next input; once descriptorIndex reaches the list's Count it is 215. Example: with 3
            // descriptors, after the third pass descriptorIndex is 3, 3 < 3 is false and the
            // machine moves to 215.
            nextState = ((descriptorIndex < component.GetMachineStoreForAssemblysetAsUint.Count) ? 1 : 0) * -12 + 215;
        }

        /// <summary>
        /// Builds an enumerator over (string, string) pairs that a helper derives from the
        /// XDocument in the document slot and stores it in the shared pairEnumerator slot for later
        /// steps to walk. The machine then continues at state 104; the returned list is default and
        /// unused by callers of this step.
        /// </summary>
        private static System.Collections.Generic.List<string> SubstringEqualsDelimiter(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            pairEnumerator = GhostWriter.CategoryCreateOriginSchemeAccess.DeclaringMethodResolveNamespace.IterableToEnumerableAdapterDaylightTimeStruct(document).GetEnumerator();
            nextState = 104;
            return default;
        }

        /// <summary>
        /// Decides whether path lies directly inside directory. Both are expanded with
        /// Path.GetFullPath so relative forms compare equal, trailing primary and alternate
        /// separators are trimmed from the directory so a folder with and without a final slash
        /// match, and the comparison ignores case. Only the file's immediate parent is tested, so a
        /// file in a nested subfolder does not match.
        /// </summary>
        private static bool CLRSurrogateEntryFieldIdDefaultPort(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref string directory, ref string fullDirectory, ref string fullPath, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string path)
        {
            fullDirectory = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            fullPath = Path.GetFullPath(path);
            // A match yields 1 + 17 = 18, anything else 17. For a root path GetDirectoryName
            // returns null, the ?. keeps it null, and string.Equals with a non-null directory is
            // false, giving 17.
            nextState = (string.Equals(Path.GetDirectoryName(fullPath)?.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), fullDirectory, StringComparison.OrdinalIgnoreCase) ? 1 : 0) + 17;
            return default;
        }

        /// <summary>
        /// Moves straight to state 329 and reads or writes nothing else from its many shared slots.
        /// </summary>
        private static void ModeJISgetGUID(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> i, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> j, ref string k, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator l, ref GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel m, ref GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            nextState = 329;
        }

        /// <summary>
        /// Tests whether the shared pair enumerator exists: a non-null enumerator gives 0 + 374 =
        /// 374 and a null one 1 + 374 = 375, so the null case can skip walking and disposing it.
        /// </summary>
        private static void GREGORIANUSXName(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> i, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> j, ref string k, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator l, ref GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel m, ref GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            nextState = (pairEnumerator != null ? 0 : 1) + 374;
        }

        /// <summary>
        /// Splits url at every '@' and keeps the text before the first one as baseUrl. For
        /// "abc@def" parts is ["abc", "def"], baseUrl is "abc" and, since the length 2 is over 1,
        /// the next state is 438; for "abc" parts has one element, baseUrl is the whole string and
        /// the state is 437. An empty url yields one empty part and also 437.
        /// </summary>
        private static void MarshalNativeToManagedsetUrl(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref object e, ref string url, ref string g, ref string h, ref string baseUrl, ref string j, ref string[] parts, ref string l, ref string m, ref string n, ref Exception o, CodeIDECSharpComponent p)
        {
            parts = url.Split('@');
            baseUrl = parts[0];
            nextState = ((parts.Length > 1) ? 1 : 0) + 437;
        }

        /// <summary>
        /// Stores the single value already read into the values array at the current input position
        /// and continues at state 212; nothing is advanced here, so index bookkeeping is left to
        /// the step that follows.
        /// </summary>
        private static void LocalDataStoreAssignPrimary(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref object e, ref object[] f, ref object[] values, ref int h, ref int inputIndex, ref object value, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            values[inputIndex] = value;
            nextState = 212;
        }

        /// <summary>
        /// Leaves the machine with exit code 5 and exit state 304 without setting nextState.
        /// </summary>
        private static void GetNextArgITypeComp(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> i, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> j, ref string k, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator l, ref GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel m, ref GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            exitCode = 5;
            exitState = 304;
        }

        /// <summary>
        /// Ends the machine with exit code 4 and exit state 135; the bool result is default and
        /// carries nothing.
        /// </summary>
        private static bool getContainerIDPadLeft(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            exitCode = 4;
            exitState = 135;
            return default;
        }

        /// <summary>
        /// Runs the compiled script and keeps its return value on the component. RunAsync gets no
        /// globals and no exception filter, and the token stored in the shared slot is default, so
        /// the run cannot be cancelled. Reading .Result blocks the current thread until the script
        /// finishes, and a script failure surfaces here wrapped in an AggregateException. A
        /// non-null return value sends the machine to 0 * 2 + 398 = 398 and a null one to 1 * 2 +
        /// 398 = 400.
        /// </summary>
        private static bool TokenOriginLoaderExceptions(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation h, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i, ref string j, ref bool k, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo n, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader p)
        {
            cancellationToken = default(System.Threading.CancellationToken);
            scriptState = script.RunAsync(null, null, cancellationToken).Result;
            // The return value is kept in PinvokeImplOpenWrite before testing it, so later steps
            // read the script's result from that field whatever branch is taken.
            component.PinvokeImplOpenWrite = scriptState.ReturnValue;
            nextState = ((component.PinvokeImplOpenWrite != null) ? 0 : 1) * 2 + 398;
            return default;
        }

        /// <summary>
        /// Leaves the machine with exit code 5 and exit state 378; this shares its exit code with
        /// the exit at state 304 but reports a different exit state.
        /// </summary>
        private static void KeyContainerPermissionAccessEntryEnumeratorthreadLocals(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> i, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> j, ref string k, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator l, ref GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel m, ref GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            exitCode = 5;
            exitState = 378;
        }

        /// <summary>
        /// Loop test over the descriptor list: while index is below Count the target is 1 * -16 +
        /// 323 = 307, looping back; when index equals Count, including an empty list at index 0, it
        /// is 323.
        /// </summary>
        private static void setOpensetPercentGroupSizes(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> descriptors, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> j, ref string k, ref List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator l, ref GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel m, ref GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int index, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            nextState = ((index < descriptors.Count) ? 1 : 0) * -16 + 323;
        }

        /// <summary>
        /// Checks that the file at filePath exists on disk: an existing file gives 1 * 14 + 56 = 70
        /// and a missing file, or a null or empty path, which File.Exists treats as false, gives
        /// 56.
        /// </summary>
        private static void KeyHandleManaged(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string filePath, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            nextState = ((System.IO.File.Exists(filePath)) ? 1 : 0) * 14 + 56;
        }

        /// <summary>
        /// Moves on to state 98 without touching any shared slot; the returned list is default.
        /// </summary>
        private static System.Collections.Generic.List<string> CannotUnloadAppDomainExceptionBase(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            nextState = 98;
            return default;
        }

        /// <summary>
        /// Loop test over the entries array: while index is below its Length the target is 1 * -6 +
        /// 276 = 270, otherwise 276. With an empty array the first test already gives 276; the
        /// string result is default.
        /// </summary>
        private static string UnrestrictedIsolatedStorageResume(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref CodeIDECSharpComponent.ClassPropertyWriterHaveDay e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] entries, ref int index, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
        {
            nextState = ((index < entries.Length) ? 1 : 0) * -6 + 276;
            return default;
        }

        /// <summary>
        /// Null check on the shared string enumerator: when one exists the machine continues at
        /// 418, when it is null at 419, so the null case avoids calling into a missing enumerator.
        /// The bool result is default.
        /// </summary>
        private static bool ByValTStrN(ref int nextState, ref int exitCode, ref int exitState, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.ResolvePerform.DllNotFoundExceptionSoapAction h, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            nextState = (enumerator != null ? 0 : 1) + 418;
            return default;
        }
    }
}

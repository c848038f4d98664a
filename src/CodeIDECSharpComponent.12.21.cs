/*
 * Provides one-step routines for a Grasshopper component that runs user C# scripts. Their work
 * covers reading the script file, parsing its parameters, calling a compiled entry point through
 * reflection, walking Roslyn class declarations, restoring saved state and splitting text into
 * lines. Each routine is static and takes its working values as ref parameters, which act as the
 * locals of one long procedure split into pieces. It writes its result back through those refs and
 * records which step follows, either as a single state number or as a flow code plus a resume
 * number. The component instance is passed in explicitly, and any state shared between steps lives
 * on it or in the ref values.
 */
using GhostWriter.ResolvePerform;
using GhostWriter.src;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    /// <summary>
    /// This Special CSharp Component is used to gather C# User Inputs and execute them
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Performs the call step: packs the two argument arrays, runs the stored member against
        /// the stored target, then prepares a filtered parameter list and zeroed counters for the
        /// loop that comes next.
        /// </summary>
        private static void getDefaultInvariantSetHandled(ref int state, ref int b, ref int c, Exception d, ref object e, ref object[] secondValue, ref object[] firstValue, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] invokeArgs, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> filteredParams, ref int index, ref int count, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess ac)
        {
            // Order matters here: firstValue goes in slot 0 and secondValue in slot 1. Swapping
            // them would hand the invoked member its arguments in the wrong positions.
            invokeArgs = new object[] {
                                      firstValue,
                                      secondValue
                                  };
            // The receiver is whatever PinvokeImplOpenWrite holds. The step behind
            // GetSystemTimeZonesResourceManagerCreatingResourceSet branches on whether that field
            // is null, so this call is reached only after that check.
            component.FullyQualifiedNameMaxValue.Invoke(component.PinvokeImplOpenWrite, invokeArgs);
            // Keeps only the parsed parameters whose predicate returns true. This builds a new
            // list, so the full list on the component is left intact for later steps.
            filteredParams = component.GetMachineStoreForAssemblysetAsUint.FindAll((UnmanagedMemoryAccessorURL.AppendObjmodel item) =>
                                                                {
                                                                    // Each element is tested on its own. An empty source
                                                                    // list yields an empty filtered list, and the loop
                                                                    // that follows would then have nothing to visit.
                                                                    return item.TYPEFLAGFCONTROLMessageData();
                                                                }
                                                              );
            // Both counters start at zero so the loop after state 229 walks the filtered list from
            // its first entry. Without the reset, values left over from an earlier pass would
            // carry into this one.
            index = 0;
            count = 0;
            // The next step always runs at 229, whatever the invoke or the filter produced.
            state = 229;
        }
        /// <summary>
        /// Chooses the branch that follows a file-existence check on filePath, without opening or
        /// reading the file.
        /// </summary>
        private static void DefineSafeArraysetSynchronization(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> i, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> j, ref string k, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator l, ref UnmanagedMemoryAccessorURL.AppendObjmodel m, ref UnmanagedMemoryAccessorURL.AppendObjmodel n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string filePath, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // An existing file gives 0*2+357 = 357, and a missing one gives 1*2+357 = 359. A null
            // or empty path makes File.Exists return false, so that case also lands on 359.
            state = ((File.Exists(filePath) ? 0 : 1) * 2 + 357);
        }
        /// <summary>
        /// Branches on a boolean flag held on the component.
        /// </summary>
        private static void EqualTOKENPRIVILEGE(ref int state, ref int b, ref int c, ref object d, CodeIDECSharpComponent component)
        {
            // When the flag is true the next state is 1*1+46 = 47; when it is false, 0+46 = 46.
            state = ((component.PreserveEventListnerObjectIdentityCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNAL ? 1 : 0) * 1 + 46);
        }
        /// <summary>
        /// Collects one value from a key/value enumeration into the caller's list. The result comes
        /// back through the ref list, not the return value.
        /// </summary>
        private static List<string> AdminToolsVectorToCollectionAdapter(ref int state, ref int b, ref int c, Exception d, ref List<string> values, ref object f, ref CancellationToken g, ref System.Xml.Linq.XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> entry, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Only the value of the current pair is stored and its key is dropped. Duplicate
            // values are appended again, because a List keeps repeats.
            values.Add(entry.Value);
            // State 98 is the next step, which presumably advances the enumerator.
            state = 98;
            // The return value is always the default, which is null for a list. Callers must read
            // values and ignore what is returned.
            return default(List<string>);
        }
        /// <summary>
        /// Handles one item of a loop over class declarations found in a syntax tree, looking up
        /// the symbol the semantic model assigns to the current declaration.
        /// </summary>
        private static bool CultureListValidGenerateAppDomainEvidence(ref int state, ref int b, ref int c, Exception d, ref object e, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            // The enumerator must already have been advanced with MoveNext, or Current is not a
            // valid element.
            classDeclaration = classEnumerator.Current;
            // A default token means the lookup cannot be cancelled from here.
            cancellationToken = default(CancellationToken);
            // The cast picks the GetDeclaredSymbol overload for type declarations, which returns a
            // named type symbol. It can return null when the model has no symbol for the node.
            classSymbol = semanticModel.GetDeclaredSymbol((Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeDeclarationSyntax)classDeclaration, cancellationToken);
            // A found symbol gives 0*11+121 = 121, and a missing one gives 1*11+121 = 132. The
            // next step after a null lookup therefore differs from the one that uses the symbol.
            state = (((classSymbol != null ? 0 : 1) * 11) + 121);
            // The returned bool is always false and carries no meaning. Results are passed on
            // through classSymbol and state.
            return default(bool);
        }
        /// <summary>
        /// Guards the reflective call: the target must be known before the invoke step runs.
        /// </summary>
        private static void GetSystemTimeZonesResourceManagerCreatingResourceSet(ref int state, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess ac)
        {
            // A non-null target gives 219, and a null target gives 220.
            state = ((component.PinvokeImplOpenWrite != null ? 0 : 1) * 1 + 219);
        }
        /// <summary>
        /// Compares how many output parameters the component currently shows with how many the
        /// script declares.
        /// </summary>
        private static void SuppressUnmanagedCodeSecurityAttributeFrameworkDisplayName(ref int state, ref int b, ref int c, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> d, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> outputParams, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent component)
        {
            // More outputs than declared gives 1*-2+174 = 172, otherwise 174. For example, 4
            // current outputs against 3 declared leads to 172, while 3 against 3 or 2 against 3
            // leads to 174.
            state = ((component.Params.Output.Count > outputParams.Count ? 1 : 0) * -2 + 174);
        }
        /// <summary>
        /// Refreshes the component's view of its script: parameters first, then the module text
        /// read from the script file path.
        /// </summary>
        private static void ReferenceMatchesDefinitionConfigEvents(ref int a, ref int flow, ref int resume, Exception d, ref string moduleText, ref Exception f, ref object g, ref bool h, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> i, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> j, ref string k, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator l, ref UnmanagedMemoryAccessorURL.AppendObjmodel m, ref UnmanagedMemoryAccessorURL.AppendObjmodel n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
        {
            // The parsed list is written onto the component, so every later step that filters or
            // compares parameters sees this fresh result.
            component.GetMachineStoreForAssemblysetAsUint = component.ParseScriptParams();
            // The path is taken from the component at this moment. This step depends on the script
            // file already being in place, which the EnsureScriptFiles step prepares.
            moduleText = component.GetModulesPush(component.GetScriptFilePath());
            // The flow code 5 together with resume 288 tells the caller where to pick up next,
            // instead of a single state number.
            flow = 5;
            resume = 288;
        }
        /// <summary>
        /// Restores the component from a Grasshopper reader after handing the given text on to the
        /// component.
        /// </summary>
        private static bool NonCanonicalDataStringBuilderCache(ref int a, ref int flow, ref int resume, Exception d, ref object e, ref ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation h, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i, ref string text, ref bool readResult, ref CancellationToken l, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> m, ref System.Reflection.MethodInfo n, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // This runs before the three fields below are cleared, so anything it stores in them
            // is wiped again straight away.
            component.ThreadStateExceptionHasExtension(text);
            // Clearing these fields means no compiled or cached script data from before the read
            // survives into the restored component.
            component.EndContractBlockTokenCapabilities = null;
            component.ScriptCode = null;
            component.DefaultStringOverlappedData = null;
            // Calls the base class Read through an instance wrapper, because a static method
            // cannot use base access. The outcome is kept in readResult for a later step.
            readResult = component.ReadThroughBase(reader);
            flow = 5;
            // Flow 5 with resume 403 continues after the read. The bool returned here is always
            // false, and the real result is in readResult.
            resume = 403;
            return default(bool);
        }
        /// <summary>
        /// Exists so that static steps can reach the base Read implementation on a given instance,
        /// since base calls are only allowed in instance code.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Makes sure the script files exist before any step that reads their paths or contents.
        /// </summary>
        private static void ResourceTypeIdStringBlack(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> i, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> j, ref string k, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator l, ref UnmanagedMemoryAccessorURL.AppendObjmodel m, ref UnmanagedMemoryAccessorURL.AppendObjmodel n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
        {
            component.EnsureScriptFiles();
            // Always continues at 286.
            state = 286;
        }
        /// <summary>
        /// Looks up an entry for value through a static helper chain and branches on whether the
        /// result has a name.
        /// </summary>
        private static void CultureFieldBuilder(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> i, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> j, ref string k, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator l, ref UnmanagedMemoryAccessorURL.AppendObjmodel m, ref UnmanagedMemoryAccessorURL.AppendObjmodel n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string value, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // A non-null Name gives 314, and a null Name gives 315. This expects the lookup to
            // return an object, since a null result would throw when Name is read.
            state = ((UnregisterDynamicPropertyMidday.QgetPathDiscovery.ParametersSatelliteContractVersionAttribute(value).Name != null ? 0 : 1) * 1 + 314);
        }
        /// <summary>
        /// Only sets the continuation: flow 3 with resume 420. The returned bool is always false.
        /// </summary>
        private static bool getUseUserOverrideCanCastTo(ref int a, ref int flow, ref int resume, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DllNotFoundExceptionSoapAction h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            flow = 3;
            resume = 420;
            return default(bool);
        }
        /// <summary>
        /// Tests whether text has any characters and keeps the zero-length array in buffer.
        /// </summary>
        private static void COREFILENOTFOUNDgetCategoryMembershipData(ref int state, ref int b, ref int c, ref object buffer, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string text, ref string v, ref string w, ref string x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref Guid aa, ref string ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
        {
            // An array of length zero is built here, and the string made from it is what text is
            // compared against.
            char[] empty = new char[0];
            buffer = empty;
            // Equal gives 0+29 = 29, otherwise 30. String == compares contents, so a null text is
            // not equal and also goes to 30.
            state = ((text == new string(empty) ? 0 : 1) * 1 + 29);
        }
        /// <summary>
        /// Sets only the flow code, to 0, and leaves the state and every other value unchanged.
        /// </summary>
        private static void SupportUrlGetRuntimeInterfaceAsIntPtr(ref int a, ref int flow, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> v, ref int w, ref int x, ref GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            flow = 0;
        }
        /// <summary>
        /// Runs one pass of a loop that copies split parts into a list of lines.
        /// </summary>
        private static void TokenizerIWinRTClassActivator(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> i, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> j, ref string k, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator l, ref UnmanagedMemoryAccessorURL.AppendObjmodel m, ref UnmanagedMemoryAccessorURL.AppendObjmodel n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> lines, ref string[] parts, ref int index, ref string line, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // Line is expected to hold the part for the current index, placed there by an earlier
            // step.
            lines.Add(line);
            // The increment happens after the append, so every index from the starting value up to
            // parts.Length - 1 is added once.
            int num = index + 1;
            index = num;
            // If more parts remain the next state is 1*-7+350 = 343, which loops; otherwise it is
            // 350. With 3 parts, index 1 becomes 2 and goes to 343, then 2 becomes 3 and goes to
            // 350.
            state = (((num < parts.Length ? 1 : 0) * -7) + 350);
        }
        /// <summary>
        /// Sets flow code 4 and leaves the list result to be found in the ref parameters. The
        /// returned list is always null.
        /// </summary>
        private static List<string> EnumUIntTypeInfoFUNCFLAGFUIDEFAULT(ref int a, ref int flow, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref System.Xml.Linq.XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            flow = 4;
            return default(List<string>);
        }
        /// <summary>
        /// Starts an enumeration of string pairs taken from the loaded XML document.
        /// </summary>
        private static void BufferHeightMuiResourceTypeIdStringStringIdsSize(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> i, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel> j, ref string k, ref List<UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator l, ref UnmanagedMemoryAccessorURL.AppendObjmodel m, ref UnmanagedMemoryAccessorURL.AppendObjmodel n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument document, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // The enumerator is stored in a ref so later steps can call MoveNext and read Current
            // one pair at a time. It needs document to have been loaded first.
            pairEnumerator = GhostWriter.CategoryCreateOriginSchemeAccess.DeclaringMethodResolveNamespace.IterableToEnumerableAdapterDaylightTimeStruct(document).GetEnumerator();
            // The next step, 366, is the one that consumes the enumerator.
            state = 366;
        }
    }
}

/*
 * Holds single steps of a state-driven routine on the component, each a static method that
 * receives the routine's locals by reference, does one small piece of work and then picks what
 * runs next. Most steps write nextState as a base number plus an offset of 0, 1 or 2 chosen by one
 * test, such as whether a file exists, whether a parameter takes items or lists, or whether a
 * script produced a value. Other steps set leaveKind and leaveTarget, or set leaveKind to 0
 * alongside a return value that becomes the routine's result. Because the locals are shared by
 * ref, an enumerator, counter or path written by one step is exactly what later steps read. The
 * work covers combining string lists, walking enumerators, checking files on disk, comparing text,
 * running a compiled script and restoring saved component content.
 */
namespace GhostWriter;

public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent {
    /// <summary>
    /// Builds the combined list, then chooses the next step from whether pendingItems still holds
    /// anything. The string result is always null, so callers read the outcome only from the ref
    /// locals and nextState.
    /// </summary>
    private static string DebuggerStepperBoundaryAttributeRest(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception d, ref CodeIDECSharpComponent.getPositiveInfinitySymbolSynchronousAsyncResult
    e, ref object charBuffer, ref string g, ref System.Collections.Generic.HashSet<string> referenceSet, ref System.Collections.Generic.List<string> pendingItems, ref System.Collections.Generic.List<string>.Enumerator p, ref System.Collections.Generic.List<string> r, ref System.Collections.Generic.List<string> s, ref string[] t, ref int x, ref string y, ref string aj, ref System.Collections.Generic.List<string>.Enumerator ak, ref string al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> extraItems, ref string ao, ref string ap, ref string aq, ref System.Collections.Generic.List<string> combinedItems, string @as) {
        // The list is rebuilt from scratch here, so its order is fixed on every pass: all of
        // referenceSet first, in whatever order the set enumerates, then one entry made from a
        // zero-length char array, then extraItems in list order.
        combinedItems = new System.Collections.Generic.List<string>();
        combinedItems.AddRange(referenceSet);
        // The zero-length array is also left in charBuffer, where later steps can still reach it
        // through the shared locals.
        char[] emptyChars = new char[0];
        charBuffer = emptyChars;
        combinedItems.Add(new string(emptyChars));
        combinedItems.AddRange(extraItems);
        // With items pending, (1 - 1) * -1 + 294 gives 294; with an empty list, (0 - 1) * -1 + 294
        // gives 295.
        nextState = ((pendingItems.Count>0?1:0) + -1)*-1*1 + 294;
        return null;
    }
    
    /// <summary>
    /// Tells whether the reflected method belongs to the script base type's own members.
    /// GetBaseDefinition walks overrides back to the first declaration, so an override in a derived
    /// script type still matches CodeIDEScriptBase, while a method introduced only in the derived
    /// type does not. nextState is left untouched.
    /// </summary>
    private static bool OpenNamespaceRectangular(ref int nextState, ref int leaveKind, ref int leaveTarget, ref System.Reflection.MethodInfo method, System.Type e, string f) {
        bool g = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
        // leaveKind 0 goes with the returned bool, the same pattern other steps use when handing
        // back a result.
        leaveKind = 0;
        return g;
    }
    
    /// <summary>
    /// The as-cast gives null both when nothing is stored and when the stored object is some other
    /// type, so both cases take 233; a usable instance is written into scriptInstance and leads to
    /// 232.
    /// </summary>
    private static bool getIsCompliantPrimaryInteropAssembly(ref int nextState, ref int leaveKind, ref int leaveTarget, ref CodeIDEScriptBase scriptInstance, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_PreviewArgs f) {
        nextState = ((scriptInstance = component.MemoryStreamGetAssemblyEvidence as CodeIDEScriptBase)!=null?0:1) * 1 + 232;
        return false;
    }
    
    private static System.Collections.Generic.List<string> GetFuncDescNetworkServiceSid(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> m, ref System.Collections.Generic.KeyValuePair<string, string> p, ref string assemblyPath, ref string s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> x, ref System.ValueTuple<string, string> y, ref string aj, ref System.Exception ak, string al, CodeIDECSharpComponent am) {
        // Here the path comes from getIsOutComInterfaceType, while the step at the foot of the
        // file fills the same local from the GH_IO assembly location; both continue at 106, so
        // that state finds assemblyPath set either way.
        assemblyPath = getIsOutComInterfaceType();
        nextState = 106;
        return null;
    }
    
    /// <summary>
    /// Restores the component from its saved data and then marks it.
    /// </summary>
    private static void LanguageNotEnoughMemory(ref int nextState, ref int leaveKind, ref int leaveTarget, ref object d, CodeIDECSharpComponent component) {
        // The two restore calls run in this order, and the flag below is set only after both have
        // returned without throwing.
        component.RestoreDeserialisedFileContent();
        component.RestoreDependencies();
        component.RightToLeftOverrideNternal = true;
        leaveKind = 0;
    }
    
    private static void getSubcategoryStat(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int paramIndex, ref int m, ref object p, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] x, ref System.Reflection.MethodInfo y, ref object aj, ref System.Type ak, ref object al, ref System.Reflection.MethodInfo am, ref object[] an, ref object[] ao, ref System.Collections.Generic.List<ParamInfo> ap, ref int aq, ref int ar, ref Grasshopper.Kernel.GH_ParamAccess @as, ref System.Reflection.TargetInvocationException at, ref System.Exception au, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess aw) {
        // A list parameter gives (1 - 1) * -1 + 195 = 195; item or any other access gives (0 - 1)
        // * -1 + 195 = 196. paramIndex must be inside the parameter list or the indexer throws.
        nextState = ((component.EventBuilderDoNotExpandEnvironmentNames[paramIndex].Access == Grasshopper.Kernel.GH_ParamAccess.list?1:0) + -1)*-1*1 + 195;
    }
    
    private static void CreateSinkgetDependentAssembly(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken m, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> p, ref System.Collections.Generic.KeyValuePair<string, string> r, ref string s, ref string filePath, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, CodeIDECSharpComponent ak) {
        // File.Exists returns false instead of throwing for a null, empty or malformed path, for a
        // directory and when access is denied, so all of these join a missing file at 81; only an
        // existing file leads to 80.
        nextState = ((System.IO.File.Exists(filePath)?0:1) * 1 + 80);
    }
    
    private static System.Collections.Generic.List<string> HashMembershipConditiongetSectionName(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> m, ref System.Collections.Generic.KeyValuePair<string, string> p, ref string r, ref string s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> x, ref System.ValueTuple<string, string> y, ref string aj, ref System.Exception ak, string al, CodeIDECSharpComponent am) {
        // A plain jump: no local changes and the null result is ignored, so control simply moves
        // on to 124.
        nextState = 124;
        return null;
    }
    
    private static void MakePointerTypeStackOverflowException(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception d, ref string e, ref System.Exception f, ref object charBuffer, ref bool i, ref System.Collections.Generic.List<ParamInfo> m, ref System.Collections.Generic.List<ParamInfo> p, ref string r, ref System.Collections.Generic.List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aq, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ar, ref string @as, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string emptyText, ref int counter, ref Grasshopper.Kernel.GH_ParamAccess ay, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref System.Collections.Generic.List<string> bg, ref System.Collections.Generic.List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref System.ValueTuple<int, int> bo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref System.Xml.Linq.XDocument bs, ref System.Collections.Generic.IEnumerator<string> bt, ref string bu, ref string bv, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bw, ref System.ValueTuple<string, string> bx, ref string by, ref System.Exception bz, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions ca, ref Microsoft.CodeAnalysis.Scripting.Script<object> cb, ref Microsoft.CodeAnalysis.Compilation cc, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> cd, ref string ce, ref System.Threading.CancellationToken cf, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> cg, ref System.Reflection.MethodInfo ch, ref System.Exception ci, CodeIDECSharpComponent cj) {
        // Resets two shared locals before moving to 341: emptyText becomes a zero-length string
        // built from a fresh char array, which is also kept in charBuffer, and counter goes back
        // to 0, so the steps that follow start from a clean count.
        char[] emptyChars = new char[0];
        charBuffer = emptyChars;
        emptyText = new string(emptyChars);
        counter = 0;
        nextState = 341;
    }
    
    private static string DependentOSMetadataSupportUrlTryDequeue(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception d, ref CodeIDECSharpComponent.getPositiveInfinitySymbolSynchronousAsyncResult
    e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> m, ref System.Collections.Generic.List<string>.Enumerator itemEnumerator, ref System.Collections.Generic.List<string> r, ref System.Collections.Generic.List<string> s, ref string[] t, ref int x, ref string y, ref string aj, ref System.Collections.Generic.List<string>.Enumerator ak, ref string al, ref System.Collections.Generic.List<string> sourceItems, ref System.Collections.Generic.List<string> an, ref string ao, ref string ap, ref string aq, ref System.Collections.Generic.List<string> ar, string @as) {
        // List<T>.Enumerator is a struct; keeping it in the ref local means later steps advance
        // this same instance, so its position carries from step to step. Current is not valid
        // until MoveNext has returned true, and changing sourceItems while walking makes the next
        // MoveNext throw InvalidOperationException.
        itemEnumerator = sourceItems.GetEnumerator();
        nextState = 288;
        return null;
    }
    
    private static void IContributeServerContextSinkSafeLsaReturnBufferHandle(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception d, ref object e, ref string f, ref string expectedText, ref string i, ref string m, ref System.Xml.XmlDocument p, ref System.Xml.XmlNode r, ref string s, ref bool t, ref System.Collections.IEnumerator x, ref System.Xml.XmlNode y, ref System.Xml.XmlAttribute aj, ref System.Xml.XmlNode node, ref System.IDisposable al, ref System.Xml.XmlElement am, ref System.Xml.XmlAttribute an, ref System.Xml.XmlElement ao, ref System.Xml.XmlElement ap, ref string aq, ref System.Exception ar, CodeIDECSharpComponent @as) {
        // OrdinalIgnoreCase compares characters with simple case folding and no culture rules; the
        // static Equals treats two nulls as equal and one null as unequal. A match goes to 473 and
        // anything else to 474. node itself must not be null, or reading InnerText throws.
        nextState = ((string.Equals(node.InnerText, expectedText, System.StringComparison.OrdinalIgnoreCase)?0:1)*1) + 473;
    }
    
    private static void getUnrestrictedXML(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<ParamInfo> m, ref System.Collections.Generic.List<ParamInfo> p, ref string r, ref System.Collections.Generic.List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aq, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ar, ref string @as, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref Grasshopper.Kernel.GH_ParamAccess ay, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref System.Collections.Generic.List<string> bg, ref System.Collections.Generic.List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref System.ValueTuple<int, int> bo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref System.Xml.Linq.XDocument bs, ref System.Collections.Generic.IEnumerator<string> bt, ref string bu, ref string bv, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bw, ref System.ValueTuple<string, string> bx, ref string by, ref System.Exception bz, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions ca, ref Microsoft.CodeAnalysis.Scripting.Script<object> cb, ref Microsoft.CodeAnalysis.Compilation cc, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> cd, ref string ce, ref System.Threading.CancellationToken cf, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> cg, ref System.Reflection.MethodInfo ch, ref System.Exception ci, CodeIDECSharpComponent cj) {
        // Leaves through a jump of kind 5 aimed at state 315 instead of setting nextState; how
        // that kind is carried out is decided by the code that dispatches the steps.
        leaveKind = 5;
        leaveTarget = 315;
    }
    
    private static System.Collections.Generic.List<string> StrongNameKeyDeleteclsid(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> currentEntry, ref string r, ref string s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> x, ref System.ValueTuple<string, string> y, ref string aj, ref System.Exception ak, string al, CodeIDECSharpComponent am) {
        // Precondition: MoveNext on entryEnumerator has just returned true, otherwise Current
        // holds no valid entry. The entry is copied into currentEntry so later steps can still
        // read its key after the enumerator moves on.
        System.Collections.Generic.KeyValuePair<string, string> entry = entryEnumerator.Current;
        currentEntry = entry;
        int missing;
        if (System.IO.File.Exists(currentEntry.Value)) missing = 0; else {
            missing = 1;
        }
        // The value is treated as a file path: an existing file gives 0 * 2 + 92 = 92, and a
        // missing file or unusable path gives 1 * 2 + 92 = 94, so the offset of 2 steps over 93.
        int state = missing * 2 + 92;
        nextState = state;
        System.Collections.Generic.List<string> result = default;
        return result;
    }
    
    private static void SetConfigurationBytesBinaryMethodReturnMessage(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int m, ref object p, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] x, ref System.Reflection.MethodInfo y, ref object aj, ref System.Type ak, ref object al, ref System.Reflection.MethodInfo am, ref object[] an, ref object[] ao, ref System.Collections.Generic.List<ParamInfo> ap, ref int aq, ref int ar, ref Grasshopper.Kernel.GH_ParamAccess @as, ref System.Reflection.TargetInvocationException at, ref System.Exception au, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess aw) {
        int isSet;
        // A null value gives 0 * 1 + 206 = 206; any stored value gives 207. This only checks for
        // null and does not inspect what the value holds.
        if (component.FinalQuotePunctuationgetBigEndianUnicode == null) isSet = 0; else {
            isSet = 1;
        }
        int state = isSet * 1 + 206;
        nextState = state;
    }
    
    private static void URLStringNullableMarshaler(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<ParamInfo> parameters, ref System.Collections.Generic.List<ParamInfo> p, ref string r, ref System.Collections.Generic.List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string aj, ref int paramIndex, ref string al, ref string am, ref string an, ref string ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aq, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ar, ref string @as, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref Grasshopper.Kernel.GH_ParamAccess ay, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref System.Collections.Generic.List<string> bg, ref System.Collections.Generic.List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref System.ValueTuple<int, int> bo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref System.Xml.Linq.XDocument bs, ref System.Collections.Generic.IEnumerator<string> bt, ref string bu, ref string bv, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bw, ref System.ValueTuple<string, string> bx, ref string by, ref System.Exception bz, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions ca, ref Microsoft.CodeAnalysis.Scripting.Script<object> cb, ref Microsoft.CodeAnalysis.Compilation cc, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> cd, ref string ce, ref System.Threading.CancellationToken cf, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> cg, ref System.Reflection.MethodInfo ch, ref System.Exception ci, CodeIDECSharpComponent cj) {
        // Item access gives 0 * 1 + 322 = 322; list, tree or any other access gives 323.
        // paramIndex must stay below parameters.Count, or the indexer throws
        // ArgumentOutOfRangeException.
        nextState = ((parameters[paramIndex].Access == Grasshopper.Kernel.GH_ParamAccess.item?0:1)*1 + 322);
    }
    
    private static System.Collections.Generic.List<string> getIsCompletedCrossAppDomainString(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> m, ref System.Collections.Generic.KeyValuePair<string, string> p, ref string assemblyPath, ref string s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> x, ref System.ValueTuple<string, string> y, ref string aj, ref System.Exception ak, string al, CodeIDECSharpComponent am) {
        // Location is the file path the GH_IO assembly was loaded from; for an assembly loaded
        // from a byte array it is an empty string, which later steps would receive unchanged.
        assemblyPath = typeof(GH_IO.GH_ISerializable).Assembly.Location;
        nextState = 106;
        return null;
    }
    
    private static bool GetAbbreviatedMonthNameSwitchValueState(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties m, ref Microsoft.CodeAnalysis.SemanticModel p, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool matched, ref bool t, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator x, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax y, ref Microsoft.CodeAnalysis.INamedTypeSymbol aj, ref Microsoft.CodeAnalysis.INamedTypeSymbol ak, ref bool al, ref System.Exception am, ref string an, string ao) {
        // The match outcome travels in the matched local; the returned bool is always the default
        // false and is not the result of any check.
        matched = true;
        nextState = 142;
        bool result = default;
        return result;
    }
    
    private static void UnmarshaledObjectgetUIContext(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<ParamInfo> m, ref System.Collections.Generic.List<ParamInfo> p, ref string r, ref System.Collections.Generic.List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aq, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ar, ref string @as, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref Grasshopper.Kernel.GH_ParamAccess ay, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref System.Collections.Generic.List<string> bg, ref System.Collections.Generic.List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref System.ValueTuple<int, int> bo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref System.Xml.Linq.XDocument bs, ref System.Collections.Generic.IEnumerator<string> bt, ref string bu, ref string bv, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bw, ref System.ValueTuple<string, string> bx, ref string by, ref System.Exception bz, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions ca, ref Microsoft.CodeAnalysis.Scripting.Script<object> cb, ref Microsoft.CodeAnalysis.Compilation cc, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> cd, ref string ce, ref System.Threading.CancellationToken cf, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> cg, ref System.Reflection.MethodInfo ch, ref System.Exception ci, CodeIDECSharpComponent cj) {
        // Like the step above that leaves toward 315, this records a leave of kind 5, here aimed
        // at state 389, and leaves nextState alone.
        leaveKind = 5;
        leaveTarget = 389;
    }
    
    private static bool GetTypeForObjectFPreDeclId(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation i, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> m, ref string p, ref bool r, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo x, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader aj) {
        // Runs the script with no globals object, no exception filter and a default token that
        // never cancels. Reading .Result blocks the calling thread until the script ends, and a
        // failure surfaces as an AggregateException. The state is kept in scriptState and its
        // ReturnValue stored on the component, which the cast step near the top later reads back:
        // a value gives 0 * 2 + 409 = 409, null gives 411.
        nextState = ((component.MemoryStreamGetAssemblyEvidence = (scriptState = script.RunAsync(null, null, cancellationToken = default).Result).ReturnValue)!=null?0:1) * 2 + 409;
        return false;
    }
    
    private static void MinorRevisionCngAlgorithmID(ref int nextState, ref int leaveKind, ref int leaveTarget, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool codeChanged, ref System.Collections.Generic.List<ParamInfo> m, ref System.Collections.Generic.List<ParamInfo> p, ref string r, ref System.Collections.Generic.List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aq, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ar, ref string @as, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref Grasshopper.Kernel.GH_ParamAccess ay, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref System.Collections.Generic.List<string> bg, ref System.Collections.Generic.List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref System.ValueTuple<int, int> bo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref System.Xml.Linq.XDocument bs, ref System.Collections.Generic.IEnumerator<string> bt, ref string bu, ref string bv, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bw, ref System.ValueTuple<string, string> bx, ref string by, ref System.Exception bz, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions ca, ref Microsoft.CodeAnalysis.Scripting.Script<object> cb, ref Microsoft.CodeAnalysis.Compilation cc, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> cd, ref string ce, ref System.Threading.CancellationToken cf, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> cg, ref System.Reflection.MethodInfo ch, ref System.Exception ci, CodeIDECSharpComponent component) {
        bool forceRun = true;
        // Ordinal comparison is exact: any difference in case or whitespace counts as changed, and
        // two null texts count as unchanged. The result is kept in codeChanged for later steps.
        bool textChanged = !string.Equals(component.IsCopyConstructedgetIntegerIds, component.ReparsePointIIDIDefinitionIdentity, System.StringComparison.Ordinal);
        codeChanged = textChanged;
        // Either flag true gives 0 * 94 + 302 = 302; both false would give 1 * 94 + 302 = 396.
        // With forceRun set to true just above, this step reaches 302 whatever codeChanged holds.
        nextState = ((forceRun | codeChanged)?0:1)*94 + 302;
    }
    
    /// <summary>
    /// Hands the collected parameter list back as the routine's result; leaveKind 0 goes with the
    /// return value and nextState is not touched.
    /// </summary>
    private static System.Collections.Generic.List<ParamInfo> getFormatProviderAsAny(ref int nextState, ref int leaveKind, ref int leaveTarget, ref System.Collections.Generic.List<ParamInfo> paramInfos, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree m, ref Microsoft.CodeAnalysis.SyntaxNode p, ref Microsoft.CodeAnalysis.MetadataReferenceProperties r, ref Microsoft.CodeAnalysis.SemanticModel s, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax t, ref System.Collections.Generic.Dictionary<string, string> x, ref string y, ref System.Xml.Linq.XDocument aj, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> ak, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator al, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax am, ref Microsoft.CodeAnalysis.SyntaxToken an, ref string ao, ref Microsoft.CodeAnalysis.ITypeSymbol ap, ref Grasshopper.Kernel.GH_ParamAccess aq, ref Microsoft.CodeAnalysis.INamedTypeSymbol ar, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> @as, ref bool at, ref string au, ref bool av, ref bool aw, CodeIDECSharpComponent ax) {
        leaveKind = 0;
        return paramInfos;
    }
    
    private static bool SetSystemAclProtectionInternalMessageWrapper(ref int nextState, ref int leaveKind, ref int leaveTarget, ref CodeIDEScriptBase d, ref Rhino.Geometry.BoundingBox e, CodeIDECSharpComponent f) {
        // Returns false with leaveKind 0 and reads none of its other arguments, so the caller gets
        // the same answer whatever it passes in.
        bool result = false;
        leaveKind = 0;
        return result;
    }
}

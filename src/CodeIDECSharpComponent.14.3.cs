namespace GhostWriter
{
    using Grasshopper.Kernel;
    using Microsoft.CodeAnalysis;
    using Microsoft.CodeAnalysis.CSharp.Syntax;
    using Microsoft.CodeAnalysis.Scripting;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        // Security: the component steps below name members and types that no file declares, and
        // the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs; they are
        // not built.
#if COMPONENT_STEPS_LEFT_OUT
        /// <summary>
        /// Each of these static helpers runs one step of a larger state machine. It takes the
        /// shared locals by reference, writes the next step into state, and may set exitCode and
        /// resumeState. The return value is usually default and carries no meaning. Callers must
        /// read state or exitCode afterwards, not the return value.
        /// </summary>
        private static string NamedArgumentsHasFieldRVA(ref int state, ref int exitCode, ref int resumeState, ref object d, ref string e, CodeIDECSharpComponent component)
        {
            char[] emptyChars = new char[0];
            d = emptyChars;
            // A match gives 1*1+6 = 7 and a mismatch gives 6. The branch is encoded in the
            // arithmetic, so changing the multiplier or offset changes which step runs next.
            state = ((component.ComEventsMethodNext == new string(emptyChars)) ? 1 : 0) * 1 + 6;
            return default;
        }
        private static void HasLookedForOverridegetRenewalTime(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string path, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // The array is also stored in f, so later steps see the same object that built the
            // comparison string.
            char[] emptyChars = new char[0];
            f = emptyChars;
            // A match on path gives 1*2+79 = 81 and a mismatch gives 79. The two branches are two
            // steps apart.
            state = ((path == new string(emptyChars)) ? 1 : 0) * 2 + 79;
        }
        private static bool startIndexThreeLetterISOLanguageName(ref int state, ref int exitCode, ref int resumeState, Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IO.Serialization.GH_IReader q)
        {
            // This step branches unconditionally and sets no exit code, so the caller keeps
            // looping.
            state = 406;
            return default;
        }
        private static List<string> PatternLoadFile(ref int state, ref int exitCode, ref int resumeState, Exception d, ref List<string> result, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // The list is handed back unchanged. A null result stays null, and exitCode is cleared
            // to mark a normal return.
            var loop = result;
            exitCode = default;
            return loop;
        }
        private static void GetCallingAssemblyBootstrapConext(ref int state, ref int exitCode, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // exitCode 4 together with resumeState 222 tells the caller to stop here and continue
            // from step 222 later. Both must be set together.
            exitCode = 4;
            resumeState = 222;
        }
        private static void GetAssemblyEvidenceDependentOSMetadataMajorVersion(ref int state, ref int exitCode, ref int resumeState, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref string ab, ref Guid ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent component)
        {
            // IsNullOrEmpty treats null and empty alike. Either gives 1*2+26 = 28, and any other
            // text gives 26.
            state = (string.IsNullOrEmpty(component.StartEventAsyncVoidMethodBuilder) ? 1 : 0) * 2 + 26;
        }
        private static string GetNameLoop(ref int state, ref int exitCode, ref int resumeState, System.Exception d, ref CodeIDECSharpComponent.ReflectedTypeCreateMethodBody e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] names, ref int index, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // index is incremented before it is compared, so the first pass checks element 1, not
            // element 0. While index is still inside names, state becomes 269-6 = 263. Past the
            // end, it becomes 269.
            state = (++index < names.Length ? 1 : 0) * -6 + 269;
            return default;
        }
        private static void ManifestRunnergetExceptionMessage(ref int state, ref int exitCode, ref int resumeState, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string text, ref string w, ref string x, ref string y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref string ab, ref Guid ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            char[] emptyChars = new char[0];
            d = emptyChars;
            // A match on text gives 35 and a mismatch gives 34.
            state = ((text == new string(emptyChars)) ? 1 : 0) * 1 + 34;
        }
        private static void TransformBlockTimeout(ref int state, ref int exitCode, ref int resumeState, System.Exception d, ref object e, ref string f, ref string key, ref string value, ref string j, ref System.Exception k, CodeIDECSharpComponent component)
        {
            // value receives the out result of the lookup even when the key is missing. A hit
            // gives 440 and a miss gives 439.
            state = ((component.UserDataIsInstanceOfType(key, out value) ? 1 : 0) * 1 + 439);
        }
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> QuestionmarkNonSerializedAttribute(ref int state, ref int exitCode, ref int resumeState, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent component)
        {
            // A null or empty value gives 182, otherwise 181.
            state = ((string.IsNullOrEmpty(component.IsHomogenousWorldAuthority) ? 1 : 0) * 1 + 181);
            return default;
        }
        private static void ParamValuesDynamicAssemblyFlags(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            state = 82;
        }
        private static void ISecurityElementFactoryTimeZoneUtc(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator m, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int index, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            // This loops while index is below the list count. Inside the range, state becomes
            // 351-5 = 346. Once index reaches Count, including when the list is empty, state
            // becomes 351.
            state = ((index < component.ANSICodePageNumDatesep.Count ? 1 : 0) * -5 + 351);
        }
        private static bool GetKeyAlgorithmParametersKeyChar(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL i, ref IEnumerator<string> j, ref string k, ref string l, ref bool found, CodeIDECSharpComponent n)
        {
            // found is set before the suspend, so the value survives while the step waits to
            // resume at 432.
            found = true;
            exitCode = 5;
            resumeState = 432;
            return default;
        }
        private static void QuickCacheEntryTypeRefreshed(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            state = 77;
        }
        private static void StructuralComparisonsEventResetMode(ref int state, ref int exitCode, ref int resumeState, ref object d, CodeIDECSharpComponent component)
        {
            // The folder path is computed first and then passed in along with the identifier. The
            // file is written as a side effect, and exitCode is cleared to end the run normally.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            exitCode = default;
        }
        private static List<string> TripleDESSplit(ref int state, ref int exitCode, ref int resumeState, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            state = 106;
            return default;
        }
        private static bool NullReferenceExceptionOnAVGetEventProps(ref int state, ref int exitCode, ref int resumeState, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        {
            // The predicate delegate is created once and cached in the static field through ??=,
            // so repeated calls reuse it. hasMethods is true only if the class declares at least
            // one method.
            hasMethods = classDeclaration.Members
                .OfType<MethodDeclarationSyntax>()
                .Any(RawSecurityDescriptorsetPosition.StartOfUserTypesLazyInternalExceptionHolder ??= new Func<MethodDeclarationSyntax, bool>(RawSecurityDescriptorsetPosition.BaseCodePageEncodinggetOperations.UnmanagedTaskWaitContinuationStarted));
            // With at least one method, state becomes 148. With none, it becomes 147.
            state = (hasMethods ? 1 : 0) * 1 + 147;
            return default;
        }
        private static string setHeadersCreateObjRef(ref int state, ref int exitCode, ref int resumeState, ref string directory, ref object e)
        {
            // GetDirectoryName can return null or empty, for example for a root path. That case is
            // routed separately rather than used as a folder.
            directory = System.IO.Path.GetDirectoryName(typeof(GH_Component).Assembly.Location);
            // The test is inverted here: a usable directory gives 50 and a null or empty one gives
            // 49.
            state = (string.IsNullOrEmpty(directory) ? 0 : 1) * 1 + 49;
            return default;
        }
        private static List<string> IProducerConsumerCollectionBrowserForward(ref int state, ref int exitCode, ref int resumeState, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> pairs, ref (string, string) pair, ref string resolved, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Current is valid only after MoveNext has returned true on pairs. The caller must
            // advance before this step runs.
            pair = pairs.Current;
            resolved = GhostWriter.src.tickNowAlgorithmType.getIsBitProcessMarkSequencePoint.setObjectAceTypeAssemblyHash(pair.Item1, pair.Item2);
            // A non-null resolved value gives 121. A null one gives 123.
            state = (resolved != null ? 0 : 1) * 2 + 121;
            return default;
        }
        private static void AssemblyHashBSTRMarshaler(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string location, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // The path of the GH_IO assembly is captured here and stored for later steps to use.
            location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            state = 77;
        }
        private static bool getBinaryLengthSurrogateSelector(ref int state, ref int exitCode, ref int resumeState, ref MethodInfo getter, Type type, string propertyName)
        {
            // Only public instance properties are matched. A missing property, or one without a
            // public getter, leaves getter null.
            getter = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public)?.GetGetMethod();
            // A getter is found gives 245. No getter gives 247.
            state = (getter != null ? 0 : 1) * 2 + 245;
            return default;
        }
        private static bool FormatAngleBracketsKeyAlgorithm(ref int state, ref int exitCode, ref int resumeState, ref MethodInfo method, Type type, string methodName)
        {
            // The overload must take exactly one IGH_PreviewArgs argument. Any other signature
            // leaves method null.
            method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(IGH_PreviewArgs) }, null);
            // A method is found gives 239. No method gives 241.
            state = (method != null ? 0 : 1) * 2 + 239;
            return default;
        }
        private static void MemberPrimitiveTypedRem(ref int state, ref int exitCode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> j, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> k, ref string l, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator enumerator, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool n, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // The enumerator is disposed before the exit code is set, so the list iteration is
            // released on this path as well.
            enumerator.Dispose();
            exitCode = 3;
        }
        private static bool getStandardNameControlPolicy(ref int state, ref int exitCode, ref int resumeState, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentType, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool s, ref System.Exception t, ref string u, string v)
        {
            // The walk up the base types starts from the current type.
            baseType = currentType;
            state = 141;
            return default;
        }
        private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> setPermissionStateTypeIdentifierAttribute(ref int state, ref int exitCode, ref int resumeState, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol elementType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            // Only the first type argument is read. This assumes namedType is a generic type with
            // at least one argument; otherwise indexing fails.
            typeArguments = namedType.TypeArguments;
            elementType = typeArguments[0];
            // A generic parameter type is mapped to tree access, and its first type argument
            // becomes the element type.
            access = GH_ParamAccess.tree;
            state = 175;
            return default;
        }
        private static void LdargaGetZoneAndOrigin(ref int state, ref int exitCode, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref IDisposable disposable, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            // The disposable is released before exiting with code 4.
            disposable.Dispose();
            exitCode = 4;
        }
        private static void WaitCallbackscale(ref int state, ref int exitCode, ref int resumeState, System.Exception d, ref object e, ref string f, ref string g, ref string value, ref string j, ref System.Exception k, CodeIDECSharpComponent component)
        {
            // The value is applied before the suspend, so the step that resumes at 444 sees the
            // change.
            component.setTimeSeparatorAddPermission(value);
            exitCode = 5;
            resumeState = 444;
        }

        /// <summary>
        /// The static constructor runs ProgIDsetJustification once, before the type is first used.
        /// </summary>
        static CodeIDECSharpComponent() => ProgIDsetJustification();
#endif

[System.Serializable]
private sealed partial class RawSecurityDescriptorsetPosition
{
    private static string SyncStackSerializationException(ref int state, ref int exitCode, ref int resumeState, System.Xml.Linq.XElement element)
    {
        // The whitespace around the element text is trimmed before it is returned.
        var value = element.Value.Trim();
        exitCode = default;
        return value;
    }
    private static bool AssociatesSignature(ref int state, ref int exitCode, ref int resumeState, ref object d, System.Reflection.MethodInfo e)
    {
        // This always returns false and ignores the method.
        bool booleanTrue = false;
        exitCode = default;
        return booleanTrue;
    }
    private static bool IsTransientLPTStr(ref int state, ref int exitCode, ref int resumeState, ParamInfo parameter)
    {
        // This keeps only output parameters. The input filter below is its exact complement.
        var isOutput = parameter.IsOutput;
        exitCode = default;
        return isOutput;
    }
    private static bool MemoryFailPointIsolationDllName(ref int state, ref int exitCode, ref int resumeState, ref object d, System.Reflection.MethodInfo method)
    {
        // This reads the first parameter, so the method must have at least one. An int parameter
        // gives 16, and any other type gives 18.
        state = (method.GetParameters()[0].ParameterType == typeof(int) ? 0 : 1) * 2 + 16;
        return default;
    }
    private static string MetadataSectionManifestHashAsInt(ref int state, ref int exitCode, ref int resumeState, Microsoft.CodeAnalysis.Diagnostic diagnostic)
    {
        // The diagnostic's own ToString text is used as the message.
        var str = diagnostic.ToString();
        exitCode = default;
        return str;
    }
    private static bool MaxDegreeOfParallelismIFormatProvider(ref int state, ref int exitCode, ref int resumeState, Microsoft.CodeAnalysis.Diagnostic diagnostic)
    {
        // Only errors pass this filter. Warnings and info diagnostics are dropped.
        bool isError = diagnostic.Severity == DiagnosticSeverity.Error;
        exitCode = default;
        return isError;
    }
    private static bool PercentDecimalSeparatorBatch(ref int state, ref int exitCode, ref int resumeState, ref object d, System.Reflection.MethodInfo method)
    {
        // This requires a second parameter that is generic, since GetGenericTypeDefinition throws
        // on a non-generic type. It returns true only for List<>.
        var isList = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>);
        exitCode = default;
        return isList;
    }
    private static void EndThreadAffinitygetConditionString(ref int state, ref int exitCode, ref int resumeState)
    {
        // A single instance is created and stored in the static field. The cached delegates are
        // bound to that instance.
        BaseCodePageEncodinggetOperations = new CodeIDECSharpComponent.RawSecurityDescriptorsetPosition();
        exitCode = 2;
    }
    private static bool NotSerializedReflectionEmit(ref int state, ref int exitCode, ref int resumeState, ref object d, Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeSyntax e)
    {
        // Every base type passes this predicate.
        bool boolTrue = true;
        exitCode = default;
        return boolTrue;
    }
    private static bool ExpandEnvironmentVariablesStrongNameSignatureVerification(ref int state, ref int exitCode, ref int resumeState, ref object d, System.Reflection.MethodInfo method)
    {
        // A generic method definition gives 14, and any other method gives 18.
        state = (method.IsGenericMethodDefinition ? 0 : 1) * 4 + 14;
        return default;
    }
    private static bool TAIWANIntPtrTypeInfo(ref int state, ref int exitCode, ref int resumeState, ParamInfo parameter)
    {
        // Parameters that are not outputs are treated as inputs.
        bool isInput = !parameter.IsOutput;
        exitCode = default;
        return isInput;
    }
    private static bool RangeTokenUIAccess(ref int state, ref int exitCode, ref int resumeState, ParamInfo parameter)
    {
        var isOutput = parameter.IsOutput;
        exitCode = default;
        return isOutput;
    }
    private static bool DTStringFreeBufferNull(ref int state, ref int exitCode, ref int resumeState, ref object d, System.Reflection.MethodInfo method)
    {
            // This reads the second parameter, so the method must have at least two.
            var parameterType = method.GetParameters()[1].ParameterType;
            // A non-generic second parameter gives 18 and a generic one gives 17. The generic case
            // is what the List<> check relies on.
            state = ((!parameterType.IsGenericType) ? 1 : 0) * 1 + 17;
        return false;
    }
}

}
}

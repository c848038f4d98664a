/*
 * Runs the Grasshopper C# script component as a chain of small steps: each static method does one
 * action on variables passed by reference, then writes the number of the next step into nextState
 * or ends the run through exitKind and, at times, resumeState. Steps share their locals only
 * through these ref parameters, so a value stored by one step is what a later step reads, provided
 * the same variables are passed along. Most branches turn a condition into 0 or 1 and scale and
 * offset it, so one expression picks between two step numbers. The steps cover finding a class
 * symbol with Roslyn, reading inputs through IGH_DataAccess by each parameter's access kind,
 * collecting assembly and file paths, and returning fixed resources.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

using GH_IO.Serialization;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        // METHODS

        private static bool KeyValuePairAppDomainManagerInitializationOptions(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol typeSymbol, ref bool candidateFlag, ref bool matchFlag, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol currentSymbol, ref INamedTypeSymbol selectedSymbol, ref bool r, ref Exception s, ref string t, string u)
        {nextState = ((selectedSymbol != null ? 1 : 0) * -5 + 142); return default;}

        /// <summary>
        /// The as-cast gives null instead of throwing when the stored object is not a
        /// CodeIDEScriptBase. In that case script is null and the formula gives 1 * 1 + 232 = 233.
        /// A matching object is kept in script and the step goes to 232.
        /// </summary>
        private static bool InheritedObjectAceTypePresentInit(ref int nextState, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs f)
        {script = component.setAccessMaskAlways as CodeIDEScriptBase; nextState = (script != null ? 0 : 1) * 1 + 232; return default;}
        

        /// <summary>
        /// Ends this stretch with exit kind 4 and stores 459 as the step to resume at. nextState
        /// keeps whatever it held before, so the continuation point is carried only in resumeState.
        /// </summary>
        private static void BackupTypeContainingContracts(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string[] k, ref string l, ref string m, ref string n, ref Exception o, CodeIDECSharpComponent p)
        {exitKind = 4; resumeState = 459;}
        

        /// <summary>
        /// Returns the tertiary exposure, which places the component in the third band of its
        /// Grasshopper panel. Exit kind 0 goes with the returned value here, as it does in the
        /// other steps that hand back a real result.
        /// </summary>
        private static GH_Exposure MCMkeysGetDynamicDirectory(ref int nextState, ref int exitKind, ref int resumeState)
        {exitKind = 0; return GH_Exposure.tertiary;}
        

        /// <summary>
        /// File.Exists returns false rather than throwing for a null, empty or inaccessible path,
        /// so each of those cases takes the missing-file branch to 31. An existing file gives 1 * 6
        /// + 31 = 37.
        /// </summary>
        private static void FileIOPermissionAccessSEPMonthSuff(ref int nextState, ref int exitKind, ref int resumeState, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string filePath, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag, CodeIDECSharpComponent ah)
        {nextState = (File.Exists(filePath) ? 1 : 0) * 6 + 31;}
        
    
        /// <summary>
        /// Copies the text from GetNativeOverlappedStateRuntimeInformation into the component's
        /// Description. The step then goes on to 183. Its return value is default, which is null
        /// for this list type.
        /// </summary>
        private static List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> DateWordTokenInsufficientMemoryException(ref int nextState, ref int exitKind, ref int resumeState, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent component)
        {component.Description = component.GetNativeOverlappedStateRuntimeInformation; nextState = 183; return default;}
        

        /// <summary>
        /// The expression looks odd but reduces to two cases. For tree access it gives (1 - 1) * -1
        /// + 213 = 213. For item or list access it gives (0 - 1) * -1 + 213 = 214.
        /// </summary>
        private static void GetResponseStreamgetFailure(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] g, ref int paramIndex, ref int dataIndex, ref object value, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> v, ref int w, ref int x, ref GH_ParamAccess access, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {nextState = ((access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 213;}
        

        /// <summary>
        /// Assembly.Location is the file path from which the assembly defining Rhino.Geometry.Curve
        /// was loaded. That is the RhinoCommon library. The path is stored in assemblyPath for the
        /// reference-gathering steps that follow at 106.
        /// </summary>
        private static List<string> GetTypeLibNameAddMonths(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<string> result, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {string location = typeof(Rhino.Geometry.Curve).Assembly.Location; assemblyPath = location; nextState = 106; return default;}
        

        /// <summary>
        /// Resolves the script folder and the .csproj path, keeps a copy of the source in codeCopy,
        /// and clears pending. boxed and marker refer to the same one-element array, so the
        /// character written through the cast is the one that new string(marker) reads next. Source
        /// that contains that character goes to 447, and other source goes to 450. A null code
        /// would throw at Contains.
        /// </summary>
        private static void TimeoutExceptionComputer(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object boxed, ref string code, ref string scriptFolder, ref string csprojPath, ref string codeCopy, ref string pending, ref string[] k, ref string l, ref string m, ref string n, ref Exception o, CodeIDECSharpComponent component)
        {component.GetScriptFilePath(); string folder = component.GetScriptFolderPath(); scriptFolder = folder; string csproj = component.GetCsprojFilePath(); csprojPath = csproj; string copy = code; codeCopy = copy; string none = null; pending = none; string text = code; char[] marker = new char[1]; object markerObject = marker; boxed = markerObject; ((char[])boxed)[0] = (char)(93u ^ 29u); nextState = (text.Contains(new string(marker)) ? 0 : 1) * 3 + 447;}
        

        /// <summary>
        /// Only the entry's Value is appended and its key is dropped. Duplicate values are not
        /// filtered, so two keys that map to the same value add that value twice.
        /// </summary>
        private static List<string> ComVisibleAttributegetShortDatePattern(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<string> result, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {result.Add(entry.Value); nextState = 113; return default;}


        /// <summary>
        /// Puts a fresh empty list into result before any entries are appended.
        /// getLoadHintAwaitUnsafeOnCompleted hands back this same list, so a run that adds nothing
        /// returns an empty list rather than null.
        /// </summary>
        private static List<string> getDaylightNamesetHostEvidence(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<string> result, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {List<string> list = new List<string>(); result = list; nextState = 89; return default;}
        
    
        /// <summary>
        /// Current is read before MoveNext, so this step needs the previous MoveNext to have
        /// returned true. HashSet.Add ignores an item that is already present, which leaves seen
        /// free of duplicates. If another element follows, the step goes to 1 * -2 + 273 = 271; at
        /// the end it goes to 273.
        /// </summary>
        private static string GetNativeOverlappedStateLayout(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref GuidResultContractPublicPropertyNameAttribute e, ref object f, ref string g, ref HashSet<string> seen, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator enumerator, ref string item, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {string current = enumerator.Current; item = current; seen.Add(item); nextState = (enumerator.MoveNext() ? 1 : 0) * -2 + 273; return default;}
        

        /// <summary>
        /// Branches on whether a type symbol was resolved. Null gives 1 * 2 + 138 = 140, and a
        /// resolved symbol gives 138.
        /// </summary>
        private static bool NewLineE(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol typeSymbol, ref bool candidateFlag, ref bool matchFlag, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol currentSymbol, ref INamedTypeSymbol selectedSymbol, ref bool r, ref Exception s, ref string t, string u)
        {nextState = ((typeSymbol != null ? 0 : 1) * 2 + 138); return default;}
        
    
        /// <summary>
        /// Sets exit kind 6 and nothing else. nextState and resumeState keep the values they
        /// already held.
        /// </summary>
        private static void TimerAccessControlModification(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> i, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> j, ref string k, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator enumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc m, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] parts, ref int partIndex, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {exitKind = 6;}
        

        /// <summary>
        /// Tests whether the component holds its parameter collection. A non-null collection gives
        /// 1 * 3 + 185 = 188, and a null one gives 185.
        /// </summary>
        private static void EnumNameMessageId(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] g, ref int paramIndex, ref int dataIndex, ref object value, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> v, ref int w, ref int x, ref GH_ParamAccess access, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {nextState = ((component.CopyToAsyncInternaldTypeLibTypeAttribute != null ? 1 : 0) * 3 + 185);}
        

        /// <summary>
        /// Records the class symbol now under inspection as the chosen one. The null test on
        /// selectedSymbol in KeyValuePairAppDomainManagerInitializationOptions reads this value:
        /// non-null gives -5 + 142 = 137, and null gives 142.
        /// </summary>
        private static bool getCursorSizeSetEnvironmentVariable(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol typeSymbol, ref bool candidateFlag, ref bool matchFlag, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol currentSymbol, ref INamedTypeSymbol selectedSymbol, ref bool r, ref Exception s, ref string t, string u)
        {INamedTypeSymbol symbol = currentSymbol; selectedSymbol = symbol; nextState = 141; return default;}
        

        /// <summary>
        /// Decodes the embedded def_AGENTS resource bytes as UTF-8 and strips leading and trailing
        /// whitespace. The result is returned with exit kind 0.
        /// </summary>
        private static string ObjectAceFlagsToOffset(ref int nextState, ref int exitKind, ref int resumeState)
        {string text = System.Text.Encoding.UTF8.GetString(Properties.Resources.def_AGENTS).Trim(); exitKind = 0; return text;}


        /// <summary>
        /// Returns the list accumulated in result, which is the same instance created in
        /// getDaylightNamesetHostEvidence and filled by ComVisibleAttributegetShortDatePattern.
        /// </summary>
        private static List<string> getLoadHintAwaitUnsafeOnCompleted(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<string> result, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {List<string> list = result; exitKind = 0; return list;}


        /// <summary>
        /// value is reset to null before GetData so that nothing from an earlier index can survive.
        /// If GetData stores nothing, value stays null, and null is not IGH_Goo, so the step goes
        /// to 193. Goo-wrapped data goes to 192.
        /// </summary>
        private static void LdlocgetWaitHandle(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] g, ref int paramIndex, ref int dataIndex, ref object value, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> v, ref int w, ref int x, ref GH_ParamAccess access, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {object empty = null; value = empty; dataAccess.GetData(dataIndex, ref value); nextState = (value is IGH_Goo ? 0 : 1) * 1 + 192;}


        /// <summary>
        /// candidateFlag is set to true just before it is tested. The expression therefore always
        /// yields 0 * 1 + 146 = 146.
        /// </summary>
        private static bool getAvailableWaitHandleLookForThread(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol typeSymbol, ref bool candidateFlag, ref bool matchFlag, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol currentSymbol, ref INamedTypeSymbol selectedSymbol, ref bool r, ref Exception s, ref string t, string u)
        {bool flag = true; candidateFlag = flag; nextState = (candidateFlag ? 0 : 1) * 1 + 146; return default;}
        
    
        /// <summary>
        /// Loop bound over parts. While partIndex is in range the step goes to 1 * -7 + 361 = 354,
        /// and once partIndex reaches parts.Length it goes to 361. A null parts would throw here.
        /// </summary>
        private static void SqrtNTAuthoritySid(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> i, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> j, ref string k, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator enumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc m, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] parts, ref int partIndex, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {nextState = (partIndex < parts.Length ? 1 : 0) * -7 + 361;}
        
    
        /// <summary>
        /// Advances the enumerator. If another element exists the step goes to 311, and at the end
        /// of the sequence it goes to 313, where Current must no longer be read.
        /// </summary>
        private static void BuiltinPreWindowsCompatibleAccessSidHasClaims(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> i, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> j, ref string k, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator enumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc m, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] parts, ref int partIndex, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {nextState = (enumerator.MoveNext() ? 1 : 0) * -2 + 313;}

        /// <summary>
        /// The comparison is an exact type match. A method declared in a type derived from
        /// CodeIDEScriptBase does not match and goes to 240, while one declared by
        /// CodeIDEScriptBase itself goes to 241.
        /// </summary>
        private static bool CMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONSIsNestedPublic(ref int nextState, ref int exitKind, ref int resumeState, ref MethodInfo method, Type e, string f)
        {nextState = (method.DeclaringType == typeof(CodeIDEScriptBase) ? 1 : 0) * 1 + 240; return default;}

        /// <summary>
        /// The pair enumerator is disposed before the step leaves with exit kind 6, so it is
        /// released on this exit path too.
        /// </summary>
        private static void ConcurrentDictionaryAcquiringAllLocksBeep(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> i, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> j, ref string k, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc>.Enumerator enumerator, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc m, ref IsInterfacegetUtcDateTime.setCurrencySymbolStloc n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] parts, ref int partIndex, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) @as, ref string at, ref Exception au, ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay, ref string az, ref CancellationToken ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {pairEnumerator.Dispose(); exitKind = 6;}
        
    
        /// <summary>
        /// Branches on the match result. A match gives 154, and no match gives 153.
        /// </summary>
        private static bool GenericExecuteGREGORIANMEFRENCH(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol typeSymbol, ref bool candidateFlag, ref bool matchFlag, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol currentSymbol, ref INamedTypeSymbol selectedSymbol, ref bool r, ref Exception s, ref string t, string u)
        {nextState = (matchFlag ? 1 : 0) * 1 + 153; return default;}
        
    
        /// <summary>
        /// Returns the CsCartoon2 bitmap from the project's resources, with exit kind 0 as for the
        /// other value-returning steps.
        /// </summary>
        private static Bitmap SEPDateHasSameLocalValues(ref int nextState, ref int exitKind, ref int resumeState)
        {exitKind = 0; return Properties.Resources.CsCartoon2;}
        

        /// <summary>
        /// Sets exit kind 3 without touching nextState or resumeState.
        /// </summary>
        private static void TYPEKINDFDisplayBind(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, CodeIDECSharpComponent p)
        {exitKind = 3;}


        /// <summary>
        /// Separates the case where no enumerator was ever obtained, which goes to 430, from the
        /// case where one exists and goes to 429.
        /// </summary>
        private static bool getDefaultLastImmediateValue(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser h, ref IEnumerator<string> enumerator, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {nextState = (enumerator != null ? 0 : 1) * 1 + 429; return default;}
        

        /// <summary>
        /// Leaves with exit kind 3 and records 413 as the step to resume at. Like the other exit
        /// steps it leaves nextState unchanged.
        /// </summary>
        private static bool CreateDigestgetModules(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref CancellationToken l, ref ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IReader p)
        {exitKind = 3; resumeState = 413; return default;}
        

        /// <summary>
        /// Sets exit kind 0 with no returned value.
        /// </summary>
        private static void getTargetSchedulerEnumInstallationReferences(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, CodeIDECSharpComponent p)
        {exitKind = 0;}


        /// <summary>
        /// Moves unconditionally to step 202.
        /// </summary>
        private static void getSourcesetVersion(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] g, ref int paramIndex, ref int dataIndex, ref object value, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> v, ref int w, ref int x, ref GH_ParamAccess access, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        => nextState = 202;

        /// <summary>
        /// paramIndex must lie within the range of the component's parameter collection or the
        /// indexer throws. Item access goes to 191; list or tree access gives 1 * 3 + 191 = 194.
        /// </summary>
        private static void getNextChannelSinkSecurityException(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] g, ref int paramIndex, ref int dataIndex, ref object value, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<IsInterfacegetUtcDateTime.setCurrencySymbolStloc> v, ref int w, ref int x, ref GH_ParamAccess access, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {nextState = ((component.CopyToAsyncInternaldTypeLibTypeAttribute[paramIndex].Access == GH_ParamAccess.item ?  0 : 1) * 3 + 191);}
    }
}

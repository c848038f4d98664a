/*
 * Static step functions for CodeIDECSharpComponent, each running one small piece of a larger
 * routine. The pieces include reading a file's lines, stepping through them, finding assembly
 * locations, reading the declared type of a Roslyn parameter, finding a public property getter and
 * checking a parameter's access. The routine's locals travel between steps as ref parameters, so a
 * value one step stores (lines, lineIndex, parameterName, access) is what a later step reads. Each
 * step hands on control by writing an integer into state, or by setting flow. A branch is computed
 * as a 0/1 flag times an offset plus a base, so the same step can lead to one of two numbers.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.Reflection;

using Grasshopper;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using Grasshopper.Kernel.Data;
using System.IO;
using System.CodeDom.Compiler;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel.Attributes;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp;
using System.Collections.Immutable;
using Eto.Forms;
using Python.Runtime;
using System.Text.Json;

using NuGet;
using NuGet.Protocol;
using NuGet.Packaging;
using NuGet.Configuration;
using NuGet.Versioning;
using NuGet.Protocol.Core.Types;
using NuGet.Common;
using System.Runtime.Loader;
using GrasshopperIO;
using GhostWriter.src;
using static GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection;
using static GhostWriter.GhostWriterForm;
using GhostWriter.Properties;
using System.Reflection.Metadata;
using System.Text.Json.Nodes;
using System.Runtime.InteropServices;
using System.Xml;
using static GhostWriter.src.MDPOLICYCREATESECRET;
using static GhostWriter.src.SetuplocalDirectoryheFacebook;
using static GhostWriter.src.GMCoordinateSystem;
using static GhostWriter.src.EmotionOverload;
using static GhostWriter.src.AttributeOps;
using static GhostWriter.src.NoFuzzClose;
using static GhostWriter.src.IDataAccessCodeIDESource;
using static GhostWriter.src.ValueConverterReadData;
using System.Reflection.Metadata.Ecma335;
using System.Threading.Channels;
using static GhostWriter.src.ConversionInetBindingInterface;
using System.Diagnostics.Eventing.Reader;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets up the text cursor for the routine. A zero-length char array is stored boxed, text
        /// becomes a string built from that array, and index starts at 0. Control then moves to
        /// step 323. No other ref parameter is read or changed, so earlier values in them survive
        /// this step.
        /// </summary>
        private static void RootHiddenObjectUrl(ref int state, ref int flow, ref int spare, Exception d, ref string e, ref Exception f, ref object boxed, ref bool i, ref List<DependentOSDataThreadPriority> j, ref List<DependentOSDataThreadPriority> k, ref string l, ref List<DependentOSDataThreadPriority>.Enumerator m, ref DependentOSDataThreadPriority n, ref DependentOSDataThreadPriority o, ref DefaultInterpolatedStringHandler p, ref string text, ref int index, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            char[] emptyChars = new char[0];
            object boxedChars = emptyChars;
            boxed = boxedChars;
            string emptyText = new string(emptyChars);
            text = emptyText;
            int startIndex = 0;
            index = startIndex;
            state = 323;
        }

        /// <summary>
        /// Starts work on one file, taking its path from fileEnumerator.Current. The enumerator
        /// must already be on an element (MoveNext returned true) for Current to be a real path.
        /// Each call creates new keptLines and otherLines lists, so lines from one file never mix
        /// into the lists of the file before. The file's lines are read into lines and lineIndex is
        /// reset to 0 before moving to step 258.
        /// </summary>
        private static string ThreadInterruptedExceptiongetMaxDegreeOfParallelism(ref int state, ref int flow, ref int spare, Exception d, ref VolumeLabelArgMapper e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator fileEnumerator, ref List<string> keptLines, ref List<string> otherLines, ref string[] lines, ref int lineIndex, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // File.ReadAllLines loads the whole file at once and throws, for example on a missing
            // file or a denied path. Nothing in this step catches that.
            string[] fileLines = File.ReadAllLines(fileEnumerator.Current);
            List<string> newKeptLines = new List<string>();
            keptLines = newKeptLines;
            List<string> newOtherLines = new List<string>();
            otherLines = newOtherLines;
            string[] readLines = fileLines;
            lines = readLines;
            int firstIndex = 0;
            lineIndex = firstIndex;
            state = 258;
            // The returned string is always default. The real output of the step is what it left
            // in the ref parameters and state.
            string result = default;
            return result;
        }

        /// <summary>
        /// Picks the next step from the component's getUseNewMaxArraySizeSetting value. That value
        /// is compared with text built from a zero-length char array. If they differ, isEmpty is 0
        /// and next is 0*1+9 = 9. If they are equal, next is 1*1+9 = 10. A null setting also
        /// differs from that text, so it takes step 9, the same as any non-empty value.
        /// </summary>
        private static string SideBySidegetPropagationFlags(ref int state, ref int flow, ref int spare, ref object boxed, ref string e, CodeIDECSharpComponent component)
        {
            string setting = component.getUseNewMaxArraySizeSetting;
            char[] emptyChars = new char[0];
            object boxedChars = emptyChars;
            boxed = boxedChars;
            int isEmpty;
            if (setting != new string(emptyChars)) isEmpty = 0; else
            {
                isEmpty = 1;
            }
            int next = isEmpty * 1 + 9;
            state = next;
            string result = default;
            return result;
        }
        
        /// <summary>
        /// Disposes the enumerator over string pairs and sets flow to 4. It leaves state alone, so
        /// the step that follows depends on what flow 4 stands for in the routine. The enumerator
        /// must not be read after this call.
        /// </summary>
        private static List<string> AssemblyAttributesGoHereSMsetCachePath(ref int state, ref int flow, ref int spare, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            pairEnumerator.Dispose();
            flow = 4;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Sets flow to 0 and returns false. Both ref arguments d and e are left as they were.
        /// </summary>
        private static bool GetUnderlyingObjectSetSwitch(ref int state, ref int flow, ref int spare, ref CodeIDEScriptBase d, ref BoundingBox e, CodeIDECSharpComponent f)
        {
            bool result = false;
            flow = 0;
            return result;
        }
        
        /// <summary>
        /// Branches on whether filePath names an existing file. If it does, the flag is 1 and next
        /// is 42. If not, next is 41. File.Exists returns false rather than throwing for a null,
        /// empty or malformed path, so those cases also go to 41.
        /// </summary>
        private static void GenericsTYPEFLAGFREPLACEABLE(ref int state, ref int flow, ref int spare, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string filePath, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
        {
            int next = (File.Exists(filePath) ? 1 : 0) * 1 + 41;
            state = next;
        }
        
        private static void viewUtfXml(ref int state, ref int flow, ref int spare, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<DependentOSDataThreadPriority> j, ref List<DependentOSDataThreadPriority> k, ref string l, ref List<DependentOSDataThreadPriority>.Enumerator m, ref DependentOSDataThreadPriority n, ref DependentOSDataThreadPriority o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Only sets flow to 0. Every other ref parameter, including state, is passed through
            // untouched.
            flow = 0;
        }

        /// <summary>
        /// Stores the on-disk location of the assembly that defines GH_Component in
        /// grasshopperPath, then continues at step 70.
        /// </summary>
        private static void ApplicationTrustCollectionCapsLockOn(ref int state, ref int flow, ref int spare, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string grasshopperPath, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            string location = typeof(GH_Component).Assembly.Location;
            grasshopperPath = location;
            state = 70;
        }
        
        /// <summary>
        /// Hands back message exactly as it came in and sets flow to 0. The diagnostics argument is
        /// not read here.
        /// </summary>
        private static string OSINFOARRAYComMemberType(ref int state, ref int flow, ref int spare, ref List<Diagnostic> d, ref object e, ref string message, ref DefaultInterpolatedStringHandler g, IEnumerable<Diagnostic> i)
        {
            string result = message;
            flow = 0;
            return result;
        }
        
        /// <summary>
        /// Branches on found. True gives 1*1+470 = 471, false gives 470.
        /// </summary>
        private static void SortedListDebugViewCMSTIMEUNITTYPEDAYS(ref int state, ref int flow, ref int spare, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool found, ref System.Collections.IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            int next = (found ? 1 : 0) * 1 + 470;
            state = next;
        }

        /// <summary>
        /// Branches on whether a type symbol was found. A null typeSymbol gives 0*-5+132 = 132. A
        /// non-null one gives 1*-5+132 = 127. The negative offset means the found case continues at
        /// the lower-numbered step. The returned bool is always default.
        /// </summary>
        private static bool VTDATEOSVERSIONINFO(ref int state, ref int flow, ref int spare, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol typeSymbol, ref bool s, ref Exception t, ref string u, string v)
        {
            int hasType;
            if (typeSymbol == null) hasType = 0; else
            {
                hasType = 1;
            }
            int next = hasType * -5 + 132;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Handles the parameter the syntax enumerator is currently on. It records the
        /// ParameterSyntax, its identifier token and the token's text as parameterName. It then
        /// asks the semantic model for the parameter's declared symbol and stores that symbol's
        /// Type. Access starts as item for every parameter, and a later step can change it.
        /// </summary>
        private static List<DependentOSDataThreadPriority> ISODecoderLoadHint(ref int state, ref int flow, ref int spare, ref List<DependentOSDataThreadPriority> d, ref string e, ref string[] f, ref object g, ref CancellationToken cancellationToken, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel semanticModel, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            ParameterSyntax currentParameter = parameterEnumerator.Current;
            parameter = currentParameter;
            SyntaxToken currentIdentifier = parameter.Identifier;
            identifier = currentIdentifier;
            string name = identifier.Text;
            parameterName = name;
            SemanticModel model = semanticModel;
            ParameterSyntax syntax = parameter;
            // The token is reset to default before the lookup, so the symbol query cannot be
            // cancelled through this value.
            cancellationToken = default(CancellationToken);
            ITypeSymbol declaredType = Microsoft.CodeAnalysis.CSharp.CSharpExtensions.GetDeclaredSymbol(model, syntax, cancellationToken).Type;
            parameterType = declaredType;
            GH_ParamAccess itemAccess = GH_ParamAccess.item;
            access = itemAccess;
            // In Roslyn, arrays and pointers are not INamedTypeSymbol. For them the cast gives
            // null, namedType is null and next is 1*1+158 = 159. Named types such as List<int> or
            // Point3d keep the cast result and go to 158.
            INamedTypeSymbol asNamedType = parameterType as INamedTypeSymbol;
            namedType = asNamedType;
            int isNotNamed;
            if (namedType != null) isNotNamed = 0; else
            {
                isNotNamed = 1;
            }
            int next = isNotNamed * 1 + 158;
            state = next;
            List<DependentOSDataThreadPriority> result = default;
            return result;
        }
        
        /// <summary>
        /// Stores the location of the assembly that defines CodeIDEScriptBase in scriptBasePath. A
        /// non-null path gives 0*5+97 = 97. A null path gives 1*5+97 = 102.
        /// </summary>
        private static List<string> DisableSearchDSEnumFiles(ref int state, ref int flow, ref int spare, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string scriptBasePath, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            string location = typeof(CodeIDEScriptBase).Assembly.Location;
            scriptBasePath = location;
            int isMissing;
            if (scriptBasePath != null) isMissing = 0; else
            {
                isMissing = 1;
            }
            int next = isMissing * 5 + 97;
            state = next;
            List<string> result = default;
            return result;
        }

        private static bool ToUnixTimeMillisecondsUCOMIConnectionPoint(ref int state, ref int flow, ref int spare, ref CodeIDEScriptBase d, CodeIDECSharpComponent component, IGH_PreviewArgs f)
        {
            // Branches on the component's StringToIntAssignPrimary flag. True gives 224, false
            // gives 223. The preview arguments are not read.
            int next = (component.StringToIntAssignPrimary ? 1 : 0) * 1 + 223;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Looks for a public instance property called propertyName on type and takes its getter.
        /// GetGetMethod() with no argument returns only a public get accessor. The null-conditional
        /// turns both a missing property and a missing public getter into a null getter. Found
        /// gives 0*2+235 = 235, not found gives 237. GetProperty throws AmbiguousMatchException if
        /// more than one property matches the name.
        /// </summary>
        private static bool OngetAssembly(ref int state, ref int flow, ref int spare, ref MethodInfo getter, Type type, string propertyName)
        {
            MethodInfo getMethod = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public)?.GetGetMethod();
            getter = getMethod;
            int isMissing;
            if (getter != null) isMissing = 0; else
            {
                isMissing = 1;
            }
            int next = isMissing * 2 + 235;
            state = next;
            bool result = default;
            return result;
        }
        
        private static void DecoderReplacementFallbackCancellationToken(ref int state, ref int flow, ref int spare, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // Does nothing except jump to step 75.
            state = 75;
        }

        private static void ReverseDescriptionMetadataProduct(ref int state, ref int flow, ref int spare, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<DependentOSDataThreadPriority> j, ref List<DependentOSDataThreadPriority> k, ref string l, ref List<DependentOSDataThreadPriority>.Enumerator m, ref DependentOSDataThreadPriority n, ref DependentOSDataThreadPriority o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string typeText, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string typeName, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Resolves typeText through UnicodeClassTypeUnion.FormatNoVersionFlattenHierarchy and
            // keeps only the Name of the result. Because of the ?. operator, a null result leaves
            // typeName null instead of throwing.
            string name = UnicodeClassTypeUnion.FormatNoVersionFlattenHierarchy(typeText)?.Name;
            typeName = name;
            int isMissing;
            // A resolved name continues at 319. A null name continues at 320.
            if (typeName != null) isMissing = 0; else
            {
                isMissing = 1;
            }
            int next = isMissing * 1 + 319;
            state = next;
        }
        
        private static void PiAddArray(ref int state, ref int flow, ref int spare, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<DependentOSDataThreadPriority> j, ref List<DependentOSDataThreadPriority> k, ref string l, ref List<DependentOSDataThreadPriority>.Enumerator m, ref DependentOSDataThreadPriority n, ref DependentOSDataThreadPriority o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> items, ref List<string> ao, ref string[] ap, ref int aq, ref string item, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Appends item to items. List.Add keeps duplicates and nulls, so the same string can
            // appear more than once. Then moves to step 349.
            items.Add(item);
            state = 349;
        }
        
        private static string FromBaseTransformREDocument(ref int state, ref int flow, ref int spare, Exception d, ref VolumeLabelArgMapper e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] lines, ref int lineIndex, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Loop test over the lines read from the file. While lineIndex < lines.Length, next is
            // 1*-6+259 = 253. Once the index reaches the end, next is 259. For example, with 3
            // lines, lineIndex 0, 1 and 2 each lead to 253, and 3 leads to 259. An empty file goes
            // to 259 at once.
            int next = (lineIndex < lines.Length ? 1 : 0) * -6 + 259;
            state = next;
            string result = default;
            return result;
        }

        private static void getBackgroundColorLoaderOptimizationAttribute(ref int state, ref int flow, ref int spare, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<DependentOSDataThreadPriority> parameters, ref int index, ref int y, ref GH_ParamAccess access, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Reads the access mode of the parameter at position index. The index must be within
            // parameters, or List indexing throws ArgumentOutOfRangeException.
            GH_ParamAccess parameterAccess = parameters[index].Access;
            access = parameterAccess;
            int isNotItem;
            // Item access gives 0*1+199 = 199. Any other GH_ParamAccess value, list or tree, gives
            // 200.
            if (access == GH_ParamAccess.item) isNotItem = 0; else
            {
                isNotItem = 1;
            }
            int next = isNotItem * 1 + 199;
            state = next;
        }
        
        private static void getScheduledTasksgetKeyChar(ref int state, ref int flow, ref int spare, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<DependentOSDataThreadPriority> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess ad)
        {
            int hasMethod;
            // Branches on whether the component's ArgumentInvalidRegistryViewCheckEscape is set.
            // Null gives 196, non-null gives 197.
            if (component.ArgumentInvalidRegistryViewCheckEscape == null) hasMethod = 0; else
            {
                hasMethod = 1;
            }
            int next = hasMethod * 1 + 196;
            state = next;
        }
    }
}

/*
 * Holds the individual steps of a state machine for a Grasshopper component that compiles and runs
 * C# script code with Roslyn. Each static method does one small piece of work on variables passed
 * by ref. It then either stores the number of the following step in nextState, or sets control
 * (and sometimes resumeState) for whatever drives the steps. The steps inspect script method
 * parameters through a semantic model, compare a class's base type with a given symbol, walk
 * output parameters and write values to IGH_DataAccess, collect string parts, look up property
 * getters, and check file and assembly paths. All shared data travels through the ref parameters,
 * so a value one step writes reaches later steps only if the same variables are passed again. The
 * order of steps is fixed by the state numbers they compute.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent: CodeIDEBaseComponent
    {
        #region Methods

        /// <summary>
        /// Reads the parameter the enumerator currently points at, so MoveNext must already have
        /// returned true. It stores the parameter's syntax node, identifier token and name text,
        /// and asks the semantic model for the declared symbol's type. Access is reset to item and
        /// the type is tested for being a named type. The returned list is always null; the useful
        /// outputs are the ref variables and nextState.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> mdataParamDef(ref int nextState, ref int control, ref int resumeState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d, ref string e, ref string[] f, ref object g, ref CancellationToken cancellationToken, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel semanticModel, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent component)
        {
            var current = parameterEnumerator.Current;
            parameter = current;
            var identifierToken = parameter.Identifier;
            identifier = identifierToken;
            var identifierText = identifier.Text;
            parameterName = identifierText;
            var model = semanticModel;
            var syntax = parameter;
            // The token is reset to its default, so the symbol lookup below cannot be cancelled.
            cancellationToken = default;
            // GetDeclaredSymbol on a ParameterSyntax yields the parameter symbol, and .Type is the
            // type written in the script's method signature.
            var declaredType = Microsoft.CodeAnalysis.CSharp.CSharpExtensions.GetDeclaredSymbol(model, syntax, cancellationToken).Type;
            parameterType = declaredType;
            // Each parameter starts with item access; the value is set before the type is
            // examined, so a previous parameter's access never carries over.
            var defaultAccess = GH_ParamAccess.item;
            access = defaultAccess;
            // Array types are IArrayTypeSymbol rather than INamedTypeSymbol, so for them this cast
            // gives null.
            var named = parameterType as INamedTypeSymbol;
            namedType = named;
            int branch;
            if (namedType != null) branch = 0; else
            {
                branch = 1;
            }
            // A named type gives branch 0 and state 153. Any other type, such as an array, gives
            // branch 1 and state 154.
            var next = branch * 1 + 153;
            nextState = next;
            List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> result = default;
            return result;
        }

        /// <summary>
        /// Sends the computed value at outputIndex to the output slot with the same index, then
        /// moves on to state 228. outputIndex has to be inside both outputValues and the
        /// component's outputs, because it indexes both.
        /// </summary>
        private static void TargetMethodsJScript(ref int nextState, ref int control, ref int resumeState, Exception d, ref object e, ref object[] outputValues, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref int paramIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            dataAccess.SetData(outputIndex, outputValues[outputIndex]);
            nextState = 228;
        }

        /// <summary>
        /// Pass-through step that changes no data and only moves to state 173.
        /// </summary>
        private static void SoapYearMonthMoreData(ref int nextState, ref int control, ref int resumeState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int paramIndex, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            nextState = 173;
        }

        /// <summary>
        /// Looks up a public instance property called propertyName on the given type and stores its
        /// getter in getter. getter ends up null when no such property exists or when it has no
        /// public get accessor, because GetGetMethod() without arguments returns only public
        /// accessors. The return value is always false; the outcome is carried by getter and
        /// nextState.
        /// </summary>
        private static bool coreNewLineWaitDelegate(ref int nextState, ref int control, ref int resumeState, ref MethodInfo getter, Type type, string propertyName)
        {
            var property = type.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public);
            var getMethod = property?.GetGetMethod();
            getter = getMethod;
            int branch;
            if (getter != null) branch = 0; else
            {
                branch = 1;
            }
            // A getter gives 0*2+259 = 259; a missing getter gives 1*2+259 = 261.
            var next = branch * 2 + 259;
            nextState = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Passes text to the component's IsSubsetOfLdcI. Instead of writing nextState, it sets
        /// control to 5 and records 458 as the state to resume at.
        /// </summary>
        private static void INVOCATIONFLAGSFIELDSPECIALCASTYearDefault(ref int nextState, ref int control, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string text, ref string j, ref Exception k, CodeIDECSharpComponent component)
        {
            component.IsSubsetOfLdcI(text);
            control = 5;
            resumeState = 458;
        }

        /// <summary>
        /// Branches on whether the component's DependentOSMetadataServicePackMinorRFCPattern
        /// collection exists. Null leads to state 167 and non-null to 168.
        /// </summary>
        private static void UseLegacyPathHandlingGetAppId(ref int nextState, ref int control, ref int resumeState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int paramIndex, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            int branch;
            if (component.DependentOSMetadataServicePackMinorRFCPattern == null) branch = 0; else
            {
                branch = 1;
            }
            var next = branch * 1 + 167;
            nextState = next;
        }

        /// <summary>
        /// Reads how the output parameter at paramIndex takes data. Item access leads to state 223,
        /// while list or tree access leads to 224, so those outputs can be written differently from
        /// single items.
        /// </summary>
        private static void GetKeyGetItem(ref int nextState, ref int control, ref int resumeState, Exception d, ref object e, ref object[] outputValues, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref int paramIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            var paramAccess = outputParams[paramIndex].Access;
            access = paramAccess;
            int branch;
            if (access == GH_ParamAccess.item) branch = 0; else
            {
                branch = 1;
            }
            var next = branch * 1 + 223;
            nextState = next;
        }

        /// <summary>
        /// Does no work; it only moves to state 291 and returns null.
        /// </summary>
        private static string GetDeclaredStaticMethodsetGenerated(ref int nextState, ref int control, ref int resumeState, Exception d, ref CodeIDECSharpComponent.GetEventTokenCheckSubTreePermission e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> matches, ref string[] parts, ref int partIndex, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> results, ref string part, ref string w, ref string x, ref List<string> y, string z)
        {
            nextState = 291;
            string result = default;
            return result;
        }

        /// <summary>
        /// Advances paramIndex and loops while more entries remain in the component's
        /// DependentOSMetadataServicePackMinorRFCPattern. That collection must be non-null here
        /// because its Count is read.
        /// </summary>
        private static void SoapPositiveIntegerINVOCATIONFLAGSCONTAINSSTACKPOINTERS(ref int nextState, ref int control, ref int resumeState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int paramIndex, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            var incremented = paramIndex + 1;
            paramIndex = incremented;
            // With Count 3: index 1 becomes 2, which is below 3, so 1*-9+194 = 185 repeats the
            // loop; index 2 becomes 3, so 0*-9+194 = 194 leaves it.
            var next = (paramIndex < component.DependentOSMetadataServicePackMinorRFCPattern.Count ? 1 : 0) * -9 + 194;
            nextState = next;
        }

        /// <summary>
        /// Forwards the preview arguments to the script's DrawViewportWires, then returns true and
        /// sets control to 0. The script variable must already hold an instance, or the call
        /// throws.
        /// </summary>
        private static bool RunningContinuationListCheckKeyReadPermission(ref int nextState, ref int control, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs previewArgs)
        {
            script.DrawViewportWires(previewArgs);
            bool result = true;
            control = 0;
            return result;
        }

        /// <summary>
        /// Chooses between two states depending on whether any matches were collected. The result
        /// is always null.
        /// </summary>
        private static string CMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIEDCanceled(ref int nextState, ref int control, ref int resumeState, Exception d, ref CodeIDECSharpComponent.GetEventTokenCheckSubTreePermission e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> matches, ref string[] parts, ref int partIndex, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> results, ref string part, ref string w, ref string x, ref List<string> y, string z)
        {
            // Non-empty matches give ((1-1)*-1)+290 = 290. An empty list gives ((0-1)*-1)+290 =
            // 291.
            var next = ((matches.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 290;
            nextState = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Loop test over parts: state 277 while partIndex is still inside the array, 283 once all
        /// parts are handled. The result is always null.
        /// </summary>
        private static string KeyContainerPermissionFlagsAssignPrimaryToken(ref int nextState, ref int control, ref int resumeState, Exception d, ref CodeIDECSharpComponent.GetEventTokenCheckSubTreePermission e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> matches, ref string[] parts, ref int partIndex, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> results, ref string part, ref string w, ref string x, ref List<string> y, string z)
        {
            // For parts of length 2 and partIndex 1: 1*-6+283 = 277. For partIndex 2: 0*-6+283 =
            // 283.
            var next = (partIndex < parts.Length ? 1 : 0) * -6 + 283;
            nextState = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Checks whether the class's direct base type is the given base symbol.
        /// SymbolEqualityComparer.Default compares symbols without regard to nullable annotations.
        /// A match goes to state 124 and anything else to 125. Only the immediate base is compared,
        /// not base types further up. The return value is always false.
        /// </summary>
        private static bool UnmanagedExportCOMServerFlags(ref int nextState, ref int control, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol classSymbol, ref bool s, ref Exception t, ref string u, string v)
        {
            int branch;
            if (SymbolEqualityComparer.Default.Equals(classSymbol.BaseType, baseSymbol)) branch = 0; else
            {
                branch = 1;
            }
            var next = branch * 1 + 124;
            nextState = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Tests whether name is already in names, using the list's default case-sensitive string
        /// equality. A name not yet present goes to state 371 and a present one goes to 372.
        /// </summary>
        private static void GetEncodingsSwitchWrappers(ref int nextState, ref int control, ref int resumeState, Exception d, ref string e, ref Exception f, ref object scratch, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string buffer, ref int length, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> names, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string name, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            int next = (names.Contains(name) ? 1 : 0) * 1 + 371;
            nextState = next;
        }

        /// <summary>
        /// Appends the current part to results, moves partIndex forward and loops while parts
        /// remain. The result is always null.
        /// </summary>
        private static string XmlSegmentStoreOperationUninstallDeployment(ref int nextState, ref int control, ref int resumeState, Exception d, ref CodeIDECSharpComponent.GetEventTokenCheckSubTreePermission e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> matches, ref string[] parts, ref int partIndex, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> results, ref string part, ref string w, ref string x, ref List<string> y, string z)
        {
            results.Add(part);
            var incremented = partIndex + 1;
            partIndex = incremented;
            // With two parts: after the first, partIndex is 1, giving 1*-6+301 = 295 to continue;
            // after the second, partIndex is 2, giving 0*-6+301 = 301 to finish.
            var next = (partIndex < parts.Length ? 1 : 0) * -6 + 301;
            nextState = next;
            string result = default;
            return result;
        }

        /// <summary>
        /// Advances the parameter enumerator. List enumerators are structs, so passing it by ref is
        /// what lets the advance persist in the caller's variable between steps.
        /// </summary>
        private static void ReferencedAssemblyContravariant(ref int nextState, ref int control, ref int resumeState, Exception d, ref string e, ref Exception f, ref object scratch, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string buffer, ref int length, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> names, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string name, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            // Another element gives 1*-2+327 = 325; the end of the list gives 327.
            int next = (paramEnumerator.MoveNext() ? 1 : 0) * -2 + 327;
            nextState = next;
        }

        /// <summary>
        /// Branches on whether a matching class was found: found goes to state 130, not found to
        /// 128. The return value is always false.
        /// </summary>
        private static bool GetParametersStindI(ref int nextState, ref int control, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol classSymbol, ref bool s, ref Exception t, ref string u, string v)
        {
            int next = (found ? 1 : 0) * 2 + 128;
            nextState = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Resets the text-building state before state 355: scratch gets a new empty char array,
        /// buffer becomes the string built from it and length starts at zero.
        /// </summary>
        private static void NothingNativeStackRegister(ref int nextState, ref int control, ref int resumeState, Exception d, ref string e, ref Exception f, ref object scratch, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string buffer, ref int length, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> names, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string name, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            var chars = new char[0];
            var boxed = chars;
            scratch = boxed;
            var empty = new string(chars);
            buffer = empty;
            int zero = 0;
            length = zero;
            nextState = 355;
        }

        /// <summary>
        /// Only sets control to 3 and leaves nextState as it was, so the driver decides what
        /// happens next.
        /// </summary>
        private static void CallContextRemotingDataAddSystemAcl(ref int nextState, ref int control, ref int resumeState, Exception d, ref string e, ref Exception f, ref object scratch, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator paramEnumerator, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string buffer, ref int length, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> names, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string name, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            control = 3;
        }

        /// <summary>
        /// Checks whether the path held by the component names an existing file: present goes to
        /// state 418, absent to 419. File.Exists returns false rather than throwing for a null,
        /// empty or malformed path and when the file cannot be accessed. The return value is always
        /// false.
        /// </summary>
        private static bool SynchronizedClientContextSinkAddRule(ref int nextState, ref int control, ref int resumeState, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent component, GH_IReader reader)
        {
            int branch;
            if (File.Exists(component.RecordThrowExceptionIfDisposedCancellationTokenSource)) branch = 0; else
            {
                branch = 1;
            }
            var next = branch * 1 + 418;
            nextState = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Takes the on-disk location of the assembly that defines CodeIDEScriptBase. A non-null
        /// path goes to state 66 and null goes to 69.
        /// </summary>
        private static void AssemblyNameAnsiBStr(ref int nextState, ref int control, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string assemblyPath, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent component)
        {
            var location = typeof(CodeIDEScriptBase).Assembly.Location;
            assemblyPath = location;
            int branch;
            if (assemblyPath != null) branch = 0; else
            {
                branch = 1;
            }
            var next = branch * 3 + 66;
            nextState = next;
        }

        /// <summary>
        /// Advances paramIndex and outputIndex together, so each output parameter stays paired with
        /// the value and data-access slot at the same index.
        /// </summary>
        private static void SynchronizationAttributeTypeInitializer(ref int nextState, ref int control, ref int resumeState, Exception d, ref object e, ref object[] outputValues, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref int paramIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int nextParam = paramIndex + 1;
            paramIndex = nextParam;
            int nextOutput = outputIndex + 1;
            outputIndex = nextOutput;
            // With two output parameters: after the first, the index is 1, giving 1*-8+230 = 222
            // to continue; after the second, it is 2, giving 230 to stop.
            var next = (paramIndex < outputParams.Count ? 1 : 0) * -8 + 230;
            nextState = next;
        }

        /// <summary>
        /// Does no work; it only moves to state 132 and returns false.
        /// </summary>
        private static bool signmtime(ref int nextState, ref int control, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol classSymbol, ref bool s, ref Exception t, ref string u, string v)
        {
            nextState = 132;
            bool result = default;
            return result;
        }

        /// <summary>
        /// A null or empty value in the component's StateManagerRunningStateUnSafeCharBuffer leads
        /// to state 201; any other text leads to 200.
        /// </summary>
        private static void IsTerminatingICustomQueryInterface(ref int nextState, ref int control, ref int resumeState, Exception d, ref object e, ref object[] outputValues, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputParams, ref int paramIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int next = (string.IsNullOrEmpty(component.StateManagerRunningStateUnSafeCharBuffer) ? 1 : 0) * 1 + 200;
            nextState = next;
        }

        #endregion
    }
}

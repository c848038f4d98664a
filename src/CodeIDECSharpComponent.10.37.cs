/*
 * Each static helper here carries out one small step of a larger CodeIDECSharpComponent routine.
 * It reads and writes the caller's locals through ref parameters, may touch the component instance
 * passed as codeIDECSharpComponent, and then writes a step number into num or a value into num2.
 * The helpers keep no fields of their own, so all shared state lives in the caller's variables and
 * in the component, and a step only works once the steps that fill its inputs have run. Among the
 * steps: walking a method's parameters with Roslyn syntax and semantic data, sizing and filling
 * argument arrays from DestroyStructureN entries, comparing Grasshopper input parameters by
 * runtime type, and reading the Grasshopper assembly path. Most methods with a return type hand
 * back a default value, so their real output goes through the ref parameters.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;


using Grasshopper;
using Grasshopper.Kernel;
using System.Text.Json;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp;
using System.Linq;
using Microsoft.CodeAnalysis.Scripting;

using System.Threading;
using System.Xml.Linq;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using System.Runtime.CompilerServices;
using System.Collections.Immutable;
using GhostWriter.Properties;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branches on whether xmlNode3 is set and writes the next step number into num. The flag
        /// num4 is 0 for a non-null node and 1 for null, so the formula below can only yield one of
        /// two fixed targets; none of the other XML arguments are read here.
        /// </summary>
        private static void IMPLTYPEFLAGFSOURCECurrentInfo(ref int num, ref int num2, ref int num3, Exception exception, ref object obj, ref string text, ref string text2, ref string text3, ref string text4, ref System.Xml.XmlDocument xmlDocument, ref System.Xml.XmlNode xmlNode, ref string text5, ref bool flag, ref System.Collections.IEnumerator enumerator, ref System.Xml.XmlNode xmlNode2, ref System.Xml.XmlAttribute xmlAttribute, ref System.Xml.XmlNode xmlNode3, ref IDisposable disposable, ref System.Xml.XmlElement xmlElement, ref System.Xml.XmlAttribute xmlAttribute2, ref System.Xml.XmlElement xmlElement2, ref System.Xml.XmlElement xmlElement3, ref string text6, ref Exception ex, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num4;
            if (xmlNode3 != null)
            {
                num4 = 0;
            }
            else
            {
                num4 = 1;
            }
            // Worked values: a non-null xmlNode3 gives 0 * 3 + 455 = 455, and a null one gives 1 *
            // 3 + 455 = 458.
            int num5 = num4 * 3 + 455;
            num = num5;
        }
        /// <summary>
        /// Stores one argument value into array2 at slot num5 and moves on to step 212. array2 must
        /// already be allocated, as getHashMetadataTokenType does from the filtered
        /// DestroyStructureN count. num5 must lie inside the array or the assignment throws
        /// IndexOutOfRangeException, and num5 is not advanced here.
        /// </summary>
        private static void CustomAttributeFormatExceptiongetAllData(ref int num, ref int num2, ref int num3, Exception exception, ref object obj, ref object[] array, ref object[] array2, ref int num4, ref int num5, ref object value, ref Type type, ref object obj2, ref System.Reflection.MethodInfo methodInfo, ref object[] array3, ref System.Reflection.MethodInfo methodInfo2, ref object obj3, ref Type type2, ref object obj4, ref System.Reflection.MethodInfo methodInfo3, ref object[] array4, ref object[] array5, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref int num6, ref int num7, ref GH_ParamAccess gh_ParamAccess, ref System.Reflection.TargetInvocationException ex, ref Exception ex2, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess DA)
        {
            array2[num5] = value;
            num = 212;
        }
        /// <summary>
        /// Checks whether the input parameter at position num4 has exactly the runtime type held in
        /// type, and picks the next step from the answer. num4 must be a valid index into
        /// Params.Input; AddFullTrustAssemblygetid performs the matching num4 &lt; Input.Count
        /// test.
        /// </summary>
        private static void SearchDataRightCtrlPressed(ref int num, ref int num2, ref int num3, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list2, ref int num4, ref int num5, ref System.Type type, ref IGH_Param igh_Param, ref object obj, ref IGH_Param igh_Param2, ref int num6, ref int num7, ref System.Type type2, ref IGH_Param igh_Param3, ref IGH_Param igh_Param4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num8;
            if (codeIDECSharpComponent.Params.Input[num4].GetType() != type)
            {
                num8 = 0;
            }
            else
            {
                num8 = 1;
            }
            // Exact type equality is used, not assignability, so a subclass of type counts as
            // different. A different type gives 0 * 1 + 178 = 178, and an equal one gives 1 * 1 +
            // 178 = 179.
            int num9 = num8 * 1 + 178;
            num = num9;
        }
        /// <summary>
        /// Resolves a System.Type for the DestroyStructureN entry at num5 through the helper in
        /// Properties.AccessTokenAudit and keeps it in type, the value SearchDataRightCtrlPressed
        /// compares against. It then tests whether num4 is still inside the component's input list.
        /// num5 must be a valid index into DestroyStructureN.
        /// </summary>
        private static void AddFullTrustAssemblygetid(ref int num, ref int num2, ref int num3, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list2, ref int num4, ref int num5, ref System.Type type, ref IGH_Param igh_Param, ref object obj, ref IGH_Param igh_Param2, ref int num6, ref int num7, ref System.Type type2, ref IGH_Param igh_Param3, ref IGH_Param igh_Param4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            Type type3 = Properties.AccessTokenAudit.ExceptionObjectCannotUnloadAppDomainException.EndOfStreamApplicationName(codeIDECSharpComponent.DestroyStructureN[num5].Type);
            type = type3;
            // The bound test is folded into arithmetic. In range gives (1 - 1) * -1 * 3 + 177 =
            // 177, and at or past Input.Count gives (0 - 1) * -1 * 3 + 177 = 180. With three
            // inputs, num4 = 2 leads to 177 and num4 = 3 leads to 180.
            int num8 = (((num4 < codeIDECSharpComponent.Params.Input.Count) ? 1 : 0) + -1) * -1 * 3 + 177;
            num = num8;
        }
        /// <summary>
        /// Resets per-run values before step 328. value receives a fresh zero-length char array,
        /// str5 the empty string built from it, and num6 a zero counter. Because these are ref
        /// parameters, the resets overwrite whatever an earlier pass left in the caller's locals.
        /// </summary>
        private static void forkJoinContextIDCreateSignature(ref int num, ref int num2, ref int num3, Exception exception, ref string text, ref Exception exception2, ref object value, ref bool flag, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list2, ref string str, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator enumerator, ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap item, ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap item2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text2, ref int num4, ref string str2, ref string str3, ref string str4, ref string s, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string text3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string text4, ref int num5, ref GH_ParamAccess gh_ParamAccess, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string str5, ref int num6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string str6, ref int num7, ref System.Collections.Generic.List<string> list3, ref System.Collections.Generic.List<string> list4, ref string[] array, ref int num8, ref string str7, ref string str8, ref string str9, ref string str10, ref ValueTuple<int, int> valueTuple, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string str11, ref string str12, ref XDocument xdocument, ref System.Collections.Generic.IEnumerator<string> enumerator2, ref string text5, ref string str13, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple2, ref string str14, ref Exception ex, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> immutableArray, ref string str15, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo methodInfo, ref Exception ex2, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            char[] value2 = new char[0];
            object obj = value2;
            value = obj;
            string value3 = new string(value2);
            str5 = value3;
            int num9 = 0;
            num6 = num9;
            num = 328;
        }
        /// <summary>
        /// Starts a walk over the parameters of the method declaration in methodDeclarationSyntax,
        /// which must be non-null. It clears the component's OtherLetterArgsIsArray to an empty
        /// string, takes the declaration's parameter list and stores a fresh enumerator for later
        /// steps, then jumps to step 164. GetExecutingAssemblyGetFieldOffset reads that
        /// enumerator's Current, and the returned list is always null.
        /// </summary>
        private static System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> InvokeTypeInfoGetTimeOfLastChange(ref int num, ref int num2, ref int num3, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref string str, ref string[] array, ref object value, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref System.Collections.Generic.Dictionary<string, string> dictionary, ref string str2, ref XDocument xdocument, ref SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken syntaxToken, ref string str3, ref ITypeSymbol typeSymbol, ref GH_ParamAccess gh_ParamAccess, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> immutableArray, ref bool flag, ref string str4, ref bool flag2, ref bool flag3, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            CodeIDECSharpComponent obj = codeIDECSharpComponent;
            char[] value2 = new char[0];
            object obj2 = value2;
            value = obj2;
            obj.OtherLetterArgsIsArray = new string(value2);
            SeparatedSyntaxList<ParameterSyntax> parameters = methodDeclarationSyntax.ParameterList.Parameters;
            separatedSyntaxList = parameters;
            // The enumerator is a struct, so it is kept through the ref parameter; advancing a
            // separate copy would not move the caller's position.
            SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator2 = separatedSyntaxList.GetEnumerator();
            enumerator = enumerator2;
            num = 164;
            return default(System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>);
        }
        /// <summary>
        /// Prepares argument arrays from the component's DestroyStructureN list using two
        /// predicates from InfogetItem.depHndBlockSize. array is sized by the count of entries
        /// passing the second predicate and array2 by the count passing the first. Both index
        /// counters, num4 and num5, start at zero before step 214.
        /// </summary>
        private static void getHashMetadataTokenType(ref int num, ref int num2, ref int num3, Exception exception, ref object obj, ref object[] array, ref object[] array2, ref int num4, ref int num5, ref object value, ref Type type, ref object obj2, ref System.Reflection.MethodInfo methodInfo, ref object[] array3, ref System.Reflection.MethodInfo methodInfo2, ref object obj3, ref Type type2, ref object obj4, ref System.Reflection.MethodInfo methodInfo3, ref object[] array4, ref object[] array5, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref int num6, ref int num7, ref GH_ParamAccess gh_ParamAccess, ref System.Reflection.TargetInvocationException ex, ref Exception ex2, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess DA)
        {
            // list2 keeps the entries passing the first predicate, but only its Count is used in
            // this step. If no entry passes, array2 has length zero, and a store such as the one
            // in CustomAttributeFormatExceptiongetAllData would then throw.
            System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list2 = codeIDECSharpComponent.DestroyStructureN
                .Where(InfogetItem.depHndBlockSize.PerefArgumentOutOfRangeIndex)
                .ToList();
            // This filtered list is built only to be counted, and its elements are discarded.
            object[] array6 = new object[codeIDECSharpComponent.DestroyStructureN
                .Where(InfogetItem.depHndBlockSize.TimeoutExceptionActivatedClientTypeEntry)
                .ToList().Count];
            array = array6;
            object[] array7 = new object[list2.Count];
            array2 = array7;
            int num8 = 0;
            num4 = num8;
            int num9 = 0;
            num5 = num9;
            num = 214;
        }
        /// <summary>
        /// Handles a parameter whose type is a generic named type. The first type argument becomes
        /// the element type in typeSymbol, and the access mode switches to GH_ParamAccess.tree,
        /// overriding the item default set in GetExecutingAssemblyGetFieldOffset, before step 160.
        /// namedTypeSymbol must have at least one type argument, since reading index 0 of an empty
        /// TypeArguments throws. For a Dictionary&lt;string, int&gt;, only string is kept.
        /// </summary>
        private static System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> NumDatesepgetMonthGenitiveNames(ref int num, ref int num2, ref int num3, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref string str, ref string[] array, ref object value, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref System.Collections.Generic.Dictionary<string, string> dictionary, ref string str2, ref XDocument xdocument, ref SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken syntaxToken, ref string str3, ref ITypeSymbol typeSymbol, ref GH_ParamAccess gh_ParamAccess, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> immutableArray, ref bool flag, ref string str4, ref bool flag2, ref bool flag3, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            ImmutableArray<ITypeSymbol> immutableArray2 = namedTypeSymbol.TypeArguments;
            immutableArray = immutableArray2;
            ITypeSymbol typeSymbol2 = immutableArray[0];
            typeSymbol = typeSymbol2;
            GH_ParamAccess gh_ParamAccess2 = GH_ParamAccess.tree;
            gh_ParamAccess = gh_ParamAccess2;
            num = 160;
            return default(System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>);
        }
        /// <summary>
        /// Only resets num2 to 0; num and every other ref argument are left as they were.
        /// </summary>
        private static void OrdinalRandomizedComparergetStructuralEqualityComparer(ref int num, ref int num2, ref int num3, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list2, ref int num4, ref int num5, ref System.Type type, ref IGH_Param igh_Param, ref object obj, ref IGH_Param igh_Param2, ref int num6, ref int num7, ref System.Type type2, ref IGH_Param igh_Param3, ref IGH_Param igh_Param4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            num2 = 0;
        }
        /// <summary>
        /// Appends str4 to list4 and moves to step 269. List&lt;string&gt; keeps duplicates, and a
        /// null str4 is added as a null entry. The string result is always null.
        /// </summary>
        private static string PortableOtherPunctuation(ref int num, ref int num2, ref int num3, Exception exception, ref InputEncodingCtorDelegate inputEncodingCtorDelegate, ref object value, ref string text, ref System.Collections.Generic.HashSet<string> hashSet, ref System.Collections.Generic.List<string> list, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref System.Collections.Generic.List<string> list2, ref System.Collections.Generic.List<string> list3, ref string[] array, ref int num4, ref string str, ref string str2, ref System.Collections.Generic.List<string>.Enumerator enumerator2, ref string str3, ref System.Collections.Generic.List<string> list4, ref System.Collections.Generic.List<string> list5, ref string str4, ref string str5, ref string str6, ref System.Collections.Generic.List<string> list6, string text2)
        {
            list4.Add(str4);
            num = 269;
            return default(string);
        }
        /// <summary>
        /// Always returns false and sets num2 to 0, without reading any other argument or touching
        /// num.
        /// </summary>
        private static bool UnsafeToStringICMS(ref int num, ref int num2, ref int num3, Exception exception, ref string text, ref object obj, ref System.Collections.Generic.HashSet<string> hashSet, ref TraceSynchronousWorkBeginPercentGroupSeparator.stateAssemblyTrademarkAttribute stateAssemblyTrademarkAttribute, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string str, ref string str2, ref bool flag, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            bool flag2 = false;
            num2 = 0;
            return flag2;
        }
        /// <summary>
        /// Records step 132 in num and returns false; none of the Roslyn or exception arguments are
        /// read.
        /// </summary>
        private static bool RegisterChannelRun(ref int num, ref int num2, ref int num3, Exception exception, ref object value, ref System.Threading.CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref System.Collections.Generic.List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool flag3, ref Exception ex, ref string str, string value2)
        {
            num = 132;
            return default(bool);
        }
        /// <summary>
        /// Reads the parameter under the enumerator started in InvokeTypeInfoGetTimeOfLastChange.
        /// Its identifier text goes to str3, and the semantic model supplies its declared type into
        /// typeSymbol. The access mode defaults to GH_ParamAccess.item. The step then checks
        /// whether the type is a named type, whose type arguments NumDatesepgetMonthGenitiveNames
        /// reads.
        /// </summary>
        private static System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> GetExecutingAssemblyGetFieldOffset(ref int num, ref int num2, ref int num3, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref string str, ref string[] array, ref object value, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref System.Collections.Generic.Dictionary<string, string> dictionary, ref string str2, ref XDocument xdocument, ref SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken syntaxToken, ref string str3, ref ITypeSymbol typeSymbol, ref GH_ParamAccess gh_ParamAccess, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> immutableArray, ref bool flag, ref string str4, ref bool flag2, ref bool flag3, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            ParameterSyntax parameterSyntax2 = enumerator.Current;
            parameterSyntax = parameterSyntax2;
            SyntaxToken identifier = parameterSyntax.Identifier;
            syntaxToken = identifier;
            string text = syntaxToken.Text;
            str3 = text;
            SemanticModel semanticModel2 = semanticModel;
            ParameterSyntax parameterSyntax3 = parameterSyntax;
            // A default CancellationToken means the symbol lookup cannot be cancelled. The token
            // is also written back to the caller's cancellationToken.
            cancellationToken = default(CancellationToken);
            ITypeSymbol type = semanticModel2.GetDeclaredSymbol(parameterSyntax3, cancellationToken).Type;
            typeSymbol = type;
            GH_ParamAccess gh_ParamAccess2 = GH_ParamAccess.item;
            gh_ParamAccess = gh_ParamAccess2;
            INamedTypeSymbol namedTypeSymbol2 = typeSymbol as INamedTypeSymbol;
            namedTypeSymbol = namedTypeSymbol2;
            int num4;
            // Worked cases: a parameter declared as int or List<double> has an INamedTypeSymbol
            // type, giving 0 * 1 + 153 = 153. One declared as double[] has an array type symbol,
            // so the cast yields null, giving 1 * 1 + 153 = 154.
            if (!object.ReferenceEquals(namedTypeSymbol, null))
            {
                num4 = 0;
            }
            else
            {
                num4 = 1;
            }
            int num5 = num4 * 1 + 153;
            num = num5;
            return default(System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>);
        }
        /// <summary>
        /// Puts the file path of the assembly that defines Grasshopper's GH_Component into text,
        /// then jumps to step 91; the returned list is always null.
        /// </summary>
        private static System.Collections.Generic.List<string> CollectionCountFullVersion(ref int num, ref int num2, ref int num3, Exception exception, ref System.Collections.Generic.List<string> list, ref object value, ref CancellationToken cancellationToken, ref XDocument xdocument, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> enumerator, ref System.Collections.Generic.KeyValuePair<string, string> keyValuePair, ref string text, ref string str, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> valueTuple, ref string str2, ref Exception ex, string value2, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            string location = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            text = location;
            num = 91;
            return default(System.Collections.Generic.List<string>);
        }
        /// <summary>
        /// Performs the same assembly-path lookup as CollectionCountFullVersion but stores it in
        /// str2 before step 65. ResourceManagerStreamNotFoundRemoveFullTrustAssembly branches on
        /// whether str2 is null.
        /// </summary>
        private static void GetStringBuilderIDictionaryEnumerator(ref int num, ref int num2, ref int num3, Exception exception, ref string text, ref object value, ref string text2, ref string str, ref CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> enumerator, ref System.Collections.Generic.KeyValuePair<string, string> keyValuePair, ref string text3, ref string str2, ref string str3, ref string str4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            string location = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            str2 = location;
            num = 65;
        }
        /// <summary>
        /// Passes the caller's flag straight back as the result and sets num2 to 0; the script,
        /// diagnostic and reader arguments are not read.
        /// </summary>
        private static bool asyncResultgetfVersioned(ref int num, ref int num2, ref int num3, Exception exception, ref object value, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref CancellationToken cancellationToken, ref System.Collections.Immutable.ImmutableArray<Diagnostic> immutableArray, ref string str, ref bool flag, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo methodInfo, CodeIDECSharpComponent codeIDECSharpComponent, GH_IO.Serialization.GH_IReader reader)
        {
            bool flag2 = flag;
            num2 = 0;
            return flag2;
        }
        /// <summary>
        /// Only writes step 173 into num; every other argument is untouched.
        /// </summary>
        private static void setProviderTypegetInvariantInfo(ref int num, ref int num2, ref int num3, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list2, ref int num4, ref int num5, ref System.Type type, ref IGH_Param igh_Param, ref object obj, ref IGH_Param igh_Param2, ref int num6, ref int num7, ref System.Type type2, ref IGH_Param igh_Param3, ref IGH_Param igh_Param4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            num = 173;
        }
        /// <summary>
        /// Advances the item enumerator shared through ref and picks the next step from the result.
        /// The enumerator is a struct held by the caller, so MoveNext must act on the ref copy for
        /// the walk to progress. Changing the underlying list during the walk makes MoveNext throw
        /// InvalidOperationException.
        /// </summary>
        private static void StackBuilderSinkCultureNameResourceSetPair(ref int num, ref int num2, ref int num3, Exception exception, ref string text, ref Exception exception2, ref object value, ref bool flag, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> list2, ref string str, ref System.Collections.Generic.List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator enumerator, ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap item, ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap item2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string text2, ref int num4, ref string str2, ref string str3, ref string str4, ref string s, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string text3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string text4, ref int num5, ref GH_ParamAccess gh_ParamAccess, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string str5, ref int num6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string str6, ref int num7, ref System.Collections.Generic.List<string> list3, ref System.Collections.Generic.List<string> list4, ref string[] array, ref int num8, ref string str7, ref string str8, ref string str9, ref string str10, ref ValueTuple<int, int> valueTuple, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string str11, ref string str12, ref XDocument xdocument, ref System.Collections.Generic.IEnumerator<string> enumerator2, ref string text5, ref string str13, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple2, ref string str14, ref Exception ex, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> immutableArray, ref string str15, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo methodInfo, ref Exception ex2, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num9;
            if (enumerator.MoveNext())
            {
                num9 = 1;
            }
            else
            {
                num9 = 0;
            }
            // Another item gives 1 * -2 + 297 = 295, and an exhausted list gives 0 * -2 + 297 =
            // 297.
            int num10 = num9 * -2 + 297;
            num = num10;
        }
        /// <summary>
        /// Calls the component's DefineUnmanagedMarshalVarEnum with str2 and receives its out value
        /// in str3. str3 is overwritten on both outcomes, because an out argument is always
        /// assigned by the callee.
        /// </summary>
        private static void IsolatedStorageSecurityStateStoreOperationInstallDeployment(ref int num, ref int num2, ref int num3, Exception exception, ref object value, ref string str, ref string str2, ref string str3, ref string str4, ref Exception exception2, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num5;
            if (codeIDECSharpComponent.DefineUnmanagedMarshalVarEnum(str2, out str3))
            {
                num5 = 1;
            }
            else
            {
                num5 = 0;
            }
            // Success maps to 1 * 1 + 423 = 424 and failure to 0 * 1 + 423 = 423.
            int num6 = num5 * 1 + 423;
            num = num6;
        }
        /// <summary>
        /// Branches on flag alone; the XML document, node and attribute arguments are not used
        /// here.
        /// </summary>
        private static void RenewalTimeGetAdjustmentRules(ref int num, ref int num2, ref int num3, Exception exception, ref object value, ref string str, ref string str2, ref string str3, ref string str4, ref System.Xml.XmlDocument xmlDocument, ref System.Xml.XmlNode xmlNode, ref string text, ref bool flag, ref System.Collections.IEnumerator enumerator, ref System.Xml.XmlNode xmlNode2, ref System.Xml.XmlAttribute xmlAttribute, ref System.Xml.XmlNode xmlNode3, ref IDisposable disposable, ref System.Xml.XmlElement xmlElement, ref System.Xml.XmlAttribute xmlAttribute2, ref System.Xml.XmlElement xmlElement2, ref System.Xml.XmlElement xmlElement3, ref string str5, ref Exception ex, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num4;
            if (flag)
            {
                num4 = 1;
            }
            else
            {
                num4 = 0;
            }
            // true gives 1 * 1 + 464 = 465, and false gives 0 * 1 + 464 = 464.
            int num5 = num4 * 1 + 464;
            num = num5;
        }
        /// <summary>
        /// Disposes the string-list enumerator held in the caller's ref, sets num2 to 3 and returns
        /// null. Because the enumerator is a struct passed by ref, the caller's own copy is the one
        /// disposed, ending that walk.
        /// </summary>
        private static string MemberInfoCacheInvalidOperationEnumEnded(ref int num, ref int num2, ref int num3, Exception exception, ref InputEncodingCtorDelegate inputEncodingCtorDelegate, ref object value, ref string text, ref System.Collections.Generic.HashSet<string> hashSet, ref System.Collections.Generic.List<string> list, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref System.Collections.Generic.List<string> list2, ref System.Collections.Generic.List<string> list3, ref string[] array, ref int num4, ref string str, ref string str2, ref System.Collections.Generic.List<string>.Enumerator enumerator2, ref string str3, ref System.Collections.Generic.List<string> list4, ref System.Collections.Generic.List<string> list5, ref string str4, ref string str5, ref string str6, ref System.Collections.Generic.List<string> list6, string value2)
        {
            enumerator.Dispose();
            num2 = 3;
            return default(string);
        }
        /// <summary>
        /// Checks whether str2 is set; GetStringBuilderIDictionaryEnumerator fills that same
        /// variable with the Grasshopper assembly path.
        /// </summary>
        private static void ResourceManagerStreamNotFoundRemoveFullTrustAssembly(ref int num, ref int num2, ref int num3, Exception exception, ref string text, ref object value, ref string text2, ref string str, ref CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> enumerator, ref System.Collections.Generic.KeyValuePair<string, string> keyValuePair, ref string text3, ref string str2, ref string str3, ref string str4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int num4;
            if (str2 != null)
            {
                num4 = 0;
            }
            else
            {
                num4 = 1;
            }
            // A non-null str2 gives 0 * 3 + 66 = 66, and a null one gives 1 * 3 + 66 = 69.
            int num5 = num4 * 3 + 66;
            num = num5;
        }
    }
}

/*
 * Holds single steps of a state machine that drives the C# script component. Each static method
 * receives the machine's locals by reference and performs one small action, such as advancing an
 * enumerator, testing whether a file exists, querying a Roslyn semantic model, invoking a method
 * by reflection or posting a runtime message. Most steps then turn a condition into 0 or 1 and
 * store flag * step + base in num, so each condition leads to exactly two possible next steps.
 * Other steps leave num alone and set num2, sometimes together with c, or set num2 to 0 and return
 * a value. Loops are split across several steps that share one enumerator or counter through the
 * ref parameters, so the same variables must be passed to every step of a run for the loop state
 * to carry over.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using IO = System.IO;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Loop body over a sequence of string pairs. It takes the current pair, hands both strings
        /// to a static helper, keeps the helper's result in text20, and picks the next step
        /// according to whether that result is null. The enumerator must already have been advanced
        /// with MoveNext by an earlier step, because Current is not meaningful before the first
        /// MoveNext or after the last one.
        /// </summary>
        static void StandardgetIsJITOptimizerDisabled(ref int num, ref int num2, ref int c, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list2, ref string text2, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator enumerator13, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference compatibilitySwitchesDoesTextualDefinitionMatchTextualReference, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference compatibilitySwitchesDoesTextualDefinitionMatchTextualReference2, ref string text3, ref int num3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num4, ref GH_ParamAccess gh_ParamAccess, ref string text10, ref int num5, ref string text11, ref int num6, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num7, ref string text12, ref string text13, ref string text14, ref string text15, ref (int, int) tuple, ref string text16, ref string text17, ref XDocument xdocument, ref IEnumerator<string> enumerator14, ref string text18, ref string text19, ref IEnumerator<(string, string)> enumerator15, ref (string, string) tuple2, ref string text20, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable4, ref string text21, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent me)
        {
            var current = enumerator15.Current;
            // The pair is copied into tuple2 so that later steps can still read Item1 and Item2
            // after the enumerator moves on.
            tuple2 = current;
            text20 = FormKCDisallowUnassignedSetWindowPosition.getAreAccessRulesCanonicalConvOvfUUn.VARPERINSTANCESetAt(tuple2.Item1, tuple2.Item2);
            // A null result gives 1 * 2 + 379 = 381 and a non-null result gives 0 * 2 + 379 = 379,
            // so the two outcomes run different successor steps.
            num = ((text20 == null) ? 1 : 0) * 2 + 379;
        }

        /// <summary>
        /// Body step of the loop whose entry check is AuditAssemblyVersionCompatibility. It
        /// collects each string from enumerator4 into hashSet and then advances the enumerator
        /// itself, so the body and the next test happen in one step. The null return carries no
        /// result, and num decides whether the loop repeats.
        /// </summary>
        static string GetNextAssemblySerializableValueClasses(ref int num, ref int num2, ref int c, Exception ex, ref getIsConsoleEnabledLockCookie getIsConsoleEnabledLockCookie, ref object obj, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator3, ref List<string> list2, ref List<string> list3, ref string[] array2, ref int num3, ref string text2, ref string text3, ref List<string>.Enumerator enumerator4, ref string bootstrapAssembly, ref List<string> list4, ref List<string> list5, ref string text11, ref string text12, ref string text13, ref List<string> list6, string text30)
        {
            bootstrapAssembly = enumerator4.Current;
            // HashSet.Add ignores a string that is already present, so a repeated entry in the
            // list is stored once and does not end the loop.
            hashSet.Add(bootstrapAssembly);
            // With the multiplier -2, another element gives 1 * -2 + 273 = 271 and this step runs
            // again, while an exhausted enumerator gives 273, the step after the loop.
            num = ((enumerator4.MoveNext() ? 1 : 0) * -2 + 273);
            return null;
        }

        /// <summary>
        /// Checks whether the path in text19 names an existing file. File.Exists returns false
        /// rather than throwing for a null, empty or malformed path, so those inputs take the
        /// missing-file branch: missing gives 1 * 2 + 368 = 370, present gives 368.
        /// </summary>
        static void CustomPropertyImplgetScopeName(ref int num, ref int num2, ref int c, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list2, ref string text2, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator enumerator13, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference compatibilitySwitchesDoesTextualDefinitionMatchTextualReference, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference compatibilitySwitchesDoesTextualDefinitionMatchTextualReference2, ref string text3, ref int num3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num4, ref GH_ParamAccess gh_ParamAccess, ref string text10, ref int num5, ref string text11, ref int num6, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num7, ref string text12, ref string text13, ref string text14, ref string text15, ref (int, int) tuple, ref string text16, ref string text17, ref XDocument xdocument, ref IEnumerator<string> enumerator14, ref string text18, ref string text19, ref IEnumerator<(string, string)> enumerator15, ref (string, string) tuple2, ref string text20, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable4, ref string text21, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent me)
        {
            num = ((IO.File.Exists(text19) ? 0 : 1) * 2 + 368);
        }

        /// <summary>
        /// Loop test over the collected class declarations. A further element gives 1 * -13 + 148 =
        /// 135, the step that reads Current and resolves its symbol, and an exhausted list gives
        /// 148. The returned false is only a placeholder, and the routing is carried by num.
        /// </summary>
        static bool CurrentDirectoryEntryPointSection(ref int num, ref int num2, ref int c, Exception ex, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag4, ref bool flag5, ref List<ClassDeclarationSyntax>.Enumerator enumerator16, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool flag6, ref Exception ex2, ref string text, string text2)
        {
            num = ((enumerator16.MoveNext() ? 1 : 0) * -13 + 148);
            return false;
        }

        /// <summary>
        /// Compares text with a string built from an empty char array. C# string inequality
        /// compares by value, so a null text counts as different and goes to 108, the same step as
        /// any other differing text. Only an equal text gives 1 * 4 + 108 = 112. The null return
        /// carries no result.
        /// </summary>
        static List<string> getThreeLetterISOLanguageNamegetIsFamily(ref int num, ref int num2, ref int c, Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xdocument, ref IEnumerator<KeyValuePair<string, string>> enumerator15, ref KeyValuePair<string, string> keyValuePair, ref string text, ref string key, ref IEnumerator<(string, string)> enumerator16, ref (string, string) tuple, ref string text2, ref Exception ex2, string key2, CodeIDECSharpComponent me)
        {
            obj = new char[] { };
            num = ((text != new string((char[])obj)) ? 0 : 1) * 4 + 108;
            return null;
        }

        /// <summary>
        /// Compares the attribute's value with expectedValue by ordinal value equality. A mismatch
        /// gives 1 * 2 + 472 = 474 and a match gives 472, so the XML step that follows depends on
        /// whether the attribute already holds the expected text.
        /// </summary>
        static void EnsureInitializedConfigId(ref int num, ref int num2, ref int c, Exception ex, ref object obj, ref string path, ref string text, ref string objectInstanceType, ref string assemblyName, ref XmlDocument xmlDocument, ref XmlNode xmlNode, ref string expectedValue, ref bool flag4, ref IEnumerator enumerator17, ref XmlNode xmlNode2, ref XmlAttribute xmlAttribute, ref XmlNode xmlNode3, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string text2, ref Exception ex2, CodeIDECSharpComponent me)
        {
            num = ((xmlAttribute.Value != expectedValue) ? 1 : 0) * 2 + 472;
        }

        /// <summary>
        /// Sets only num2 to 0 and leaves num and c unchanged, so what runs next depends entirely
        /// on how the caller reads num2.
        /// </summary>
        static void GenericReadExecutionEngineException(ref int num, ref int num2, ref int c, Exception ex, ref string text, ref object obj, ref string text2, ref string text3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator15, ref KeyValuePair<string, string> keyValuePair, ref string text4, ref string text5, ref string text6, ref string text7, CodeIDECSharpComponent me)
        {
            num2 = 0;
        }

        /// <summary>
        /// Branches on whether the resolved named type is generic. A generic type gives 1 * 1 + 169
        /// = 170, where its type arguments can be examined, and a non-generic type gives 169. The
        /// null return carries no result.
        /// </summary>
        static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> QueuedByRuntimeLdsfld(ref int num, ref int num2, ref int c, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref string text, ref string[] array, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> dictionary, ref string text2, ref XDocument xDocument, ref SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator17, ref ParameterSyntax parameterSyntax, ref SyntaxToken syntaxToken, ref string value, ref ITypeSymbol typeSymbol, ref GH_ParamAccess gh_ParamAccess, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool flag4, ref string text3, ref bool flag5, ref bool flag6, CodeIDECSharpComponent me)
        {
            num = ((namedTypeSymbol.IsGenericType ? 1 : 0) * 1 + 169);
            return null;
        }

        /// <summary>
        /// Fetches the component's script instance through an as-cast, which yields null both when
        /// the field is empty and when it holds an object of another type. Null leads to 1 * 1 +
        /// 228 = 229 and a usable CodeIDEScriptBase leads to 228. The instance is left in
        /// codeIDEScriptBase for the following step.
        /// </summary>
        static bool getSupportsDaylightSavingTimeDecoderExceptionFallback(ref int num, ref int num2, ref int c, ref CodeIDEScriptBase codeIDEScriptBase, CodeIDECSharpComponent me, IGH_PreviewArgs iGH_PreviewArgs)
        {
            codeIDEScriptBase = (me.PolicyExceptionEncryptValue as CodeIDEScriptBase);
            num = ((codeIDEScriptBase != null) ? 0 : 1) * 1 + 228;
            return false;
        }

        /// <summary>
        /// Entry test of an index loop over me.getDirectorySectionDangerousGetHandle, with num3 as
        /// the index. An index below Count gives 1 * -12 + 201 = 189, the loop body, and otherwise
        /// 201. The same formula appears in MetadatagetDays, which advances num3, so both steps
        /// must agree on these two targets. An empty collection goes straight to 201.
        /// </summary>
        static void CMSSECTIONIDPROGIDREDIRECTIONSECTIONsetURI(ref int num, ref int num2, ref int c, Exception ex, ref object obj, ref object[] array, ref object[] array2, ref int num3, ref int num4, ref object obj2, ref Type type6, ref object obj3, ref MethodInfo methodInfo2, ref object[] array3, ref MethodInfo methodInfo3, ref object obj4, ref Type type7, ref object obj5, ref MethodInfo methodInfo4, ref object[] array4, ref object[] array5, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref int num5, ref int num6, ref GH_ParamAccess gh_ParamAccess, ref TargetInvocationException targetInvocationException, ref Exception ex2, CodeIDECSharpComponent me, IGH_DataAccess iGH_DataAccess)
        {
            num = ((num3 < me.getDirectorySectionDangerousGetHandle.Count) ? 1 : 0) * -12 + 201;
        }

        /// <summary>
        /// Adds an Error-level runtime message to the component, using the text held in
        /// me.NativeStackRegisterCustomFormatClass. It then sets num2 to 5 and c to 222 instead of
        /// writing num, so this step changes mode rather than choosing an ordinary successor.
        /// </summary>
        static void DescriptionDataBINDPTR(ref int num, ref int num2, ref int c, Exception ex, ref object obj, ref object[] array, ref object[] array2, ref int num3, ref int num4, ref object obj2, ref Type type6, ref object obj3, ref MethodInfo methodInfo2, ref object[] array3, ref MethodInfo methodInfo3, ref object obj4, ref Type type7, ref object obj5, ref MethodInfo methodInfo4, ref object[] array4, ref object[] array5, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref int num5, ref int num6, ref GH_ParamAccess gh_ParamAccess, ref TargetInvocationException targetInvocationException, ref Exception ex2, CodeIDECSharpComponent me, IGH_DataAccess iGH_DataAccess)
        {
            me.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, me.NativeStackRegisterCustomFormatClass);
            num2 = 5;
            c = 222;
        }

        /// <summary>
        /// Loop body over the class declarations. It asks the semantic model for the symbol that
        /// each declaration declares, passing a default token so the query cannot be cancelled.
        /// </summary>
        static bool TYPEFLAGFDISPATCHABLEAggressiveInlining(ref int num, ref int num2, ref int c, Exception ex, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag4, ref bool flag5, ref List<ClassDeclarationSyntax>.Enumerator enumerator16, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool flag6, ref Exception ex2, ref string text, string text2)
        {
            classDeclarationSyntax = enumerator16.Current;
            cancellationToken = default(CancellationToken);
            namedTypeSymbol2 = semanticModel.GetDeclaredSymbol(classDeclarationSyntax, cancellationToken);
            // A declaration without a symbol gives 1 * 11 + 136 = 147 and skips the checks that
            // need a symbol, while a found symbol gives 136. The false return is only a
            // placeholder.
            num = ((namedTypeSymbol2 != null) ? 0 : 1) * 11 + 136;
            return false;
        }

        /// <summary>
        /// Tests whether the path in text9 exists as a file. Existing gives 1 * 6 + 31 = 37 and
        /// missing gives 31, and a null or empty path counts as missing because File.Exists returns
        /// false for it.
        /// </summary>
        static void DoubleTypeInfogetRevision(ref int num, ref int num2, ref int c, ref object obj, ref string text, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref string text21, ref string text22, ref Guid guid, ref string text23, ref string text24, ref string text25, ref string text26, string text27, string text28, CodeIDECSharpComponent me)
        {
            num = ((IO.File.Exists(text9) ? 1 : 0) * 6 + 31);
        }

        /// <summary>
        /// Exit step that sets num2 to 0 and returns the string stored in
        /// me.VarpushThreadTransferSendObj as this run's result.
        /// </summary>
        static string addTracingStatusChangedMoveDirectory(ref int num, ref int num2, ref int c, ref object obj, ref string text, CodeIDECSharpComponent me)
        {
            num2 = 0;
            return me.VarpushThreadTransferSendObj;
        }

        /// <summary>
        /// Exit step that joins the lines gathered in list6 into one string using the platform's
        /// newline. For example, the entries "a" and "b" become "a", newline, "b", with no newline
        /// after the last entry.
        /// </summary>
        static string ShadowCopyFilesReAllocHGlobal(ref int num, ref int num2, ref int c, Exception ex, ref getIsConsoleEnabledLockCookie getIsConsoleEnabledLockCookie, ref object obj, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator3, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num3, ref string text2, ref string text3, ref List<string>.Enumerator enumerator4, ref string text4, ref List<string> list4, ref List<string> list5, ref string text11, ref string text12, ref string text13, ref List<string> list6, string text30)
        {
            num2 = 0;
            return string.Join(Environment.NewLine, list6);
        }

        /// <summary>
        /// Advance step of an index loop over list2. It increments num4 before testing it. For
        /// example, with num4 at 1 and three items, the new index 2 is below Count and gives 1 * -7
        /// + 342 = 335, the loop body. With num4 at 2 the index reaches 3 and gives 342, which ends
        /// the loop.
        /// </summary>
        static void AreTextualReferencesEqualsetDeformatterAlgorithm(ref int num, ref int num2, ref int c, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list2, ref string text2, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator enumerator13, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference compatibilitySwitchesDoesTextualDefinitionMatchTextualReference, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference compatibilitySwitchesDoesTextualDefinitionMatchTextualReference2, ref string text3, ref int num3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num4, ref GH_ParamAccess gh_ParamAccess, ref string text10, ref int num5, ref string text11, ref int num6, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num7, ref string text12, ref string text13, ref string text14, ref string text15, ref (int, int) tuple, ref string text16, ref string text17, ref XDocument xdocument, ref IEnumerator<string> enumerator14, ref string text18, ref string text19, ref IEnumerator<(string, string)> enumerator15, ref (string, string) tuple2, ref string text20, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable4, ref string text21, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent me)
        {
            int num8 = num4 + 1;
            num4 = num8;
            num = ((num8 < list2.Count) ? 1 : 0) * -7 + 342;
        }

        /// <summary>
        /// Loop body over a string sequence. It stores the current entry in item and passes
        /// assemblyName and the entry to a helper on failedAssemblyInfoPI. A true answer gives 1 *
        /// 2 + 424 = 426 and false gives 424. The false return is only a placeholder.
        /// </summary>
        static bool TraceSynchronousWorkEndsetDenySetInstance(ref int num, ref int num2, ref int c, Exception ex, ref string assemblyName, ref object obj, ref HashSet<string> hashSet, ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI failedAssemblyInfoPI, ref IEnumerator<string> enumerator18, ref string item, ref string directory3, ref bool flag, CodeIDECSharpComponent me)
        {
            item = enumerator18.Current;
            num = ((failedAssemblyInfoPI.BestFitUseAsmAggregateDictionary(assemblyName, item) ? 1 : 0) * 2 + 424);
            return false;
        }

        /// <summary>
        /// Takes the extension of the current entry and checks it against the allowed set.
        /// Path.GetExtension keeps the leading dot, so "lib.dll" gives ".dll", and a name without
        /// an extension gives an empty extension that matches only if the set holds one. A match
        /// gives 426 and no match gives 425.
        /// </summary>
        static bool GetDeclaredEventWorldSid(ref int num, ref int num2, ref int c, Exception ex, ref string name2, ref object obj, ref HashSet<string> hashSet, ref WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI failedAssemblyInfoPI, ref IEnumerator<string> enumerator18, ref string item, ref string item2, ref bool flag, CodeIDECSharpComponent me)
        {
            item2 = Path.GetExtension(item);
            num = ((hashSet.Contains(item2) ? 1 : 0) * 1 + 425);
            return false;
        }

        /// <summary>
        /// Checks whether the component's stored text differs from a string built from an empty
        /// char array. A difference leads to 52 and equality leads to 1 * 1 + 52 = 53. Because
        /// string inequality compares values, a null field counts as different and goes to 52.
        /// </summary>
        static void AssemblyReferenceEntrygetMinor(ref int num, ref int num2, ref int c, ref object obj, CodeIDECSharpComponent me)
        {
            obj = new char[] { };
            num = ((me.VarpushThreadTransferSendObj != new string((char[])obj)) ? 0 : 1) * 1 + 52;
        }

        /// <summary>
        /// Exit step that sets num2 to 0 and returns null without reading its diagnostic arguments,
        /// so a caller expecting a string from it receives nothing.
        /// </summary>
        static string getFieldHandleStoreOperationInstallDeployment(ref int num, ref int num2, ref int c, ref List<Diagnostic> diagnosticBag, ref object obj, ref string text, IEnumerable<Diagnostic> enumerable4)
        {
            num2 = 0;
            return null;
        }

        /// <summary>
        /// Advance step of the loop that CMSSECTIONIDPROGIDREDIRECTIONSECTIONsetURI enters. It
        /// increments num3 and tests it against the current Count, so items added to the collection
        /// during the loop are still visited. For example, with Count 2 and num3 at 0, the next
        /// index 1 gives 189 and the loop repeats, and the one after that gives 201 and the loop
        /// ends.
        /// </summary>
        static void MetadatagetDays(ref int num, ref int num2, ref int c, Exception ex, ref object obj, ref object[] array, ref object[] array2, ref int num3, ref int num4, ref object obj2, ref Type type6, ref object obj3, ref MethodInfo methodInfo2, ref object[] array3, ref MethodInfo methodInfo3, ref object obj4, ref Type type7, ref object obj5, ref MethodInfo methodInfo4, ref object[] array4, ref object[] array5, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref int num5, ref int num6, ref GH_ParamAccess gh_ParamAccess, ref TargetInvocationException targetInvocationException, ref Exception ex2, CodeIDECSharpComponent me, IGH_DataAccess iGH_DataAccess)
        {
            int num7 = num3 + 1;
            num3 = num7;
            num = ((num7 < me.getDirectorySectionDangerousGetHandle.Count) ? 1 : 0) * -12 + 201;
        }

        /// <summary>
        /// Normalises a user-typed path before testing it. Trimming happens before the quotes are
        /// removed, so the input  "x.dll"  with spaces outside the quotes becomes x.dll, while
        /// spaces inside the quotes remain part of the name. Every double quote is removed,
        /// including any in the middle of the path.
        /// </summary>
        static void SetComObjectDataCanWrite(ref int num, ref int num2, ref int c, Exception ex, ref object obj, ref string path, ref string text, ref string objectInstanceType, ref string assemblyName, ref XmlDocument xmlDocument, ref XmlNode xmlNode, ref string expectedValue, ref bool flag4, ref IEnumerator enumerator17, ref XmlNode xmlNode2, ref XmlAttribute xmlAttribute, ref XmlNode xmlNode3, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string text2, ref Exception ex2, CodeIDECSharpComponent me)
        {
            text = path.Trim();
            obj = new char[] { '"' };
            string quote = new string((char[])obj);
            obj = new char[] { };
            text = text.Replace(quote, new string((char[])obj));
            // An existing file gives 1 * 1 + 462 = 463 and a missing one gives 462. The cleaned
            // path stays in text for the steps that follow.
            num = ((IO.File.Exists(text) ? 1 : 0) * 1 + 462);
        }

        /// <summary>
        /// Entry test of the loop whose body is GetNextAssemblySerializableValueClasses. It only
        /// advances enumerator4, sending control to 271 when there is a first element and to 273
        /// when the list is empty, so the body never reads Current before a successful MoveNext.
        /// </summary>
        static string AuditAssemblyVersionCompatibility(ref int num, ref int num2, ref int c, Exception ex, ref getIsConsoleEnabledLockCookie getIsConsoleEnabledLockCookie, ref object obj, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator3, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num3, ref string text2, ref string text3, ref List<string>.Enumerator enumerator4, ref string text4, ref List<string> list4, ref List<string> list5, ref string text11, ref string text12, ref string text13, ref List<string> list6, string text30)
        {
            num = ((enumerator4.MoveNext() ? 1 : 0) * -2 + 273);
            return null;
        }

        /// <summary>
        /// Starts with an empty bounding box, so a missing script instance still leaves a valid box
        /// in boundingBox. It then casts the component's script field as in
        /// getSupportsDaylightSavingTimeDecoderExceptionFallback, but with different targets: null
        /// gives 225 and a usable instance gives 224.
        /// </summary>
        static bool QueueFieldDef(ref int num, ref int num2, ref int c, ref CodeIDEScriptBase codeIDEScriptBase, ref BoundingBox boundingBox, CodeIDECSharpComponent me)
        {
            boundingBox = BoundingBox.Empty;
            codeIDEScriptBase = (me.PolicyExceptionEncryptValue as CodeIDEScriptBase);
            num = ((codeIDEScriptBase != null) ? 0 : 1) * 1 + 224;
            return false;
        }

        /// <summary>
        /// Calls the parameterless method held in methodInfo on the given compilation through
        /// reflection and casts the result to a diagnostic sequence. If the target method throws,
        /// reflection wraps that exception in a TargetInvocationException. If the method returns an
        /// object that is not such a sequence, the cast throws, while a null result passes through
        /// as null. num2 is set to 0 to mark this as a returning step.
        /// </summary>
        static IEnumerable<Diagnostic> ContainerInheritStaticIndexRangePartitionForArray(ref int num, ref int num2, ref int num3, ref Type type, ref object obj, ref MethodInfo methodInfo, ref MethodInfo methodInfo2, Compilation compilation)
        {
            var ret = (IEnumerable<Diagnostic>)methodInfo.Invoke(compilation, null);
            num2 = 0;
            return ret;
        }

        static void FullNamegetSynchronizationContextNoFlow(ref int num, ref int num2, ref int c, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list2, ref string text2, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator enumerator13, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference compatibilitySwitchesDoesTextualDefinitionMatchTextualReference, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference compatibilitySwitchesDoesTextualDefinitionMatchTextualReference2, ref string text3, ref int num3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num4, ref GH_ParamAccess gh_ParamAccess, ref string text10, ref int num5, ref string text11, ref int num6, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num7, ref string text12, ref string text13, ref string text14, ref string text15, ref (int, int) tuple, ref string text16, ref string text17, ref XDocument xdocument, ref IEnumerator<string> enumerator14, ref string text18, ref string text19, ref IEnumerator<(string, string)> enumerator15, ref (string, string) tuple2, ref string text20, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable4, ref string text21, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent me)
        {
            // Disposes the pair enumerator used by StandardgetIsJITOptimizerDisabled, which
            // releases the underlying iterator once that loop is over, and then hands off through
            // num2 = 3 without choosing a successor in num.
            enumerator15.Dispose();
            num2 = 3;
        }

        static void ConvOvfUGetTypeLibGuid(ref int num, ref int num2, ref int c, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> list2, ref string text2, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator enumerator13, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference compatibilitySwitchesDoesTextualDefinitionMatchTextualReference, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference compatibilitySwitchesDoesTextualDefinitionMatchTextualReference2, ref string text3, ref int num3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num4, ref GH_ParamAccess gh_ParamAccess, ref string text10, ref int num5, ref string text11, ref int num6, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num7, ref string text12, ref string text13, ref string text14, ref string text15, ref (int, int) tuple, ref string text16, ref string text17, ref XDocument xdocument, ref IEnumerator<string> enumerator14, ref string text18, ref string text19, ref IEnumerator<(string, string)> enumerator15, ref (string, string) tuple2, ref string text20, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable4, ref string text21, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent me)
        {
            // Sets num2 to 4 and c to 389 together and leaves num unchanged, so the step that runs
            // next is chosen through these two values instead of through num.
            num2 = 4;
            c = 389;
        }
    }
}

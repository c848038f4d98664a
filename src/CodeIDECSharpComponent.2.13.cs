/*
 * Carries out single steps of the C# script component's work as static helpers. Each helper does
 * one action on state passed in by reference, then records where control goes next. Most write an
 * index into j, and many turn a boolean test into one of two indices with arithmetic of the form
 * (test ? 1 : 0) * k + base. A few set num and num2 instead of j. Enumerators, lists, strings,
 * counters such as num3 and num6, and the scripting and compilation objects all live in the ref
 * parameters, so a helper only works once earlier steps have filled the values it reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Drawing;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branches on whether a file exists at the path held in text19. Results are read by other
        /// steps through the ref arguments, so this helper changes nothing but j.
        /// </summary>
        private static void EntryPointSectionCustomFormatMask(ref int j, ref int num, ref int num2, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list2, ref string text2, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator enumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem fileAssociationDescriptionInternalCodePageDataItem, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem fileAssociationDescriptionInternalCodePageDataItem2, ref string text3, ref int num3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num4, ref GH_ParamAccess gH_ParamAccess, ref string text10, ref int num5, ref string text11, ref int num6, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num7, ref string text12, ref string text13, ref string text14, ref string text15, ref (int, int) valueTuple, ref string text16, ref string text17, ref System.Xml.Linq.XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text18, ref string text19, ref IEnumerator<(string, string)> enumerator3, ref (string, string) valueTuple2, ref string text20, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> enumerable, ref string text21, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // File.Exists true gives 0*2+368 = 368, false gives 1*2+368 = 370. File.Exists returns
            // false rather than throwing for a null, empty or inaccessible path, so all of those
            // cases take the 370 branch.
            int result = ((File.Exists(text19) ? 0 : 1) * 2 + 368);
            j = result;
        }

        /// <summary>
        /// Advances enumerator3, which walks (string, string) pairs, and branches on whether a pair
        /// is available. After a true result, enumerator3.Current holds the new pair for the next
        /// step to read.
        /// </summary>
        private static void getAssemblyRequestSectionApplicationState(ref int j, ref int num, ref int num2, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list2, ref string text2, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator enumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem fileAssociationDescriptionInternalCodePageDataItem, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem fileAssociationDescriptionInternalCodePageDataItem2, ref string text3, ref int num3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num4, ref GH_ParamAccess gH_ParamAccess, ref string text10, ref int num5, ref string text11, ref int num6, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num7, ref string text12, ref string text13, ref string text14, ref string text15, ref (int, int) valueTuple, ref string text16, ref string text17, ref System.Xml.Linq.XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text18, ref string text19, ref IEnumerator<(string, string)> enumerator3, ref (string, string) valueTuple2, ref string text20, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> enumerable, ref string text21, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // An element remaining gives 1*-5+383 = 378; an exhausted enumerator gives 0*-5+383 =
            // 383. The negative factor makes the true case land on the lower index.
            int result = ((enumerator3.MoveNext() ? 1 : 0) * -5 + 383);
            j = result;
        }

        /// <summary>
        /// Writes output slot num6 as a list. array[num6] must be null or implement IEnumerable, or
        /// the cast throws InvalidCastException before j is set. This path and the single-item
        /// SetData path both continue at 214, so the step after output is shared.
        /// </summary>
        private static void TrademarkTOKENGROUPS(ref int j, ref int num, ref int num2, Exception ex, ref object obj, ref object[] array, ref object[] array2, ref int num3, ref int num4, ref object obj2, ref Type typeFromHandle, ref object obj3, ref MethodInfo methodInfoIndexOf, ref object[] array3, ref MethodInfo methodInfoAdd, ref object obj4, ref Type typeFromHandle2, ref object obj5, ref MethodInfo methodInfoItemEnd, ref object[] array4, ref object[] array5, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list, ref int num5, ref int num6, ref GH_ParamAccess gH_ParamAccess, ref TargetInvocationException targetInvocationException, ref Exception ex2, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess iGH_DataAccess)
        {
            // num6 is used both as the output slot index and as the index into array, so array
            // must line up one-to-one with the output parameters.
            iGH_DataAccess.SetDataList(num6, (IEnumerable)array[num6]);
            j = 214;
        }

        /// <summary>
        /// Bounds check for the num6 counter against the parameter collection. It decides whether
        /// another output slot is handled or the pass ends.
        /// </summary>
        private static void PathArraySingleObject(ref int j, ref int num, ref int num2, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list2, ref string text2, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator enumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem fileAssociationDescriptionInternalCodePageDataItem, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem fileAssociationDescriptionInternalCodePageDataItem2, ref string text3, ref int num3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num4, ref GH_ParamAccess gH_ParamAccess, ref string text10, ref int num5, ref string text11, ref int num6, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num7, ref string text12, ref string text13, ref string text14, ref string text15, ref (int, int) valueTuple, ref string text16, ref string text17, ref System.Xml.Linq.XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text18, ref string text19, ref IEnumerator<(string, string)> enumerator3, ref (string, string) valueTuple2, ref string text20, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> enumerable, ref string text21, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // With Count 3, num6 = 2 gives 1*-5+351 = 346 (still in range); num6 = 3 gives
            // 0*-5+351 = 351 (past the end). num6 has to be advanced elsewhere, or the 346 branch
            // repeats for the same slot.
            int result = ((num6 < codeIDECSharpComponent.MaxStackSizeSoapParameterAttribute.Count) ? 1 : 0) * -5 + 351;
            j = result;
        }

        /// <summary>
        /// Releases the list enumerator that was used to walk the item list. The enumerator is a
        /// struct passed by ref, so Dispose acts on the caller's copy rather than a local one.
        /// </summary>
        private static void KeyValuePairsAuditFlags(ref int j, ref int num, ref int num2, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list2, ref string text2, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator enumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem fileAssociationDescriptionInternalCodePageDataItem, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem fileAssociationDescriptionInternalCodePageDataItem2, ref string text3, ref int num3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num4, ref GH_ParamAccess gH_ParamAccess, ref string text10, ref int num5, ref string text11, ref int num6, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num7, ref string text12, ref string text13, ref string text14, ref string text15, ref (int, int) valueTuple, ref string text16, ref string text17, ref System.Xml.Linq.XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text18, ref string text19, ref IEnumerator<(string, string)> enumerator3, ref (string, string) valueTuple2, ref string text20, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> enumerable, ref string text21, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            enumerator.Dispose();
            // Sets num rather than j, so this step hands back through num instead of choosing the
            // next index.
            num = 2;
        }

        /// <summary>
        /// Same release step as the other Dispose helper, here for a List&lt;string&gt; enumerator.
        /// </summary>
        private static string NestedAssemblyHeaderName(ref int j, ref int num, ref int num2, Exception ex, ref getAppDomainInitializerArgumentssetMembershipCondition getAppDomainInitializerArgumentssetMembershipCondition, ref object obj, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num3, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> list4, ref List<string> list5, ref string text5, ref string text6, ref string text7, ref List<string> list6, string collectionValueFixupEnum)
        {
            enumerator.Dispose();
            num = 2;
            // Returns null; the work is done entirely through the ref arguments enumerator and
            // num.
            return null;
        }

        /// <summary>
        /// Writes output slot num6 as one item. Unlike the list variant there is no cast, so any
        /// object, including null, is accepted.
        /// </summary>
        private static void CodeGroupStackEventWaitHandleSecurity(ref int j, ref int num, ref int num2, Exception ex, ref object obj, ref object[] array, ref object[] array2, ref int num3, ref int num4, ref object obj2, ref Type typeFromHandle, ref object obj3, ref MethodInfo methodInfoIndexOf, ref object[] array3, ref MethodInfo methodInfoAdd, ref object obj4, ref Type typeFromHandle2, ref object obj5, ref MethodInfo methodInfoItemEnd, ref object[] array4, ref object[] array5, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list, ref int num5, ref int num6, ref GH_ParamAccess gH_ParamAccess, ref TargetInvocationException targetInvocationException, ref Exception ex2, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess iGH_DataAccess)
        {
            iGH_DataAccess.SetData(num6, array[num6]);
            j = 214;
        }

        /// <summary>
        /// Gives text10 and num5 known starting values before moving to step 344.
        /// </summary>
        private static void IsRunningOtherArray(ref int j, ref int num, ref int num2, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list2, ref string text2, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator enumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem fileAssociationDescriptionInternalCodePageDataItem, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem fileAssociationDescriptionInternalCodePageDataItem2, ref string text3, ref int num3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num4, ref GH_ParamAccess gH_ParamAccess, ref string text10, ref int num5, ref string text11, ref int num6, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num7, ref string text12, ref string text13, ref string text14, ref string text15, ref (int, int) valueTuple, ref string text16, ref string text17, ref System.Xml.Linq.XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text18, ref string text19, ref IEnumerator<(string, string)> enumerator3, ref (string, string) valueTuple2, ref string text20, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> enumerable, ref string text21, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // A zero-length char array makes text10 the empty string. obj keeps the array only as
            // scratch.
            char[] emptyChars = new char[0];
            obj = emptyChars;
            text10 = new string(emptyChars);
            num5 = 0;
            j = 344;
        }

        /// <summary>
        /// Checks the access mode of parameter num3 and branches on whether it is a list.
        /// </summary>
        private static void SetFlagsSiteString(ref int j, ref int num, ref int num2, Exception ex, ref object obj, ref object[] array, ref object[] array2, ref int num3, ref int num4, ref object obj2, ref Type typeFromHandle, ref object obj3, ref MethodInfo methodInfoIndexOf, ref object[] array3, ref MethodInfo methodInfoAdd, ref object obj4, ref Type typeFromHandle2, ref object obj5, ref MethodInfo methodInfoItemEnd, ref object[] array4, ref object[] array5, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list, ref int num5, ref int num6, ref GH_ParamAccess gH_ParamAccess, ref TargetInvocationException targetInvocationException, ref Exception ex2, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess iGH_DataAccess)
        {
            // Access equal to list gives ((1)-1)*-1+195 = 195; any other mode gives (0-1)*-1+195 =
            // 196. The index comes from num3, not num6, so num3 must already lie within the
            // collection's range.
            int result = (((codeIDECSharpComponent.MaxStackSizeSoapParameterAttribute[num3].Access == GH_ParamAccess.list) ? 1 : 0) + -1) * -1 * 1 + 195;
            j = result;
        }

        /// <summary>
        /// Fetches a file name from the static helper and stores it in text5 for later steps, then
        /// goes to 77.
        /// </summary>
        private static void DESCKINDNONEAMD(ref int j, ref int num, ref int num2, Exception ex, ref string text, ref object obj, ref string text2, ref string text3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text4, ref string text5, ref string text6, ref string text7, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            string fileNameRegisterObjectCreationCallback = getFileNameRegisterObjectCreationCallback();
            text5 = fileNameRegisterObjectCreationCallback;
            j = 77;
        }

        /// <summary>
        /// Appends text2 to list2 and moves to 267. List.Add does no duplicate check, so the same
        /// string can be added more than once.
        /// </summary>
        private static string TKINDMAXgetAll(ref int j, ref int num, ref int num2, Exception ex, ref getAppDomainInitializerArgumentssetMembershipCondition getAppDomainInitializerArgumentssetMembershipCondition, ref object obj, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num3, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> list4, ref List<string> list5, ref string text5, ref string text6, ref string text7, ref List<string> list6, string collectionValueFixupEnum)
        {
            list2.Add(text2);
            j = 267;
            // Returns null; the added entry is visible only through list2.
            return null;
        }

        /// <summary>
        /// Advances enumerator2 over strings. It branches on whether another string is available in
        /// enumerator2.Current.
        /// </summary>
        private static void setInfrastructureUIntArrayTypeInfo(ref int j, ref int num, ref int num2, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list2, ref string text2, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator enumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem fileAssociationDescriptionInternalCodePageDataItem, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem fileAssociationDescriptionInternalCodePageDataItem2, ref string text3, ref int num3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num4, ref GH_ParamAccess gH_ParamAccess, ref string text10, ref int num5, ref string text11, ref int num6, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num7, ref string text12, ref string text13, ref string text14, ref string text15, ref (int, int) valueTuple, ref string text16, ref string text17, ref System.Xml.Linq.XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text18, ref string text19, ref IEnumerator<(string, string)> enumerator3, ref (string, string) valueTuple2, ref string text20, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> enumerable, ref string text21, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // true gives 1*-7+372 = 365, false gives 372.
            int result = ((enumerator2.MoveNext() ? 1 : 0) * -7 + 372);
            j = result;
        }

        /// <summary>
        /// Copies the clipping box from the script instance into clippingBox and reports success by
        /// returning true. codeIDEScriptBase must be non-null, or reading ClippingBox throws
        /// NullReferenceException.
        /// </summary>
        private static bool getCalendarWeekRuleRegisterObject(ref int j, ref int num, ref int num2, ref CodeIDEScriptBase codeIDEScriptBase, ref BoundingBox clippingBox, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            clippingBox = codeIDEScriptBase.ClippingBox;
            bool result = true;
            // num = 0 is set after the copy, so a failed read never reaches this assignment.
            num = 0;
            return result;
        }

        /// <summary>
        /// Checks whether the class declaration has any method declaration that satisfies a shared
        /// predicate.
        /// </summary>
        private static bool UCOMIEnumStringDTSubStringType(ref int j, ref int num, ref int num2, Exception ex, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool flag3, ref Exception ex2, ref string text, string collectionValueFixupEnum)
        {
            // OfType keeps only MethodDeclarationSyntax members and skips fields, properties and
            // nested types. The predicate delegate is created on first use and stored in a static
            // field by the ?? assignment, so later calls reuse the same instance.
            bool flag4 = Enumerable.Any(Enumerable.OfType<MethodDeclarationSyntax>(classDeclarationSyntax.Members), (Func<MethodDeclarationSyntax, bool>)(VTSAFEARRAYgetRoot.GlobalizationExtensionsHeaderNamespace ?? (VTSAFEARRAYgetRoot.GlobalizationExtensionsHeaderNamespace = VTSAFEARRAYgetRoot.ICDFPopi.ParametergetOperandType)));
            flag2 = flag4;
            // Any gives 1*1+147 = 148, none gives 147. A class with no methods goes to 147,
            // because Any on an empty sequence is false.
            int value = ((flag2 ? 1 : 0) * 1 + 147);
            j = value;
            // The returned bool is default(false); the real outcome travels through flag2 and j.
            return default(bool);
        }

        /// <summary>
        /// Returns whatever flag holds and sets num to 0, so the bool computed by earlier steps
        /// becomes the result.
        /// </summary>
        private static bool CertFileCodePageEncoding(ref int j, ref int num, ref int num2, Exception ex, ref string text, ref string text2, ref string text3, ref bool flag, ref string text4, ref object obj, CodeIDECSharpComponent codeIDECSharpComponent, string collectionValueFixupEnum)
        {
            bool result = flag;
            num = 0;
            return result;
        }

        /// <summary>
        /// Sets num to 6 and num2 to 87 without touching j, so the next move is expressed through
        /// that pair.
        /// </summary>
        private static void UCOMIEnumerableD(ref int j, ref int num, ref int num2, Exception ex, ref string text, ref object obj, ref string text2, ref string text3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text4, ref string text5, ref string text6, ref string text7, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            num = 6;
            num2 = 87;
        }

        /// <summary>
        /// Like the other num/num2 step, with num = 5 and num2 = 413. The returned bool is
        /// default(false) and carries nothing.
        /// </summary>
        private static bool PanicFromUnixTimeSeconds(ref int j, ref int num, ref int num2, Exception ex, ref object obj, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> enumerable, ref string text, ref bool flag, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, CodeIDECSharpComponent codeIDECSharpComponent, GH_IReader gH_IReader)
        {
            num = 5;
            num2 = 413;
            return default(bool);
        }

        /// <summary>
        /// Asks the component to resolve text2 into text3 and branches on success.
        /// </summary>
        private static void ReadAllLinesExportAsBit(ref int j, ref int num, ref int num2, Exception ex, ref object obj, ref string text, ref string text2, ref string text3, ref string text4, ref Exception ex2, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Success gives 1*1+439 = 440, failure gives 439. text3 is an out argument, so it is
            // assigned by the call even when the result is false.
            int result = ((codeIDECSharpComponent.CaptureOffsetGetServerContextSink(text2, out text3) ? 1 : 0) * 1 + 439);
            j = result;
        }

        /// <summary>
        /// Moves straight to step 474 without reading or changing any other state.
        /// </summary>
        private static void IncrementReferenceCountCF(ref int j, ref int num, ref int num2, Exception ex, ref object obj, ref string text, ref string text2, ref string text3, ref string text4, ref XmlDocument xmlDocument, ref XmlNode xmlNode, ref string text5, ref bool flag, ref IEnumerator enumerator, ref XmlNode xmlNode2, ref XmlAttribute xmlAttribute, ref XmlNode xmlNode3, ref IDisposable disposable, ref XmlElement xmlElement, ref XmlAttribute xmlAttribute2, ref XmlElement xmlElement2, ref XmlElement xmlElement3, ref string text6, ref Exception ex2, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            j = 474;
        }

        /// <summary>
        /// Returns the bitmap stored in the project resources under CsCartoon2 and sets num to 0.
        /// </summary>
        private static Bitmap EventCacheEntrySerializationInfo(ref int j, ref int num, ref int num2)
        {
            Bitmap csCartoon = Resources.CsCartoon2;
            num = 0;
            return csCartoon;
        }

        /// <summary>
        /// Tests whether text is already in list and picks the next index from the answer.
        /// </summary>
        private static List<string> SafeArrayTokenVirtualizationAllowed(ref int j, ref int num, ref int num2, Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref System.Xml.Linq.XDocument xDocument, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text, ref string text2, ref IEnumerator<(string, string)> enumerator2, ref (string, string) valueTuple, ref string text3, ref Exception ex2, string collectionValueFixupEnum, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // List<string>.Contains uses ordinal, case-sensitive string equality. With list
            // holding "Rhino", text "Rhino" gives 111 and "rhino" gives 110.
            int value = (list.Contains(text) ? 1 : 0) * 1 + 110;
            j = value;
            // Returns null; the meaningful output is the index left in j.
            return default(List<string>);
        }

        /// <summary>
        /// Splits text into pieces on two separators. It also starts two fresh lists and sets index
        /// num3 to 0 before going to step 286.
        /// </summary>
        private static string getProcessorCountGetApplicationManifestBytes(ref int j, ref int num, ref int num2, Exception ex, ref getAppDomainInitializerArgumentssetMembershipCondition getAppDomainInitializerArgumentssetMembershipCondition, ref object obj, ref string text, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list2, ref List<string> list3, ref string[] array, ref int num3, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> list4, ref List<string> list5, ref string text5, ref string text6, ref string text7, ref List<string> list6, string collectionValueFixupEnum)
        {
            string text8 = text;
            // Holds the separators that will be passed to Split.
            string[] array2 = new string[2];
            char[] firstSeparator = new char[2];
            obj = firstSeparator;
            // The separators' characters are built from XOR-combined character codes. The first
            // separator is two characters long.
            firstSeparator[0] = (char)(63u ^ 50u);
            firstSeparator[1] = (char)(135u ^ 141u);
            array2[0] = new string(firstSeparator);
            char[] secondSeparator = new char[1];
            obj = secondSeparator;
            // The second separator is one character long.
            secondSeparator[0] = (char)(9u ^ 3u);
            array2[1] = new string(secondSeparator);
            // StringSplitOptions.None keeps empty entries: adjacent separators, or a separator at
            // the start or end, produce "" elements. Where separators could match at the same
            // position, Split uses the one listed first in array2. A null text throws
            // NullReferenceException here.
            string[] array4 = text8.Split(array2, StringSplitOptions.None);
            // New lists replace whatever list4 and list5 referred to, so entries from an earlier
            // pass are not carried over.
            list4 = new List<string>();
            list5 = new List<string>();
            array = array4;
            int result = 0;
            // num3 starts at 0 and serves as the running index into the split pieces in array.
            num3 = result;
            j = 286;
            return null;
        }

        /// <summary>
        /// Looks up text5 through TuplegetContentType and branches on whether the result's Name is
        /// null.
        /// </summary>
        private static void RemoveOnLogMessageFreeCoTaskMem(ref int j, ref int num, ref int num2, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list2, ref string text2, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator enumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem fileAssociationDescriptionInternalCodePageDataItem, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem fileAssociationDescriptionInternalCodePageDataItem2, ref string text3, ref int num3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num4, ref GH_ParamAccess gH_ParamAccess, ref string text10, ref int num5, ref string text11, ref int num6, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num7, ref string text12, ref string text13, ref string text14, ref string text15, ref (int, int) valueTuple, ref string text16, ref string text17, ref System.Xml.Linq.XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text18, ref string text19, ref IEnumerator<(string, string)> enumerator3, ref (string, string) valueTuple2, ref string text20, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> enumerable, ref string text21, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // The (object) cast makes the null test a plain reference comparison, bypassing any
            // overloaded == on Name's type. A null Name gives 1*1+325 = 326, otherwise 325.
            int result = ((((object)Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CreateFromCertFileDNN.collectionValueFixupEnum.TuplegetContentType(text5).Name == null) ? 1 : 0) * 1 + 325);
            j = result;
        }

        /// <summary>
        /// Checks whether parameter num3 in list is single-item or not.
        /// </summary>
        private static void EnumInstallationReferencesNotEscaped(ref int j, ref int num, ref int num2, Exception ex, ref string text, ref Exception ex2, ref object obj, ref bool flag, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> list2, ref string text2, ref List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>.Enumerator enumerator, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem fileAssociationDescriptionInternalCodePageDataItem, ref Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem fileAssociationDescriptionInternalCodePageDataItem2, ref string text3, ref int num3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref int num4, ref GH_ParamAccess gH_ParamAccess, ref string text10, ref int num5, ref string text11, ref int num6, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num7, ref string text12, ref string text13, ref string text14, ref string text15, ref (int, int) valueTuple, ref string text16, ref string text17, ref System.Xml.Linq.XDocument xDocument, ref IEnumerator<string> enumerator2, ref string text18, ref string text19, ref IEnumerator<(string, string)> enumerator3, ref (string, string) valueTuple2, ref string text20, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> enumerable, ref string text21, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // GH_ParamAccess.item gives 0*1+322 = 322; list or tree access gives 323. num3 must be
            // within list's range, or the indexer throws ArgumentOutOfRangeException.
            int result = (((list[num3].Access == GH_ParamAccess.item) ? 0 : 1) * 1 + 322);
            j = result;
        }
    }
}

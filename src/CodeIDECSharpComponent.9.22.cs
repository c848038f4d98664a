/*
 * Defines private static step methods on CodeIDECSharpComponent. Each step does one small piece of
 * work, such as a string or null test, a file-existence probe, an enumerator advance or disposal,
 * a Roslyn syntax or symbol lookup, or a write to the component. Each reports its outcome as a
 * number in the ref integer ifTest, or by setting caseSwitch and precondition. Test results are
 * built arithmetically from a 0/1 flag, as in flag * 94 + 289, so each test step yields one of two
 * fixed codes. Values pass between steps through ref parameters and the component instance, so the
 * caller must keep enumerators, lists and parsed documents alive from one step to the next. Steps
 * that share an enumerator assume MoveNext, then Current, then Dispose, in that order.
 */
using Grasshopper;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Drawing;
using GhostWriter.Properties;
using System.Text.Json;
using System.Linq;
using System.IO;
using System.Threading;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using System.Xml.Linq;
using System.Xml;
using Microsoft.CodeAnalysis.Emit;

using System.Collections.Immutable;
using Microsoft.CodeAnalysis.CSharp.Syntax;

using GH_IO.Serialization;
using NETFrame = System.Reflection;
using GhostWriter.src.CanReadStrongNameIdentityPermission;
using System.Xml.Xsl;
using System.Windows.Forms;
using Grasshopper.GUI;
using System.Security.Policy;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        #region Plugin

        /// <summary>
        /// Releases the string enumerator passed as dateSeparator and reports through caseSwitch.
        /// ifTest and precondition keep whatever values the caller held before the call.
        /// </summary>
        private static void ResourceExposureLevelMinimumLevel(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    Exception ResourceExposureLevelMinimumLevelIn,
                    ref string defaultPath,
                    ref System.Exception ObjectDisposedExceptionDateInterval,
                    ref object rhs,
                    ref bool apiUrlFilteringOption,
                    ref System.Collections.Generic.List<getAsRGetConstructors> SignaturesData,
                    ref System.Collections.Generic.List<getAsRGetConstructors> dllDataReturn,
                    ref string pathToDLL,
                    ref System.Collections.Generic.List<getAsRGetConstructors>.Enumerator enumerator,
                    ref getAsRGetConstructors item,
                    ref getAsRGetConstructors signature,
                    ref string descriptions,
                    ref int enumeratorceDequals,
                    ref string keyValuePair,
                    ref string DLLData,
                    ref string calleeName,
                    ref string calleeSignature,
                    ref string methodName,
                    ref string methodSignature,
                    ref int tokenLength,
                    ref GH_ParamAccess paramAccess,
                    ref string descriptionMethod,
                    ref int counter,
                    ref string ReturnValueString,
                    ref int lastItemIndex,
                    ref System.Collections.Generic.List<string> terms,
                    ref System.Collections.Generic.List<string> parameterPairLabel,
                    ref string[] prefixsuffixes,
                    ref int PaymentTypeIndex,
                    ref string DayStringSSSSSSSZ,
                    ref string VersionInfoListString,
                    ref string PropertyTableString,
                    ref string delObjFunc,
                    ref (int, int) rangeHighlighting,
                    ref string path,
                    ref string iconFolder,
                    ref System.Xml.Linq.XDocument arrayValues,
                    ref System.Collections.Generic.IEnumerator<string> dateSeparator,
                    ref string timeFormat,
                    ref string getVS,
                    ref System.Collections.Generic.IEnumerator<(string, string)> iconEntry,
                    ref (string, string) InterfaceDictionary,
                    ref string PopupMenuItemT,
                    ref Exception exReferences,
                    ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions,
                    ref Microsoft.CodeAnalysis.Scripting.Script<object> script,
                    ref Microsoft.CodeAnalysis.Compilation compilation,
                    ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics,
                    ref string libraryPath,
                    ref CancellationToken cancellationToken,
                    ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> state,
                    ref System.Reflection.MethodInfo mMI,
                    ref System.Exception exMain,
                    CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Dispose is called directly on the ref argument, so dateSeparator must not be null or
            // a NullReferenceException is thrown. Once disposed, the enumerator must not be
            // advanced or read again.
            dateSeparator.Dispose();
            // The step's result travels in caseSwitch, not ifTest. The caller sees 4 whether or
            // not the enumerator had reached its end.
            caseSwitch = 4;
        }

        /// <summary>
        /// Tests whether the component's LastWriteTimeControl text is empty and records the answer
        /// in ifTest. As a side effect, descriptionVariable receives an empty character array.
        /// </summary>
        private static void UppercaseLetterparamdesc(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    ref object descriptionVariable,
                    ref string setUrl,
                    ref string Scopeatio,
                    ref string HTML_COMMENTBEGIN,
                    ref string enumerator,
                    ref string item,
                    ref string signature,
                    ref string calleeName,
                    ref string calleeSignature,
                    ref string methodName,
                    ref string methodSignature,
                    ref string descriptions,
                    ref string keyValuePair,
                    ref string DLLData,
                    ref string dllDataReturn,
                    ref string argStringSSSSSSSZ,
                    ref string LastWriteTimeControl,
                    ref string calleeAssembly,
                    ref string target,
                    ref string callee,
                    ref string setEmailRemotePath,
                    ref string MimelangString,
                    ref Guid pathToGuid,
                    ref string arguments,
                    ref string condition,
                    ref string start,
                    ref string PropertyTableSetColGetEnumerator,
                    string descriptionVariable_new,
                    string DLLData_new,
                    CodeIDECSharpComponent affectedComponent)
        {
            // Copying to a local fixes the value used for the test. A null LastWriteTimeControl
            // compares unequal to the empty string, so null is treated like any non-empty text.
            string lastWriteTime = LastWriteTimeControl;
            // A zero-length array serves two purposes: it becomes the boxed value below, and new
            // string(emptyChars) is the empty string that the comparison uses.
            char[] emptyChars = new char[0];
            object emptyValue = emptyChars;
            // descriptionVariable ends up holding the char[] itself as an object, not a string, so
            // anything reading it must treat it as an array.
            descriptionVariable = emptyValue;
            // Worked example: an empty LastWriteTimeControl gives (1)*1+30 = 31. Any other value,
            // including null, gives 0*1+30 = 30.
            int result = ((lastWriteTime == new string(emptyChars)) ? 1 : 0) * 1 + 30;
            // ifTest is the only outcome of the test; the string itself is not written back.
            ifTest = result;
        }

        /// <summary>
        /// Stores one graphics object into the shared DescriptionObject array and sets a fixed
        /// ifTest code.
        /// </summary>
        private static void SignatureDescriptionsetPosition(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    System.Exception SymbolicTypegetSignatureDescription,
                    ref object value,
                    ref object[] descriptions,
                    ref object[] DescriptionObject,
                    ref int index,
                    ref int counter,
                    ref object graphics,
                    ref System.Type createGraphicsType,
                    ref object createGraphicsObject,
                    ref System.Reflection.MethodInfo createGraphicsMethod,
                    ref object[] createGraphicsObjectArray,
                    ref System.Reflection.MethodInfo fillPiePathMethod,
                    ref object fillPiePathObject,
                    ref System.Type createGraphicsType2,
                    ref object ClearGraphicsObject,
                    ref System.Reflection.MethodInfo clearGraphicsMethodInfo,
                    ref object[] clearGraphicsArray,
                    ref object[] clearGraphicsArray2,
                    ref System.Collections.Generic.List<getAsRGetConstructors> commandlineValues,
                    ref int commandlineValuesCount,
                    ref int commandlineValuesCount2,
                    ref GH_ParamAccess accessVariableManager,
                    ref System.Reflection.TargetInvocationException writeStartDocument,
                    ref System.Exception ReleaseDCGraphicsErrorMessage,
                    CodeIDECSharpComponent codeIDEBase,
                    IGH_DataAccess da)
        {
            // DescriptionObject must be non-null and counter must lie in 0..Length-1, or a
            // NullReferenceException or IndexOutOfRangeException is thrown. Because arrays are
            // covariant, an array created with a narrower element type than the stored object
            // raises ArrayTypeMismatchException. The store mutates the caller's array directly.
            DescriptionObject[counter] = graphics;
            // ifTest becomes 185 whatever was stored, including a null graphics value. counter is
            // not advanced here.
            ifTest = 185;
        }

        /// <summary>
        /// Sets caseSwitch and precondition to fixed values without reading any of its arguments.
        /// </summary>
        private static void setFrameworkDisplayNameStoreLocation(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    System.Exception urlOrUncType,
                    ref object urlString,
                    ref string urlOrUncPath,
                    ref string stringBuilder,
                    ref string uncTypePath,
                    ref string url,
                    ref XmlDocument xmlDocument,
                    ref XmlNode xmlElement,
                    ref string unclen,
                    ref bool hasKey,
                    ref System.Collections.IEnumerator xmlNodeList,
                    ref XmlNode xmlTag,
                    ref XmlAttribute xmlAttribute,
                    ref XmlNode xmlNode,
                    ref IDisposable cookedPathString,
                    ref XmlElement xmlElement2,
                    ref XmlAttribute xmlAttribute2,
                    ref XmlElement xmlElement3,
                    ref XmlElement xmlElement4,
                    ref string unclen2,
                    ref System.Exception exception,
                    CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // The outcome of this step is the pair caseSwitch 1 and precondition 466. ifTest keeps
            // its previous value.
            caseSwitch = 1;
            // precondition is written after caseSwitch. Both are plain ref assignments, so their
            // order only matters if the caller passes the same variable for both.
            precondition = 466;
        }

        /// <summary>
        /// Tests whether the result_ list has any entries and records the answer in ifTest.
        /// </summary>
        private static string GetMethodFromHandleOverflow(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    Exception SyncBlockExceptionGetPaintEventHandler,
                    ref NoOptimizationAnnotation selfAnnotation,
                    ref object selfIndent,
                    ref string individualItem,
                    ref HashSet<string> buffer,
                    ref List<string> individualItems,
                    ref List<string>.Enumerator enumerator,
                    ref List<string> bracketedItems,
                    ref List<string> result_,
                    ref string[] Logo_,
                    ref int arrayIndex,
                    ref string currentLine,
                    ref string prefix,
                    ref System.Collections.Generic.List<string>.Enumerator backetTracker,
                    ref string variableName,
                    ref System.Collections.Generic.List<string> declaredVariables,
                    ref System.Collections.Generic.List<string> assignedVariables,
                    ref string currentMethodName,
                    ref string currentMethodParameters,
                    ref string condationName,
                    ref System.Collections.Generic.List<string>currentMethodSignatureParams,
                    string calleeName)
        {
            // Turns the count into a flag: a non-empty list gives 0 and an empty list gives 1.
            // Worked example: Count 3 gives 1*-1+1 = 0, and Count 0 gives 0*-1+1 = 1. result_ must
            // not be null.
            int num = ((result_.Count > 0) ? 1 : 0) * -1 + 1;
            // So ifTest becomes 263 when result_ has items and 264 when it is empty.
            ifTest = num + 263;
            // The string return value is always null; the outcome is carried only by ifTest.
            return null;
        }

        /// <summary>
        /// Prepares a walk over the parameters of a method declaration. Along the way it clears one
        /// string property on the component and puts an empty array into scriptArea.
        /// </summary>
        private static List<getAsRGetConstructors> BackgroundMaskFormC(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    ref System.Collections.Generic.List<getAsRGetConstructors> result,
                    ref string script,
                    ref string[] Logo,
                    ref object scriptArea,
                    ref CancellationToken PadRightPadEndPublicKeyTokenexecutionTokenBackgroundMaskCancellationToken,
                    ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree,
                    ref Microsoft.CodeAnalysis.SyntaxNode syntaxRootNode,
                    ref Microsoft.CodeAnalysis.MetadataReferenceProperties metadataReferenceProperties,
                    ref Microsoft.CodeAnalysis.SemanticModel semanticModelSeed,
                    ref MethodDeclarationSyntax method,
                    ref System.Collections.Generic.Dictionary<string, string> descriptions,
                    ref string descriptionClassName,
                    ref XDocument xmlDocument,
                    ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameters,
                    ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator enumerator,
                    ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter,
                    ref Microsoft.CodeAnalysis.SyntaxToken identifier,
                    ref string paramIdentifier,
                    ref Microsoft.CodeAnalysis.ITypeSymbol typeSymbol,
                    ref GH_ParamAccess GHDATATREEpathStructureMask,
                    ref Microsoft.CodeAnalysis.INamedTypeSymbol namedTypeSymbol,
                    ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments,
                    ref bool type2Logic,
                    ref string typeName,
                    ref bool DLLData_New,
                    ref bool Path_New,
                    CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Modeling is an alias of the component argument, so writes through it change the
            // instance the caller holds.
            CodeIDECSharpComponent Modeling = codeIDECSharpComponent;
            // One zero-length array supplies both the boxed scriptArea value and the empty string
            // assigned below.
            char[] base64FormattingOptions = new char[0];
            object componentIdInt = base64FormattingOptions;
            // scriptArea receives the array itself, boxed as object.
            scriptArea = componentIdInt;
            // Resets the component's ResourceTypeCodeAccessControlType to an empty string before
            // the parameter walk begins. This change to shared component state persists after the
            // step returns.
            Modeling.ResourceTypeCodeAccessControlType = new string(base64FormattingOptions);
            // Reads the parameter list from the method syntax node, so method must be non-null.
            // SeparatedSyntaxList is a struct, so parameters holds its own copy of the list value.
            parameters = method.ParameterList.Parameters;
            // The fresh enumerator starts before the first parameter, so MoveNext must succeed
            // before Current is read. Because SeparatedSyntaxList<T>.Enumerator is a struct,
            // storing it through the ref parameter keeps later advances on the caller's variable
            // rather than on a copy.
            enumerator = parameters.GetEnumerator();
            // ifTest is 166 regardless of how many parameters the method has. An empty list only
            // shows when the first MoveNext returns false.
            ifTest = 166;
            // Returns null; the list is handed back through the ref parameters, not through the
            // return value.
            return null;
        }

        /// <summary>
        /// Clears caseSwitch and touches nothing else.
        /// </summary>
        private static void IdnMappingFilterOffset(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int IdnMappingFilteroffset)
        {
            // Setting caseSwitch to 0 is the whole effect; ifTest and the offset argument are left
            // as passed.
            caseSwitch = 0;
        }

        /// <summary>
        /// Takes the full set of graphics, reflection and data-access arguments but only sets a
        /// fixed ifTest code.
        /// </summary>
        private static void SEPMonthSuffEventDispatcher(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    System.Exception SEPMonthSuffEventDispatcherSepMonthSuff,
                    ref object SEPMonthSuffEventDispatcherDescriptions,
                    ref object[] SEPMonthSuffEventDispatcherOutput,
                    ref object[] SEPMonthSuffEventDispatcherOutput2,
                    ref int SEPMonthSuffEventDispatcherIndex,
                    ref int SEPMonthSuffEventDispatcherCounter,
                    ref object SEPMonthSuffEventDispatcherGraphics,
                    ref System.Type SEPMonthSuffEventDispatcherCreateGraphicsType,
                    ref object graphics2,
                    ref System.Reflection.MethodInfo graphics,
                    ref object[] SEPMonthSuffEventDispatcherCreateGraphicsObject,
                    ref System.Reflection.MethodInfo SEPMonthSuffEventDispatcherCreateGraphicsObject2,
                    ref object SEPMonthSuffEventDispatcherFillPiePathObject,
                    ref System.Type SEPMonthSuffEventDispatcherCreateGraphicsType2,
                    ref object SEPMonthSuffEventDispatcherCreateGraphics,
                    ref System.Reflection.MethodInfo SEPMonthSuffEventDispatcherCreateGraphicsReflectionMethodInfo,
                    ref object[] SEPMonthSuffEventDispatcherCreateGraphicsObject3,
                    ref object[] SEPMonthSuffEventDispatcherCreateGraphicsObject4,
                    ref System.Collections.Generic.List<getAsRGetConstructors> SymbolicTypeHSTRsegim,
                    ref int getUnmanagedFunctionAndModule,
                    ref int getUnmanagedFunctionAndModule2,
                    ref GH_ParamAccess accessVariableManager,
                    ref System.Reflection.TargetInvocationException writeStartDocument,
                    ref System.Exception ReleaseDCGraphicsErrorMessage,
                    CodeIDECSharpComponent codeIDEBase,
                    IGH_DataAccess da)
        {
            // ifTest is 189 unconditionally. None of the graphics or list arguments affect the
            // result.
            ifTest = 189;
        }

        /// <summary>
        /// Loads an XML document from the file named by iconFolder, runs two helper calls on it,
        /// and leaves an unstarted enumerator over the resulting values in iconEntry.
        /// </summary>
        private static void ParallelJoinConcurrentStack(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    Exception ParallelJoinConcurrentStackGetExceptionHandler,
                    ref string ParallelJoinConcurrentStackMassageString,
                    ref System.Exception ParallelJoinConcurrentStackGetExceptionHandler2,
                    ref object ParallelJoinConcurrentStackGetExceptionHandler3,
                    ref bool InvalidOleVariantTypeException,
                    ref List<getAsRGetConstructors> SignaturesClass,
                    ref List<getAsRGetConstructors> dllDataReturn,
                    ref string pathToDLL,
                    ref List<getAsRGetConstructors>.Enumerator ParallelJoinConcurrentStackGetExceptionHandler6,
                    ref getAsRGetConstructors item,
                    ref getAsRGetConstructors calleeData,
                    ref string fileName,
                    ref int ParallelJoinConcurrentStackTryingIndex,
                    ref string DLLData,
                    ref string ExecDir,
                    ref string argStringSSSSSSSZ,
                    ref string descriptionMethod,
                    ref string tokenParams,
                    ref string tokenReturn,
                    ref int ConcurrentQueueTokenLeftIndex,
                    ref GH_ParamAccess ConcurrentQueueTokenLeft,
                    ref string directory,
                    ref int PropertyTableSetKanjiTypeIndex,
                    ref string targetLabel,
                    ref int ConcurrentQueueTokenLeftIndex2,
                    ref List<string> terms,
                    ref List<string> parameterPairs,
                    ref string[] prefixsuffixes,
                    ref int PaymentTypeIndex,
                    ref string DayStringSSSSSSSZ,
                    ref string VersionInfoListString,
                    ref string PropertyTableString,
                    ref string delObjFunc,
                    ref (int, int) rangeHighlighting,
                    ref string path,
                    ref string iconFolder,
                    ref XDocument parsedDoc,
                    ref IEnumerator<string> iconEntry,
                    ref string prefix,
                    ref string urlStr,
                    ref IEnumerator<(string, string)> BarPropertyGetter,
                    ref (string, string) ObservableRuleType,
                    ref string PropertyTableSetColGetEnumerator,
                    ref Exception exReferences,
                    ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions,
                    ref Microsoft.CodeAnalysis.Scripting.Script<object> script,
                    ref Microsoft.CodeAnalysis.Compilation compilation7,
                    ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics,
                    ref string libraryPath,
                    ref CancellationToken cancellationToken,
                    ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> state,
                    ref System.Reflection.MethodInfo methodInfo,
                    ref System.Exception exMain,
                    CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // iconFolder is used as a file path: the whole file is read as text and parsed as XML
            // in one go. A missing file throws FileNotFoundException or
            // DirectoryNotFoundException, and malformed XML throws XmlException. Neither is caught
            // in this step.
            XDocument XmlNodeListGetitemsContentXDocument = XDocument.Parse(System.IO.File.ReadAllText(iconFolder));
            // parsedDoc is assigned before the helper calls, so the caller still holds the parsed
            // document if one of those calls throws.
            parsedDoc = XmlNodeListGetitemsContentXDocument;
            // This call receives the document before the lookup on the next line runs. Whatever it
            // returns is discarded.
            UnhandledExceptionEventHandlergetException.getDefaultInterfaceXmlNsForClrType.EventCacheKeyEqualityComparerDEFAULT(parsedDoc);
            // The lookup takes the document, path and a true flag, and only the Values of its
            // result are kept. The new enumerator has not been advanced, so MoveNext must be
            // called on iconEntry before its first Current.
            IEnumerator<string> XmlNodeListGetitemsContentXDocumentEnumerator = UnhandledExceptionEventHandlergetException.getDefaultInterfaceXmlNsForClrType.setAbbreviatedMonthNamesLocalSig(parsedDoc, path, true).Values.GetEnumerator();
            // Storing through the ref parameter hands the enumerator to the caller, who then owns
            // its disposal.
            iconEntry = XmlNodeListGetitemsContentXDocumentEnumerator;
            // ifTest is 351 regardless of how many values were found. An empty result only shows
            // when iconEntry is first advanced.
            ifTest = 351;
        }

        /// <summary>
        /// Moves classSymbol3 one level up its inheritance chain and reports through ifTest whether
        /// a base type was found.
        /// </summary>
        private static bool ICustomAdapterUnitySerializationHolder(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    Exception transactioncodeIDEBaseClassEnvironment,
                    ref object indent,
                    ref System.Threading.CancellationToken FilterLabelsLblBaseClassesFilterLabelstoken,
                    ref Microsoft.CodeAnalysis.SyntaxTree FilterLabelanalyzerOptions,
                    ref Microsoft.CodeAnalysis.SyntaxNode FilterLabelsLblBaseClassesRoot,
                    ref Microsoft.CodeAnalysis.MetadataReferenceProperties reference,
                    ref Microsoft.CodeAnalysis.SemanticModel FilterLabelanalysisModel,
                    ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol,
                    ref bool FilterLabelClassesToAddNeedTypeInfoBool,
                    ref bool FilterLabelClassesToAddNeedMetaDataInfo,
                    ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator TransactionMetaDataStruct,
                    ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration,
                    ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol2,
                    ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol3,
                    ref bool FilterLabelClassesToAddIsAttribute,
                    ref Exception exception,
                    ref string path,
                    string scriptBasePath)
        {
            // classSymbol3 must be non-null. Its BaseType replaces it, so repeating this step
            // walks a class through its ancestors. Roslyn reports a null BaseType for
            // System.Object and for interfaces, which ends such a walk.
            Microsoft.CodeAnalysis.INamedTypeSymbol ComponentRuntimeAssemblyPath = classSymbol3.BaseType;
            classSymbol3 = ComponentRuntimeAssemblyPath;
            // Worked example: a non-null base type gives 1*-5+129 = 124. Reaching the top of the
            // chain, where BaseType is null, gives 0*-5+129 = 129.
            ifTest = ((classSymbol3 == null) ? 0 : 1) * -5 + 129;
            // The bool result is always false; the symbol and ifTest carry the outcome.
            return false;
        }

        /// <summary>
        /// Collects the current string of a list enumerator into a set, then advances the
        /// enumerator and reports whether more strings remain.
        /// </summary>
        private static string getFaultStringMulOvfUn(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    Exception getFaultStringMulOvfUnTypeofSourceObject,
                    ref NoOptimizationAnnotation getFaultStringMulOvfUnTypeSourceRef,
                    ref object getFaultStringMulOvfUnTypesString,
                    ref string getFaultStringMulOvfUnTypesString2,
                    ref HashSet<string> getFaultStringMulOvfUnTypesHs,
                    ref List<string> pattern,
                    ref List<string>.Enumerator getFaultStringMulOvfUnTypesEnumerator,
                    ref List<string> terms,
                    ref List<string> templates,
                    ref string[] getFaultStringMulOvfUnTypesHsString,
                    ref int getFaultStringMulOvfUnTypesIndex,
                    ref string item,
                    ref string getTypeInfoToSignString,
                    ref List<string>.Enumerator getFaultStringMulOvfUnTypesEnumerator2,
                    ref string getFaultStringMulOvfUnTypesString3,
                    ref List<string> getFaultStringMulOvfUnTypesListSource,
                    ref List<string> getFaultStringMulOvfUnTypesListSource2,
                    ref string getFaultStringMulOvfUnTypesNameRef2,
                    ref string calleeName,
                    ref string methodName,
                    ref List<string> methodArgsList,
                    string getFaultStringMulOvfUnTypesNameRef)
        {
            // Reads the element the enumerator points at, so it must already have been advanced by
            // a successful MoveNext. List<string>.Enumerator is a struct passed by ref, so the
            // advance below is visible to the caller.
            string description = getFaultStringMulOvfUnTypesEnumerator2.Current;
            // The current string is also written back to the caller before it is added to the set.
            getFaultStringMulOvfUnTypesString3 = description;
            // HashSet.Add ignores a string already present, so repeated entries are kept once. A
            // null Current is accepted as an element as well.
            getFaultStringMulOvfUnTypesHs.Add(getFaultStringMulOvfUnTypesString3);
            // MoveNext runs after the add, so each call consumes one element. If another element
            // follows, ifTest becomes -2+260 = 258; at the end of the list it becomes 0+260 = 260.
            // If the list was changed since enumeration began, MoveNext throws
            // InvalidOperationException.
            ifTest = (getFaultStringMulOvfUnTypesEnumerator2.MoveNext() ? 1 : 0) * -2;
            ifTest += 260;
            // Always returns null; the collected strings live in the ref set.
            return null;
        }

        /// <summary>
        /// Decides whether the component's script or one of its tracked values has changed, and
        /// writes the second comparison into changed.
        /// </summary>
        private static void ICategoryMembershipEntryAnyScheme(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    System.Exception AttemptsByPolicyTryEnsureSufficientExecutionStack,
                    ref string scriptCode,
                    ref System.Exception exception,
                    ref object AttemptsByPolicyS,
                    ref bool changed,
                    ref System.Collections.Generic.List<getAsRGetConstructors> SignaturesData,
                    ref System.Collections.Generic.List<getAsRGetConstructors> dllDataReturn,
                    ref string pathToDLL,
                    ref System.Collections.Generic.List<getAsRGetConstructors>.Enumerator enumerator,
                    ref getAsRGetConstructors item,
                    ref getAsRGetConstructors signature,
                    ref string descriptions,
                    ref int index,
                    ref string keyValuePair,
                    ref string DLLData,
                    ref string calleeName,
                    ref string calleeSignature,
                    ref string methodName,
                    ref string methodSignature,
                    ref int tokenLength,
                    ref GH_ParamAccess accessVariableManager,
                    ref string descriptionMethod,
                    ref int counter,
                    ref string ReturnValueString,
                    ref int lastItemIndex,
                    ref System.Collections.Generic.List<string> terms,
                    ref System.Collections.Generic.List<string> parameterPairs,
                    ref string[] prefixsuffixes,
                    ref int PopupSeparatorIndex,
                    ref string DayStringSSSSSSSZ,
                    ref string VersionInfoListString,
                    ref string PropertyTableString,
                    ref string delObjFunc,
                    ref (int, int) rangeHighlighting,
                    ref string path,
                    ref string iconFolder,
                    ref System.Xml.Linq.XDocument parsedDoc,
                    ref System.Collections.Generic.IEnumerator<string> iconEntries,
                    ref string prefix,
                    ref string urlStr,
                    ref System.Collections.Generic.IEnumerator<(string, string)> iconEntry,
                    ref (string, string) iconPair,
                    ref string PopupMenuItemT,
                    ref Exception exReferences,
                    ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions,
                    ref Microsoft.CodeAnalysis.Scripting.Script<object> script,
                    ref Microsoft.CodeAnalysis.Compilation compilation,
                    ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics,
                    ref string libraryPath,
                    ref CancellationToken cancellationToken,
                    ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> state,
                    ref System.Reflection.MethodInfo mMI,
                    ref System.Exception exMain,
                    CodeIDECSharpComponent codeIDEBase)
        {
            // ScriptCode on the component must be non-null, because Equals is called on it as an
            // instance method. The flag is true when the stored script differs from the incoming
            // scriptCode.
            bool atCollected = !codeIDEBase.ScriptCode.Equals(scriptCode);
            string unvisitedLinks = codeIDEBase.MaximumAgeUnitLogMessageEventHandler;
            StringComparison ComponentId = StringComparison.Ordinal;
            // The static string.Equals with StringComparison.Ordinal accepts null on either side:
            // two nulls count as equal, and one null against a value counts as different. The
            // comparison is case-sensitive.
            bool ScriptController = !string.Equals(unvisitedLinks, codeIDEBase.CMSFILEFLAGOPTIONALGuaranteeSize, ComponentId);
            // changed is written back, so the caller learns the result of the second comparison
            // even when the script text also differs.
            changed = ScriptController;
            // Both flags are already computed, so | simply merges them. Worked example: an
            // unchanged script and equal values give 1*94+289 = 383. Any difference gives 0*94+289
            // = 289.
            ifTest = (((atCollected | changed)) ? 0 : 1) * 94 + 289;
        }

        /// <summary>
        /// Cleans a path-like string by trimming it and stripping double quotes, then reports
        /// whether a file exists at the result.
        /// </summary>
        private static void continuationStable(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    System.Exception ModelProgressBytesStreamGetDirectory,
                    ref object currentScriptModelValue1,
                    ref string scriptModelValue,
                    ref string scriptModelValue2,
                    ref string scriptModelValue3,
                    ref string scriptModelValue4,
                    ref XmlDocument xmlDocument,
                    ref XmlNode xmlElement,
                    ref string unclen,
                    ref bool hasKey,
                    ref System.Collections.IEnumerator xmlNodeList,
                    ref XmlNode xmlNode,
                    ref XmlAttribute xmlAttribute,
                    ref XmlNode xmlNode2,
                    ref IDisposable cookedPathString,
                    ref XmlElement xmlElement2,
                    ref XmlAttribute xmlAttribute2,
                    ref XmlElement xmlElement3,
                    ref XmlElement xmlElement4,
                    ref string uncModel,
                    ref System.Exception unclen2,
                    CodeIDECSharpComponent codeIDEBase)
        {
            // scriptModelValue must be non-null. Trimming first turns '  "dir\a.cs"  ' into
            // '"dir\a.cs"'.
            string scriptModelValue5 = scriptModelValue.Trim();
            // The trimmed value is published now and overwritten with the unquoted value two lines
            // below.
            scriptModelValue2 = scriptModelValue5;
            char[] emptyChars = new char[0];
            // currentScriptModelValue1 receives the zero-length array itself, boxed as object.
            currentScriptModelValue1 = emptyChars;
            // Replacing the quote with an empty string removes every double quote, not just the
            // outer pair, so '"dir\a.cs"' becomes 'dir\a.cs'.
            scriptModelValue2 = scriptModelValue5.Replace("\"", new string(emptyChars));
            // File.Exists returns false instead of throwing for null, empty, malformed or
            // inaccessible paths, and for directories. An existing file gives 1*1+449 = 450,
            // otherwise 449.
            ifTest = ((System.IO.File.Exists(scriptModelValue2)) ? 1 : 0) * 1 + 449;
        }

        /// <summary>
        /// Advances the input-line enumerator and reports whether another line is available.
        /// </summary>
        private static string IgnoreVisibilityToType(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    Exception EntryPointToMethodMarkerType,
                    ref NoOptimizationAnnotation NoOptimizationAttribute,
                    ref object visitedTokenList,
                    ref string ComponentId,
                    ref HashSet<string> scriptMethod,
                    ref List<string> inputLines,
                    ref List<string>.Enumerator inputLinesEnumerator,
                    ref List<string> EntryPointToMethodMarkerStateList,
                    ref List<string> assignmentPart,
                    ref string[] trimmed,
                    ref int currentLineIndex,
                    ref string model,
                    ref string EntryPointToMethodMarkerStateString,
                    ref List<string>.Enumerator rhsEnumerator,
                    ref string currentLine2,
                    ref List<string> idxAssembly,
                    ref List<string> idxToType,
                    ref string argStringSSSSSSSZ,
                    ref string descriptionMethod,
                    ref string calleeName,
                    ref List<string> arguments,
                    string scriptCode)
        {
            // inputLinesEnumerator is a struct passed by ref, so the caller's enumerator moves
            // too. Worked example: another line available gives 1*-16+265 = 249, and the end of
            // the list gives 265. Modifying the list during enumeration makes MoveNext throw
            // InvalidOperationException.
            int nextState = (inputLinesEnumerator.MoveNext() ? 1 : 0) * -16 + 265;
            ifTest = nextState;
            // Always returns null; Current is left for a later step to read.
            return null;
        }

        /// <summary>
        /// Reports whether the component's setSandboxInteropHSTRINGHEADER text has content. The
        /// writer argument plays no part in the test.
        /// </summary>
        private static bool OpaqueLengthsetScope(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    ref object fillPiePath,
                    CodeIDECSharpComponent codeIDEBase,
                    GH_IWriter writer)
        {
            // The property is read once into a local, so the test uses a single consistent value.
            string descriptions = codeIDEBase.setSandboxInteropHSTRINGHEADER;
            // IsNullOrEmpty treats null and the empty string alike, but whitespace counts as
            // content. Missing text gives 0*1+404 = 404, and any text gives 405.
            int HSTRINGHEADER = ((string.IsNullOrEmpty(descriptions)) ? 0 : 1) * 1 + 404;
            ifTest = HSTRINGHEADER;
            // The bool result is always false; ifTest carries the answer.
            return false;
        }

        /// <summary>
        /// Reports whether the component's SIDANDATTRIBUTESgetAllowUnassigned collection holds any
        /// items.
        /// </summary>
        private static void SystemAlarmgetUserApplicationTrusts(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    ref object getSafeWindowHandle,
                    CodeIDECSharpComponent codeIDEBase)
        {
            // The collection must be non-null. Only its Count is checked, never its contents.
            int hasItems = (codeIDEBase.SIDANDATTRIBUTESgetAllowUnassigned.Count > 0) ? 1 : 0;
            // Inverting the flag yields the code. Worked example: with items, (1-1)*2+47 = 47;
            // with none, (1-0)*2+47 = 49.
            ifTest = (1 - hasItems) * 2 + 47;
        }

        /// <summary>
        /// Checks whether the file named by calleeName sits directly inside the folder given by
        /// getFaultStringConcatenationFactory. Both normalised paths are written back.
        /// </summary>
        private static bool SortKeytail(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    System.Exception getFaultString,
                    ref string getFaultStringConcatenationFactory,
                    ref string getFaultStringConcatenationResult,
                    ref string getFaultStringConcatenationTrimmedString,
                    ref bool getFaultStringConcatenationPunisher,
                    ref string pattern,
                    ref object emitter,
                    CodeIDECSharpComponent codeIDEBase,
                    string calleeName)
        {
            // Makes the folder absolute and drops trailing separators, so 'dir\' and 'dir' compare
            // alike. GetFullPath throws on null, empty or malformed input and resolves relative
            // input against the process's current directory.
            string prefix = Path.GetFullPath(getFaultStringConcatenationFactory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            getFaultStringConcatenationResult = prefix;
            // calleeName is resolved the same way, so '..' segments are collapsed before the
            // comparison. A null or invalid name throws here.
            string callee = Path.GetFullPath(calleeName);
            getFaultStringConcatenationTrimmedString = callee;
            StringComparison descriptions = StringComparison.OrdinalIgnoreCase;
            // Only the immediate parent folder is compared. With base 's', the file 's\a.cs'
            // matches but 's\sub\a.cs' does not. Case is ignored. When GetDirectoryName finds no
            // parent it returns null, and the null-conditional passes that null on, which never
            // equals the non-null base.
            bool OnChange = string.Equals(Path.GetDirectoryName(getFaultStringConcatenationTrimmedString)?.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), getFaultStringConcatenationResult, descriptions);
            // A match gives 1*1+19 = 20, otherwise 19.
            ifTest = ((OnChange ? 1 : 0) * 1 + 19);
            // The bool return is always false; the paths and ifTest carry the results.
            return false;
        }

        /// <summary>
        /// Reports whether the file named by the component's TypeLibExporterFlagsgetZone exists.
        /// None of the scripting arguments or the reader are consulted.
        /// </summary>
        private static bool indexarrayIndex(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    System.Exception getFaultString,
                    ref object NoOptimizationAttributeReferenceEquals,
                    ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions,
                    ref Microsoft.CodeAnalysis.Scripting.Script<object> script,
                    ref Microsoft.CodeAnalysis.Compilation compilation,
                    ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics,
                    ref string libraryPath,
                    ref bool success,
                    ref CancellationToken cancellationToken,
                    ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> state,
                    ref System.Reflection.MethodInfo mMI,
                    CodeIDECSharpComponent codeIDEBase,
                    GH_IReader reader)
        {
            // The flag is inverted compared with most steps: an existing file gives 0*1+391 = 391,
            // and a missing one gives 392. File.Exists returns false rather than throwing for null
            // or empty paths.
            int BaseArray = (System.IO.File.Exists(codeIDEBase.TypeLibExporterFlagsgetZone) ? 0 : 1) * 1 + 391;
            ifTest = BaseArray;
            // Always returns false.
            return false;
        }

        /// <summary>
        /// Disposes the key/value enumerator and sets caseSwitch.
        /// </summary>
        private static List<string> ObjectDisposedExceptionAddWeeks(ref int ifTest, ref int caseSwitch, ref int precondition, System.Exception GhostWriterTryAddStringToCache, ref List<string> writer, ref object objectValue, ref CancellationToken cancel, ref XDocument element, ref IEnumerator<KeyValuePair<string, string>> Enumerator, ref KeyValuePair<string, string> keyPair, ref string currentMaximumAgeEventHandler, ref string currentMaximumAgeEventHandler2, ref System.Collections.Generic.IEnumerator<ValueTuple<string, string>> IconEnumerator, ref ValueTuple<string, string> iconPair, ref string iconAssemblyString, ref Exception exception2, string iconFolder, CodeIDECSharpComponent codeIDEBase)
        {
            // Enumerator must be non-null, or a NullReferenceException is thrown. After disposal
            // it must not be advanced or read again.
            Enumerator.Dispose();
            // caseSwitch 3 is set only after Dispose returns, so an exception from Dispose leaves
            // caseSwitch unchanged.
            caseSwitch = 3;
            // Returns null; no list is built in this step.
            return null;
        }

        /// <summary>
        /// Sets caseSwitch to 0 and returns false without reading the script base or the bounding
        /// box.
        /// </summary>
        private static bool JaggedTKINDINTERFACE(ref int ifTest, ref int caseSwitch, ref int precondition, ref CodeIDEScriptBase codeIDEScriptBase, ref Rhino.Geometry.BoundingBox boundingBox, CodeIDECSharpComponent codeIDEBase)
        {
            // The result is fixed at false whatever the arguments hold.
            bool ok = false;
            caseSwitch = 0;
            return ok;
        }

        /// <summary>
        /// Converts the component's NativeStackRegisterRuntimeHelpers flag into an ifTest code.
        /// </summary>
        private static void setContentTypeRemotePropertyHolderAttribute(ref int ifTest, ref int caseSwitch, ref int precondition, ref object setContentModelValueGetResults, CodeIDECSharpComponent codeIDEBase)
        {
            bool scriptModelValue = codeIDEBase.NativeStackRegisterRuntimeHelpers;
            // Worked example: true gives 1*1+48 = 49, and false gives 48.
            ifTest = (scriptModelValue ? 1 : 0) * 1 + 48;
        }

        /// <summary>
        /// Steps index forward and reports whether it still lies within the component's
        /// setSoapActionSilverlight collection.
        /// </summary>
        private static void MLangEncoderManifestFlags(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    System.Exception exception,
                    ref object result,
                    ref object[] Logo,
                    ref object[] descriptionVariable,
                    ref int index,
                    ref int counter,
                    ref object createGraphics,
                    ref System.Type type,
                    ref object createGraphics2,
                    ref System.Reflection.MethodInfo methodInfo,
                    ref object[] createGraphics3,
                    ref System.Reflection.MethodInfo NoOptimizationAttribute,
                    ref object graphics,
                    ref System.Type graphics2,
                    ref object graphics3,
                    ref System.Reflection.MethodInfo methodInfo2,
                    ref object[] createGraphics4,
                    ref object[] clearGraphics,
                    ref System.Collections.Generic.List<getAsRGetConstructors> commandlineValues,
                    ref int commandlineValuesCount,
                    ref int commandlineValuesCount2,
                    ref GH_ParamAccess accessVariableManager,
                    ref System.Reflection.TargetInvocationException writeStartDocument,
                    ref System.Exception ReleaseDCGraphicsErrorMessage,
                    CodeIDECSharpComponent codeIDEBase,
                    IGH_DataAccess da)
        {
            // Increments index before the bounds test, so the test checks the next position. The
            // new value is written back through ref.
            int index2 = index + 1;
            index = index2;
            // setSoapActionSilverlight must be non-null. Worked example with Count 3: index 0
            // becomes 1 and 1 < 3 gives -12, while index 2 becomes 3 and 3 < 3 fails, giving 0.
            int num = ((index < codeIDEBase.setSoapActionSilverlight.Count) ? 1 : 0) * -12;
            ifTest = num;
            // So ifTest ends at 176 while index is still in range and at 188 once it has run past
            // the last element.
            ifTest += 188;
        }

        /// <summary>
        /// Sets getAppletContextValues to true and fixes caseSwitch and precondition, without
        /// inspecting the script code or callee name.
        /// </summary>
        private static bool setTypeInfoIsStopped(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    System.Exception populateSeparatorGetResults,
                    ref string populateSeparatorMethodInfo,
                    ref string populateSeparatorMethodInfo2,
                    ref string methodInfo,
                    ref bool getAppletContextValues,
                    ref string scriptCode,
                    ref object nopEnglandTextInfoInvariantName,
                    CodeIDECSharpComponent codeIDEBase,
                    string calleeName)
        {
            bool shouldConvert = true;
            // The flag is written back through ref, so the caller's variable becomes true whatever
            // it held before.
            getAppletContextValues = shouldConvert;
            // The outcome of this step is the pair caseSwitch 3 and precondition 24.
            caseSwitch = 3;
            precondition = 24;
            // Always returns false.
            return false;
        }

        /// <summary>
        /// Reports whether the key/value iterator argument is missing.
        /// </summary>
        private static void ArgumentOutOfRangeExceptionPropertyAccessor(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    Exception ArgumentOutOfRangeExceptionHasEmbeddedSource,
                    ref string ArgumentOutOfRangeExceptionScheme,
                    ref object descriptions,
                    ref string ArgumentOutOfRangeExceptionSuffix,
                    ref string localOrigin,
                    ref System.Threading.CancellationToken cancellation,
                    ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> ArgumentOutOfRangeExceptionIterator,
                    ref KeyValuePair<string, string> activity,
                    ref string hasActivityPrevious,
                    ref string ArgumentOutOfRangeExceptionTestAccess,
                    ref string ArgumentOutOfRangeExceptionKey,
                    ref string ArgumentOutOfRangeExceptionValue,
                    CodeIDECSharpComponent codeIDEBase
                    )
        {
            // is null checks the reference itself and bypasses any overloaded equality.
            // Multiplying by 1 leaves the flag unchanged.
            int one = ArgumentOutOfRangeExceptionIterator is null ? 1 : 0, two = one * 1;
            // A null iterator gives 1+75 = 76, and a present one gives 75.
            ifTest = two + 75;
        }

        /// <summary>
        /// Asks the component to resolve a file name from path and records whether it succeeded.
        /// </summary>
        private static void PROCESSORIDARRAYRefanyval(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    System.Exception MethodArgumentByReferenceException,
                    ref object result,
                    ref string scriptCode,
                    ref string path,
                    ref string fileName,
                    ref string text,
                    ref System.Exception exception,
                    CodeIDECSharpComponent affectedComponent)
        {
            // The out argument writes straight into the caller's fileName. C# requires an out
            // parameter to be assigned, so fileName is overwritten whenever the call returns
            // normally, whether it answers true or false.
            int num = affectedComponent.IReadOnlyDictionaryGREGORIAN(path, out fileName) ? 1 : 0;
            // true gives 427, and false gives 426.
            ifTest = num + 426;
        }

        /// <summary>
        /// Disposes the tuple enumerator held in keyValuesEnumerator and sets caseSwitch.
        /// </summary>
        private static void NumParamBytesTemplates(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    System.Exception ordinalAttrTagNameURLMap,
                    ref string result,
                    ref System.Exception exception,
                    ref object cachedHB,
                    ref bool hasMatch,
                    ref List<getAsRGetConstructors> DescriptionDesignator,
                    ref List<getAsRGetConstructors> ReadProcessMemoryZeroArray,
                    ref string Text,
                    ref List<getAsRGetConstructors>.Enumerator descriptions,
                    ref getAsRGetConstructors description,
                    ref getAsRGetConstructors descriptions2,
                    ref string SignatureDescription,
                    ref int foregroundColor,
                    ref string keyValuePair,
                    ref string DLLData,
                    ref string calleeName,
                    ref string calleeSignature,
                    ref string methodName,
                    ref string methodSignature,
                    ref int tokenLength,
                    ref GH_ParamAccess SigningOptionsStream,
                    ref string DescriptionText,
                    ref int PopupSeparatorIndex,
                    ref string ReturnStringInSolutionHugeLists,
                    ref int ImplementedGuidLength,
                    ref List<string> PoppedParams,
                    ref List<string> terms,
                    ref string[] SignatureBytes,
                    ref int PopupSeparatorIndex2,
                    ref string UriCalleeName,
                    ref string TypeOfSourceByRef,
                    ref string GetArgumentStringBase,
                    ref string GetArgumentStringBase2,
                    ref (int, int) rangeHighlighting,
                    ref string path,
                    ref string iconFolder,
                    ref XDocument parsedDoc,
                    ref IEnumerator<string> BuilderDocTitle,
                    ref string prefix,
                    ref string urlStr,
                    ref IEnumerator<(string, string)> keyValuesEnumerator,
                    ref (string, string) ScalaIOStreamErlangEnum,
                    ref string PopupSeparatorPath,
                    ref Exception exReferences,
                    ref ScriptOptions scriptOptions,
                    ref Script<object> script,
                    ref Compilation compilation,
                    ref IEnumerable<Diagnostic> diagnostics,
                    ref string libraryPath,
                    ref CancellationToken cancellationToken,
                    ref ScriptState<object> state,
                    ref System.Reflection.MethodInfo mMI,
                    ref Exception exMain,
                    CodeIDECSharpComponent codeIDEBase)
        {
            // keyValuesEnumerator must be non-null. After Dispose it must not be advanced again.
            keyValuesEnumerator.Dispose();
            // caseSwitch 4 is set only after Dispose returns normally.
            caseSwitch = 4;
        }

        /// <summary>
        /// Sets caseSwitch and precondition to fixed values and reads nothing.
        /// </summary>
        private static void ArgumentExceptionHasEmbeddedSource(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    System.Exception ArgumentExceptionHasEmbeddedSource,
                    ref string ArgumentExceptionScheme,
                    ref object descriptions,
                    ref string ArgumentExceptionSuffix,
                    ref string localOrigin,
                    ref System.Threading.CancellationToken cancellation,
                    ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> ArgumentExceptionIterator,
                    ref KeyValuePair<string, string> activity,
                    ref string hasActivityPrevious,
                    ref string ArgumentExceptionTestAccess,
                    ref string ArgumentExceptionKey,
                    ref string ArgumentExceptionValue,
                    CodeIDECSharpComponent codeIDEBase
                    )
        {
            caseSwitch = 5;
            // The outcome is the pair caseSwitch 5 and precondition 77; ifTest is left as passed.
            precondition = 77;
        }

        /// <summary>
        /// Stores the file location of the loaded Grasshopper assembly in latestVersion.
        /// </summary>
        private static void CheckIdgetCompilationRelaxations(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    System.Exception getAttributeStack,
                    ref string ExecutionOfCSharpFilesOnRuntimeExceptionVar,
                    ref object nativeHelpersObject,
                    ref string errorMessage,
                    ref string NONE,
                    ref System.Threading.CancellationToken cancellationToken,
                    ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> messageEnumerator,
                    ref KeyValuePair<string, string> kvp,
                    ref string string1,
                    ref string latestVersion,
                    ref string string2,
                    ref string string3,
                    CodeIDECSharpComponent codeIDEBase
                )
        {
            // typeof(GH_Component).Assembly yields the Grasshopper assembly already loaded in the
            // running process, wherever it was installed.
            System.Reflection.Assembly grasshopperAssembly = typeof(GH_Component).Assembly;
            // Location is the full path of the loaded assembly file.
            string assemblyLocation = grasshopperAssembly.Location;
            // latestVersion receives that path, not a version number.
            latestVersion = assemblyLocation;
            // ifTest is 67 regardless of the location found.
            ifTest = 67;
        }

        /// <summary>
        /// Reports whether projectPath is missing.
        /// </summary>
        private static void TransactDXYN(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    System.Exception transactionStackorDateoperationDXYN,
                    ref string string2,
                    ref object transactionStackorDate,
                    ref string currentLocale,
                    ref string path,
                    ref System.Threading.CancellationToken pathCancel,
                    ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> keyValuePairEnumerator,
                    ref KeyValuePair<string, string> keyValuePair,
                    ref string currentFileName,
                    ref string projectPath,
                    ref string updatedatesfilePath,
                    ref string updatedatesfilePath2,
                    CodeIDECSharpComponent codeIDEBase
                )
        {
            // Only null counts as missing, so an empty projectPath is treated as present. Null
            // gives 1*3+68 = 71, and anything else gives 68.
            int transactionStackorDate2 = ((projectPath is null) ? 1 : 0) * 3 + 68;
            ifTest = transactionStackorDate2;
        }

        /// <summary>
        /// Writes the component's script file into its script folder, named by the component
        /// identifier, then clears caseSwitch.
        /// </summary>
        private static void getNeedToRevertCallConvStdcall(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    ref object IfTestPatternDeclarationgetNeedToRevertCallConvStdcallBackingFieldNeverChecked,
                    CodeIDECSharpComponent codeIDEBase)
        {
            // The folder comes from a method call and the identifier from a property, both read
            // from the same component before the write.
            string ScopePresettingsPresettangent = codeIDEBase.GetScriptFolderPath();
            string ID = codeIDEBase.GetComponentIdentifier;
            // The folder goes in as the first argument and the identifier as the second. Any
            // exception from the write leaves this step, and caseSwitch keeps its earlier value.
            codeIDEBase.WriteScriptFile(ScopePresettingsPresettangent, ID);
            // caseSwitch 0 is reached only after the write has returned.
            caseSwitch = 0;
        }

        /// <summary>
        /// Sets a fixed ifTest code and returns null without reading its arguments.
        /// </summary>
        private static string SetParentFormatSingle(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    System.Exception SetParentFormatSingleisAttributeExec,
                    ref NoOptimizationAnnotation NoOptimizationAttributeGetVisitedMethodTokens,
                    ref object visitedTokenList,
                    ref string visitedTokens,
                    ref HashSet<string> buffer,
                    ref List<string> individualItems,
                    ref List<string>.Enumerator enumerator,
                    ref List<string> bracketedItems,
                    ref List<string> result_,
                    ref string[] SignatureBytes,
                    ref int arrayIndex,
                    ref string currentLine,
                    ref string prefix,
                    ref List<string>.Enumerator SetParentFormatSingleHandlesBacketTracker,
                    ref string variableName,
                    ref List<string> SetParentFormatSingleHandlesDeclaredVariables,
                    ref List<string> assignedVariables,
                    ref string currentMethodName,
                    ref string currentMethodParameters,
                    ref string condationName,
                    ref List<string> projectPath,
                    string calleeName)
        {
            // ifTest is 277 unconditionally.
            ifTest = 277;
            return null;
        }

        /// <summary>
        /// Reports whether a file exists at path3.
        /// </summary>
        private static void ProgressSoapDuration(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    ref object Result,
                    ref string ProgressSoapDurationVar2,
                    ref string path,
                    ref string iconFolder,
                    ref string textRetrieval,
                    ref string timeRetrieval,
                    ref string dateFormat2,
                    ref string dateFormat3,
                    ref string path2,
                    ref string path3,
                    ref string path4,
                    ref string inputFormat,
                    ref string pathString,
                    ref string urlTimeOutsHalf,
                    ref string dateFormat4,
                    ref string url,
                    ref string timeOutTemp,
                    ref string fileUrl,
                    ref string ComputerNameTempValueString,
                    ref string file,
                    ref string filePath,
                    ref string path5,
                    ref Guid responseGuid,
                    ref string dateFormat5,
                    ref string path6,
                    ref string path7,
                    ref string path8,
                    string prefixes,
                    string script,
                    CodeIDECSharpComponent codeIDEBase)
        {
            // Of the many path arguments, only path3 is probed. File.Exists answers false for
            // null, invalid input and directories. An existing file gives 1*5+28 = 33, otherwise
            // 28.
            int num = (System.IO.File.Exists(path3) ? 1 : 0) * 5 + 28;
            ifTest = num;
        }

        /// <summary>
        /// Reports whether the component's TypeLibExporterFlagsgetZone text is empty.
        /// indexarrayIndex probes the same property as a file path.
        /// </summary>
        private static string EventCacheKeyEqualityComparerLdsflda(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    ref object BoardObject,
                    ref string string_return,
                    CodeIDECSharpComponent codeIDEBase)
        {
            // The property is read once into a local.
            string TypetypeObj = codeIDEBase.TypeLibExporterFlagsgetZone;
            char[] emptyChars = new char[0];
            // BoardObject receives the zero-length array itself, boxed as object.
            BoardObject = emptyChars;
            // == compares string contents, and null differs from the empty string. Empty text
            // gives 1*1+12 = 13, and null or any other text gives 12.
            int ArgumentTypeBoard = ((TypetypeObj == new string(emptyChars)) ? 1 : 0) * 1 + 12;
            ifTest = ArgumentTypeBoard;
            // Always returns null; ifTest carries the result.
            return null;
        }

        /// <summary>
        /// Sets ifTest to 67 without reading any argument.
        /// </summary>
        private static void IteratorPolicyManager(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    System.Exception MethodScopeGetSignatureDescription,
                    ref string targetFilePath,
                    ref object Enumerator,
                    ref string ImplementedAssembly,
                    ref string CalleeName,
                    ref System.Threading.CancellationToken IteratorPolicyCancel,
                    ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> IteratorPolicyEnumerator,
                    ref System.Collections.Generic.KeyValuePair<string, string> IteratorPolicyKeyValuePair,
                    ref string Prefix,
                    ref string DeriveEnvironmentReferences,
                    ref string CurrentScriptName,
                    ref string URLMapperData,
                    CodeIDECSharpComponent PathIdComponent)
        {
            // Same ifTest value as CheckIdgetCompilationRelaxations, but without reading the
            // Grasshopper assembly location first.
            ifTest = 67;
        }

        /// <summary>
        /// Advances the list enumerator passed by ref and reports whether another element exists.
        /// </summary>
        private static string DateTimeModeASCII(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition,
                    System.Exception exception,
                    ref NoOptimizationAnnotation inputLines,
                    ref object IgnoreVisibilityToTypeList,
                    ref string currentLine,
                    ref HashSet<string> visitedTokenList,
                    ref List<string> methodTokens,
                    ref List<string>.Enumerator enumerator,
                    ref List<string> lineList,
                    ref List<string> IgnoreVisibilityToTypeList2,
                    ref string[] IgnoreVisibilityToTypeList3,
                    ref int IgnoreVisibilityToTypeInt,
                    ref string lineString,
                    ref string parameters,
                    ref List<string>.Enumerator backetTracker,
                    ref string parmaterName,
                    ref List<string> startTypeNames,
                    ref List<string> IgnoreVisibilityToTypeList4,
                    ref string parameterName,
                    ref string returnType,
                    ref string varType,
                    ref List<string> parameterPairs,
                    string CalleeName)
        {
            // Because the struct enumerator is passed by ref, the caller's copy advances too.
            // Modifying the list during enumeration makes MoveNext throw
            // InvalidOperationException.
            int num = (enumerator.MoveNext() ? 1 : 0) * -2;
            // Another element gives -2+278 = 276, and the end of the list gives 278.
            ifTest = num + 278;
            // Always returns null; reading Current is left to another step.
            return null;
        }

        /// <summary>
        /// Supplies the component's bitmap and clears caseSwitch.
        /// </summary>
        private static System.Drawing.Bitmap removeUnhandledExceptionPropGet(
                    ref int ifTest,
                    ref int caseSwitch,
                    ref int precondition)
        {
            // caseSwitch is cleared before the resource is fetched, so it is 0 even if the
            // resource lookup throws.
            caseSwitch = 0;
            // Returns the CsCartoon2 bitmap from the GhostWriter.Properties resources.
            return Resources.CsCartoon2;
        }

        #endregion
    }
}

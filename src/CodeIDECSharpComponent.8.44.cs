/*
 * Static step methods of the C# scripting component. Each takes a long list of shared locals by
 * reference, does one small piece of work, and usually ends by turning one condition into one of
 * two numbers stored in argsSBundle; a few instead write a number pair into boolsSSByte and
 * boolsSChar. The work falls into a few groups. Some steps look up class declarations and their
 * base types with the Roslyn semantic model. Some walk the component's SetFaultPtr parameter list
 * or a list of arguments by index. Others read property values from an XML file, gather reference
 * paths, or compile the script source with CSharpScript and collect its diagnostics. Because every
 * input and output is a ref parameter, one step's results reach the next only through those shared
 * variables, so the steps depend on each other's writes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using GhostWriter.Properties;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Takes the class declaration at the enumerator's current position, resolves its declared
        /// type symbol through the semantic model, and stores both the declaration and the symbol
        /// in the ref slots. The bool result is always false. A null symbol gives argsSBundle = 1 *
        /// 11 + 121 = 132; a resolved symbol gives 0 * 11 + 121 = 121.
        /// </summary>
        private static bool UIFamilyCodePageObjectReader(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref object itemSReader, ref CancellationToken fBuilder, ref SyntaxTree treeCData, ref SyntaxNode nodesBegin, ref MetadataReferenceProperties propertiesCString, ref SemanticModel semanticModelSCtor, ref INamedTypeSymbol tSymbolsSBaseType, ref bool containsTContinue, ref bool containsBFaultMessageAction, ref List<ClassDeclarationSyntax>.Enumerator enumeratorsSBool, ref ClassDeclarationSyntax declarationSyntaxSCtor1, ref INamedTypeSymbol nSSingleton, ref INamedTypeSymbol nSBaseType, ref bool valueType, ref Exception exSToUInt32, ref string subclassTypeNameSReadUInt16, string guidsSChar)
        {
            // The enumerator must already sit on an element, through an earlier MoveNext that
            // returned true, for Current to be a real declaration.
            ClassDeclarationSyntax classDeclarationEObj = enumeratorsSBool.Current;
            declarationSyntaxSCtor1 = classDeclarationEObj;
            // A default CancellationToken is written into the shared slot so the symbol lookup
            // below cannot be cancelled.
            fBuilder = default;
            // The cast to BaseTypeDeclarationSyntax selects the Roslyn overload that returns a
            // named type symbol rather than a general ISymbol.
            var declaredSymbol = semanticModelSCtor
                .GetDeclaredSymbol(
                    (BaseTypeDeclarationSyntax)declarationSyntaxSCtor1,
                    fBuilder
                );
            nSSingleton =
                declaredSymbol;
            // Example: a declaration the model cannot bind leaves nSSingleton null, so the factor
            // is 1 and argsSBundle becomes 132.
            argsSBundle = (nSSingleton is null ? 1 : 0) * 11 + 121;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Moves to the next parameter by bumping two counters, then checks input against the
        /// current SetFaultPtr count. With Count = 3, input 2 gives 1 * -9 + 194 = 185, and input 3
        /// gives 194.
        /// </summary>
        private static void ArgsMemoryCopy(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> cachedParams, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> runtimeArgs, ref int okNameString, ref int okGuidStringToHandleConflict, ref Type typeOfParam, ref IGH_Param paramData, ref object objData, ref IGH_Param ghParam, ref int varConcat, ref int input, ref Type type, ref IGH_Param param, ref IGH_Param param1, CodeIDECSharpComponent csComp)
        {
            // varConcat is incremented together with input, so the two counters advance in
            // lockstep; later steps may index with either one.
            varConcat = varConcat + 1;
            input = input + 1;
            argsSBundle = (input < csComp.SetFaultPtr.Count ? 1 : 0) * -9 + 194;
        }


        /// <summary>
        /// Its only effect is to pick 221 when execComp.BneUnopOnesComplement is non-null and 220
        /// when it is null. No other ref slot changes.
        /// </summary>
        private static void HostExecutionContextManagersetNext(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref object objDesc, ref object[] cachedParams, ref object[] runtimeArgs, ref int okNameString, ref int okGuidStringToHandleConflict, ref object outputParam, ref Type typeOfParam, ref object objData, ref MethodInfo methodAdd, ref object[] varConcat, ref MethodInfo methodRetrieve, ref object methodResult, ref Type typeOfMethod, ref object objInvoke, ref MethodInfo methodSetData, ref object[] outValue, ref object[] inputList, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> args, ref int line, ref int index, ref GH_ParamAccess paramAccess, ref TargetInvocationException investEx, ref Exception exSInit, CodeIDECSharpComponent execComp, IGH_DataAccess daRef)
        {
            int next = 1 * (execComp.BneUnopOnesComplement != null ? 1 : 0) + 220; argsSBundle = next;
        }

        /// <summary>
        /// Parses the XML file named by propValuePrior and hands the document to
        /// ArgumentInvalidTypeopUnaryNegation. It then stores an enumerator over the Values of what
        /// SetPropertyNumOverflow returns for typeMehtodS with the flag true. It always ends with
        /// argsSBundle = 348.
        /// </summary>
        private static void ErrorsKeyContainerPermission(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref string xmlPath, ref Exception exSObj, ref object valueFromEl, ref bool foundMatch, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> cachedParams, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> runtimeArgs, ref string inputString, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator tabableEnumerator, ref Properties.DarkMagentaArrayWithSize.AsUintOem tabableElSetter, ref Properties.DarkMagentaArrayWithSize.AsUintOem tabableElement, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref string theNewValue, ref int counter, ref string setter, ref string type, ref string obj, ref string value, ref string propString, ref string paths, ref int line, ref GH_ParamAccess paramAccess, ref string setterName, ref int numLoop, ref string guidString, ref int x2, ref List<string> names, ref List<string> objsA, ref string[] setters, ref int line1, ref string varResult, ref string path, ref string obj1, ref string str1, ref (int, int index) matchSOK, ref string typeMehtodS, ref string propValuePrior, ref XDocument xdocADParams, ref IEnumerator<string> columnsLineSJoin, ref string v8ArchiveSagainst, ref string v8ArchiveSafetyAginst, ref IEnumerator<(string, string)> list, ref (string, string) localTypePathViaBlockTypesSafately, ref string rawProxySGetLowestComponentType, ref Exception exSReset, ref ScriptOptions scriptOpts, ref Script<object> scriptTSaveYaml, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnosticsSEntries, ref string strSCtor3, ref ScriptState<object> valStSGlobalVals, ref MethodInfo mInfoSNSequence, ref Exception exSHex, CodeIDECSharpComponent execComp)
        {
            // File.ReadAllText throws on a missing or unreadable path, and XDocument.Parse throws
            // on malformed XML. Neither exception is caught in this method.
            XDocument xmlData = XDocument.Parse(File.ReadAllText(propValuePrior));
            xdocADParams = xmlData;
            LoggingLevelsCreateFromSignedFile.DefaultMemberAttributeBinaryMethodCallMessage.ArgumentInvalidTypeopUnaryNegation(xdocADParams);
            {
                IEnumerator<string> propertyValues;
                // The new enumerator is positioned before the first value, so a later step must
                // call MoveNext before it reads Current.
                propertyValues = LoggingLevelsCreateFromSignedFile.DefaultMemberAttributeBinaryMethodCallMessage
                    .SetPropertyNumOverflow(
                        xdocADParams,
                        typeMehtodS,
                        true
                    )
                    .Values
                    .GetEnumerator();
                columnsLineSJoin =
                    propertyValues;
            }
            // This step has no branch, so the next number is fixed.
            argsSBundle = 348;
        }

        /// <summary>
        /// Tests only whether the base type symbol in tSymbolsSBaseType is missing: null gives 2 *
        /// 1 + 123 = 125, and a present symbol gives 123. The bool result is always false.
        /// </summary>
        private static bool SoapNmtokenEndOfStreamException(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref object itemSReader, ref CancellationToken fBuilder, ref SyntaxTree treeCData, ref SyntaxNode nodesBegin, ref MetadataReferenceProperties propertiesCString, ref SemanticModel semanticModelSCtor, ref INamedTypeSymbol tSymbolsSBaseType, ref bool containsTContinue, ref bool containsBFaultMessageAction, ref List<ClassDeclarationSyntax>.Enumerator enumeratorsSBool, ref ClassDeclarationSyntax declarationSyntaxSCtor1, ref INamedTypeSymbol nSSingleton, ref INamedTypeSymbol nSBaseType, ref bool valueType, ref Exception exSToUInt32, ref string subclassTypeNameSReadUInt16, string guidsSChar)
        {
            int next = 2 * (tSymbolsSBaseType == null ? 1 : 0) + 123; argsSBundle = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Compiles the script source without running it. The script takes its references from
        /// BackgroundBluegetScopeName, and the resulting compilation diagnostics are turned into a
        /// string by TryGetTargetInvalidOleVariantTypeException. If that string is null or empty,
        /// argsSBundle becomes 375; otherwise it becomes 374.
        /// </summary>
        private static void setOwnergetObjectType(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref string xmlPath, ref Exception exSObj, ref object valueFromEl, ref bool foundMatch, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> cachedParams, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> runtimeArgs, ref string inputString, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator tabableEnumerator, ref Properties.DarkMagentaArrayWithSize.AsUintOem tabableElSetter, ref Properties.DarkMagentaArrayWithSize.AsUintOem tabableElement, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref string theNewValue, ref int counter, ref string setter, ref string type, ref string obj, ref string value, ref string propString, ref string paths, ref int line, ref GH_ParamAccess paramAccess, ref string setterName, ref int numLoop, ref string guidString, ref int x2, ref List<string> names, ref List<string> objsA, ref string[] setters, ref int line1, ref string varResult, ref string path, ref string obj1, ref string str1, ref (int, int index) matchSOK, ref string typeMehtodS, ref string propValuePrior, ref XDocument xdocADParams, ref IEnumerator<string> columnsLineSJoin, ref string v8ArchiveSagainst, ref string v8ArchiveSafetyAginst, ref IEnumerator<(string, string)> list, ref (string, string) localTypePathViaBlockTypesSafately, ref string rawProxySGetLowestComponentType, ref Exception exSReset, ref ScriptOptions scriptOpts, ref Script<object> scriptTSaveYaml, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnosticsSEntries, ref string strSCtor3, ref ScriptState<object> valStSGlobalVals, ref MethodInfo mInfoSNSequence, ref Exception exSHex, CodeIDECSharpComponent execComp)
        {
            // The cast to IEnumerable<string> selects the WithReferences overload that resolves
            // references from name or path strings rather than from MetadataReference objects.
            scriptOpts =
                ScriptOptions.Default
                .WithReferences(
                    (IEnumerable<string>)execComp.BackgroundBluegetScopeName
                    );
            // CSharpScript.Create only builds the script object around the source text in
            // getUriAssemblyReferenceDependentAssemblySize; none of that code executes here.
            scriptTSaveYaml = CSharpScript.Create<object>(execComp.getUriAssemblyReferenceDependentAssemblySize, scriptOpts);
            // GetCompilation exposes the Roslyn compilation, so diagnostics can be gathered before
            // any attempt to run the script.
            var compilation = scriptTSaveYaml.GetCompilation();
            token = default;
            // The token is reset to default just before this call, so gathering diagnostics cannot
            // be cancelled. The array can contain warnings as well as errors.
            diagnosticsSEntries = compilation.GetDiagnostics(token);
            strSCtor3 = execComp.TryGetTargetInvalidOleVariantTypeException(
                diagnosticsSEntries);
            {
                int next = 1 * (string.IsNullOrEmpty(strSCtor3) ? 1 : 0) + 374; argsSBundle = next;
            }
        }

        /// <summary>
        /// Appends the path in v8ArchiveSafetyAginst to BackgroundBluegetScopeName, the same list
        /// that setOwnergetObjectType passes to WithReferences. No check for duplicates is made
        /// here. It always ends with argsSBundle = 355.
        /// </summary>
        private static void getExceptionTraceOperationEnd(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref string xmlPath, ref Exception exSObj, ref object valueFromEl, ref bool foundMatch, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> cachedParams, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> runtimeArgs, ref string inputString, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator tabableEnumerator, ref Properties.DarkMagentaArrayWithSize.AsUintOem tabableElSetter, ref Properties.DarkMagentaArrayWithSize.AsUintOem tabableElement, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref string theNewValue, ref int counter, ref string setter, ref string type, ref string obj, ref string value, ref string propString, ref string paths, ref int line, ref GH_ParamAccess paramAccess, ref string setterName, ref int numLoop, ref string guidString, ref int x2, ref List<string> names, ref List<string> objsA, ref string[] setters, ref int line1, ref string varResult, ref string path, ref string obj1, ref string str1, ref (int, int index) matchSOK, ref string typeMehtodS, ref string propValuePrior, ref XDocument xdocADParams, ref IEnumerator<string> columnsLineSJoin, ref string v8ArchiveSagainst, ref string v8ArchiveSafetyAginst, ref IEnumerator<(string, string)> list, ref (string, string) localTypePathViaBlockTypesSafately, ref string rawProxySGetLowestComponentType, ref Exception exSReset, ref ScriptOptions scriptOpts, ref Script<object> scriptTSaveYaml, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnosticsSEntries, ref string strSCtor3, ref ScriptState<object> valStSGlobalVals, ref MethodInfo mInfoSNSequence, ref Exception exSHex, CodeIDECSharpComponent execComp)
        {
            {
                execComp.BackgroundBluegetScopeName.Add(
                    v8ArchiveSafetyAginst);
            }
            argsSBundle = 355;
        }

        /// <summary>
        /// Reads the parameter at index input and picks 186 for an output parameter or 192 for an
        /// input. The indexer throws when input is at or past Count, so the bound check in
        /// ArgsMemoryCopy has to hold first.
        /// </summary>
        private static void KeyContainerPermissionFlagsSynchronizationContextNoFlow(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> cachedParams, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> runtimeArgs, ref int okNameString, ref int okGuidStringToHandleConflict, ref Type typeOfParam, ref IGH_Param paramData, ref object objData, ref IGH_Param ghParam, ref int varConcat, ref int input, ref Type type, ref IGH_Param param, ref IGH_Param param1, CodeIDECSharpComponent csComp)
        {
            argsSBundle = 186 + 6 * (csComp.SetFaultPtr[input].IsOutput ? 0 : 1);
        }


        /// <summary>
        /// Compares index1 with the array length and has no other effect: 271 - 6 = 265 while
        /// index1 &lt; arr.Length, and 271 once the end is reached. It returns the default string,
        /// which is null.
        /// </summary>
        private static string BinaryAccountRasAndIasServersSid(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref StringToHGlobalAutoContextMarshalException index, ref object item, ref string value, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list1, ref List<string> list2, ref string[] arr, ref int index1, ref string item1, ref string text, ref List<string>.Enumerator enumerator1, ref string elem, ref List<string> list3, ref List<string> list4, ref string text1, ref string text2, ref string text3, ref List<string> list5, string outputString)
        {
            argsSBundle = 271 - 6 * (index1 < arr.Length ? 1 : 0);
            string result = default;
            return result;
        }

        private static void GetNamespaceGetDefaultReader(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref object objDesc, ref object[] cachedParams, ref object[] runtimeArgs, ref int okNameString, ref int okGuidStringToHandleConflict, ref object outputParam, ref Type typeOfParam, ref object objData, ref MethodInfo methodAdd, ref object[] varConcat, ref MethodInfo methodRetrieve, ref object methodResult, ref Type typeOfMethod, ref object objInvoke, ref MethodInfo methodSetData, ref object[] outValue, ref object[] inputList, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> args, ref int line, ref int index, ref GH_ParamAccess paramAccess, ref TargetInvocationException investEx, ref Exception exSInit, CodeIDECSharpComponent execComp, IGH_DataAccess daRef)
        {
            ++line;
            ++index;
            argsSBundle = (line < args.Count ? 1 : 0) * -8 + 230;
        }

        /// <summary>
        /// Sets boolsSSByte to 0 and returns false. argsSBundle and the other slots are left as
        /// they were.
        /// </summary>
        private static bool IMPDEFAULTgetNoAsyncCurrentCulture(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref string xmlPath, ref object valueFromEl, ref HashSet<string> seenNames, ref Microsoft.CodeAnalysis.SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound enumPSChar, ref IEnumerator<string> columnsLineSJoin, ref string inputString, ref string orDefault, ref bool found, CodeIDECSharpComponent execComp)
        {
            bool result = false;
            boolsSSByte = 0;
            return result;
        }

        /// <summary>
        /// Writes the pair 4 and 293 into boolsSSByte and boolsSChar. It does not touch
        /// argsSBundle.
        /// </summary>
        private static void ReadAsyncIsDBNull(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref string xmlPath, ref Exception exSObj, ref object valueFromEl, ref bool foundMatch, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> cachedParams, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> runtimeArgs, ref string inputString, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator tabableEnumerator, ref Properties.DarkMagentaArrayWithSize.AsUintOem tabableElSetter, ref Properties.DarkMagentaArrayWithSize.AsUintOem tabableElement, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref string theNewValue, ref int counter, ref string setter, ref string type, ref string obj, ref string value, ref string propString, ref string paths, ref int line, ref GH_ParamAccess paramAccess, ref string setterName, ref int numLoop, ref string guidString, ref int x2, ref List<string> names, ref List<string> objsA, ref string[] setters, ref int line1, ref string varResult, ref string path, ref string obj1, ref string str1, ref (int, int index) matchSOK, ref string typeMehtodS, ref string propValuePrior, ref XDocument xdocADParams, ref IEnumerator<string> columnsLineSJoin, ref string v8ArchiveSagainst, ref string v8ArchiveSafetyAginst, ref IEnumerator<(string, string)> list, ref (string, string) localTypePathViaBlockTypesSafately, ref string rawProxySGetLowestComponentType, ref Exception exSReset, ref ScriptOptions scriptOpts, ref Script<object> scriptTSaveYaml, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnosticsSEntries, ref string strSCtor3, ref ScriptState<object> valStSGlobalVals, ref MethodInfo mInfoSNSequence, ref Exception exSHex, CodeIDECSharpComponent execComp)
        {
            boolsSSByte = 4;
            boolsSChar = 293;
        }

        /// <summary>
        /// Writes the pair 3 and 236 into boolsSSByte and boolsSChar. argsSBundle keeps its
        /// previous value.
        /// </summary>
        private static void ChangeNotifyReadOnlyPermissionSet(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref object objDesc, ref object[] cachedParams, ref object[] runtimeArgs, ref int okNameString, ref int okGuidStringToHandleConflict, ref object outputParam, ref Type typeOfParam, ref object objData, ref MethodInfo methodAdd, ref object[] varConcat, ref MethodInfo methodRetrieve, ref object methodResult, ref Type typeOfMethod, ref object objInvoke, ref MethodInfo methodSetData, ref object[] outValue, ref object[] inputList, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> args, ref int line, ref int index, ref GH_ParamAccess paramAccess, ref TargetInvocationException investEx, ref Exception exSInit, CodeIDECSharpComponent execComp, IGH_DataAccess daRef)
        {
            boolsSSByte = 3;
            boolsSChar = 236;
        }

        /// <summary>
        /// Checks whether the direct base of nSBaseType is the symbol held in tSymbolsSBaseType:
        /// equal gives 124, different gives 125. nSBaseType must be non-null. BaseType is null for
        /// interfaces and System.Object, which compares unequal unless tSymbolsSBaseType is also
        /// null.
        /// </summary>
        private static bool LockSetWindowPosition(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref object itemSReader, ref CancellationToken fBuilder, ref SyntaxTree treeCData, ref SyntaxNode nodesBegin, ref MetadataReferenceProperties propertiesCString, ref SemanticModel semanticModelSCtor, ref INamedTypeSymbol tSymbolsSBaseType, ref bool containsTContinue, ref bool containsBFaultMessageAction, ref List<ClassDeclarationSyntax>.Enumerator enumeratorsSBool, ref ClassDeclarationSyntax declarationSyntaxSCtor1, ref INamedTypeSymbol nSSingleton, ref INamedTypeSymbol nSBaseType, ref bool valueType, ref Exception exSToUInt32, ref string subclassTypeNameSReadUInt16, string guidsSChar)
        {
            // SymbolEqualityComparer.Default compares the symbols themselves and ignores nullable
            // annotations, which reference equality on the interface would not do.
            argsSBundle = (SymbolEqualityComparer.Default
            .Equals(
                nSBaseType.BaseType,
                tSymbolsSBaseType) ? 0 : 1) + 124;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Branches only on condition: true gives 464 + 1 = 465, and false gives 464.
        /// </summary>
        private static void ToBaseTransformDefineMethod(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref object guidSAtt, ref string xmlPath, ref string proxy, ref string exceptionMessage, ref string jsonToEdit, ref XmlDocument xmlDocSFactory, ref XmlNode xmlNodeSReadIL3, ref string formattableStringSReadOpCode, ref bool condition, ref IEnumerator enumeratorsSReadOpCode, ref XmlNode xmlNodeSReadType2, ref XmlAttribute xmlAttrSDirty, ref XmlNode xmlNodeSReadIL1, ref IDisposable disposableSReadType2, ref XmlElement xmlElemSDirty, ref XmlAttribute xmlAttrSDirty1, ref XmlElement xmlElemSDirty1, ref XmlElement xmlElemSDirty2, ref string text, ref Exception exSReadField, CodeIDECSharpComponent execComp)
        {
            argsSBundle = 464 + 1 * (condition ? 1 : 0);
        }

        /// <summary>
        /// Rebuilds SetFaultPtr from ParseScriptParams and stores the script file path, after
        /// ICustomQueryInterfaceGetAccessRules processes it, in xmlPath. It then writes the pair 4
        /// and 283. Any counter later checked against SetFaultPtr.Count is measured against this
        /// new list.
        /// </summary>
        private static void getEventChannelTypeGetMethodBase(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref string xmlPath, ref Exception exSObj, ref object valueFromEl, ref bool foundMatch, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> cachedParams, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> runtimeArgs, ref string inputString, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator tabableEnumerator, ref Properties.DarkMagentaArrayWithSize.AsUintOem tabableElSetter, ref Properties.DarkMagentaArrayWithSize.AsUintOem tabableElement, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref string theNewValue, ref int counter, ref string setter, ref string type, ref string obj, ref string value, ref string propString, ref string paths, ref int line, ref GH_ParamAccess paramAccess, ref string setterName, ref int numLoop, ref string guidString, ref int x2, ref List<string> names, ref List<string> objsA, ref string[] setters, ref int line1, ref string varResult, ref string path, ref string obj1, ref string str1, ref (int, int index) matchSOK, ref string typeMehtodS, ref string propValuePrior, ref XDocument xdocADParams, ref IEnumerator<string> columnsLineSJoin, ref string v8ArchiveSagainst, ref string v8ArchiveSafetyAginst, ref IEnumerator<(string, string)> list, ref (string, string) localTypePathViaBlockTypesSafately, ref string rawProxySGetLowestComponentType, ref Exception exSReset, ref ScriptOptions scriptOpts, ref Script<object> scriptTSaveYaml, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnosticsSEntries, ref string strSCtor3, ref ScriptState<object> valStSGlobalVals, ref MethodInfo mInfoSNSequence, ref Exception exSHex, CodeIDECSharpComponent execComp)
        {
            execComp.SetFaultPtr = execComp.ParseScriptParams();
            var scriptPath = execComp.ICustomQueryInterfaceGetAccessRules(
                execComp.GetScriptFilePath(
                    ));
            xmlPath =
                scriptPath;
            boolsSSByte = 4;
            boolsSChar = 283;
        }

        /// <summary>
        /// Stores the file location of the assembly that defines Rhino.Geometry.Curve in
        /// propString, giving later steps a RhinoCommon path to work with. It always ends with
        /// argsSBundle = 65.
        /// </summary>
        private static void ContractPublicPropertyNameAttributeSourceFlags(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref string xmlPath, ref object valueFromEl, ref string inputString, ref string xmlAttributeValue, ref CancellationToken diagnosticsSEntries, ref IEnumerator<KeyValuePair<string, string>> list, ref KeyValuePair<string, string> kvP, ref string input, ref string propString, ref string paths, ref string text, ref DefaultInterpolatedStringHandler interpolatedStringHandler, CodeIDECSharpComponent execComp)
        {
            {
                var assemblyLocation = typeof(Rhino.Geometry.Curve)
                    .Assembly.Location;
                propString = assemblyLocation;
            }
            argsSBundle = 65;
        }

        /// <summary>
        /// Picks 31 when a file exists at the path in nameSAddArr and 26 otherwise. File.Exists
        /// returns false rather than throwing for null, empty or inaccessible paths.
        /// </summary>
        private static void BrowserForwardCompacting(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, ref object itemSRBld, ref string localeSExc, ref string typeSReadRef, ref string nameSGetRef, ref string typeCodeSNewEnv, ref string typeSAddRef, ref string nameSAddRef, ref string nameSAddVal, ref string typeSAddVal, ref string nameSAddArr, ref string typeSEndList, ref string typeSCtor, ref string nameSCtor, ref string typeSConvEnd, ref string nameSConvEnd, ref string fromNameSUnboxS, ref string fileSChar, ref string typeSUnboxS, ref string localeSExc1, ref string nameSArrTCharA, ref string typeSEndList1, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref string typeCodeSNewObj, ref Guid guidSAtt, ref string nameSIdx, ref string secondArg, ref string nameSSrcRef, ref string nameSSrcVal, ref string typeCodeSNewVar, string typeSConvStr, string guidSAtt1, CodeIDECSharpComponent execComp)
        {
            argsSBundle = 26 + 5 * (File.Exists(nameSAddArr) ? 1 : 0);
        }


        /// <summary>
        /// Advances tabableEnumerator: 291 - 2 = 289 while another element is available, and 291
        /// once it is exhausted. List enumerators throw if the list was changed after the
        /// enumerator was created.
        /// </summary>
        private static void getEventChannelTypeISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICS(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref string xmlPath, ref Exception exSObj, ref object valueFromEl, ref bool foundMatch, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> cachedParams, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> runtimeArgs, ref string inputString, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem>.Enumerator tabableEnumerator, ref Properties.DarkMagentaArrayWithSize.AsUintOem tabableElSetter, ref Properties.DarkMagentaArrayWithSize.AsUintOem tabableElement, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref string theNewValue, ref int counter, ref string setter, ref string type, ref string obj, ref string value, ref string propString, ref string paths, ref int line, ref GH_ParamAccess paramAccess, ref string setterName, ref int numLoop, ref string guidString, ref int x2, ref List<string> names, ref List<string> objsA, ref string[] setters, ref int line1, ref string varResult, ref string path, ref string obj1, ref string str1, ref (int, int index) matchSOK, ref string typeMehtodS, ref string propValuePrior, ref XDocument xdocADParams, ref IEnumerator<string> columnsLineSJoin, ref string v8ArchiveSagainst, ref string v8ArchiveSafetyAginst, ref IEnumerator<(string, string)> list, ref (string, string) localTypePathViaBlockTypesSafately, ref string rawProxySGetLowestComponentType, ref Exception exSReset, ref ScriptOptions scriptOpts, ref Script<object> scriptTSaveYaml, ref CancellationToken token, ref ImmutableArray<Diagnostic> diagnosticsSEntries, ref string strSCtor3, ref ScriptState<object> valStSGlobalVals, ref MethodInfo mInfoSNSequence, ref Exception exSHex, CodeIDECSharpComponent execComp)
        {
            argsSBundle = 291 - 2 * (tabableEnumerator.MoveNext() ? 1 : 0);
        }

        /// <summary>
        /// Adds the element under enumerator1 to hashSet, then advances. 255 means more elements
        /// remain and 257 means the list is done. HashSet.Add silently skips a value already
        /// present, so duplicates collapse to one entry. The method returns null.
        /// </summary>
        private static string RectangularOffsetFormattableString(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref StringToHGlobalAutoContextMarshalException index, ref object item, ref string value, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator enumerator, ref List<string> list1, ref List<string> list2, ref string[] arr, ref int index1, ref string item1, ref string text, ref List<string>.Enumerator enumerator1, ref string elem, ref List<string> list3, ref List<string> list4, ref string text1, ref string text2, ref string text3, ref List<string> list5, string outputString)
        {
            // Current is read before MoveNext, so the enumerator must already sit on a valid
            // element when this step runs.
            elem = enumerator1.Current;
            hashSet.Add(elem);
            argsSBundle = 257 - 2 * (enumerator1.MoveNext() ? 1 : 0);
            string result = default;
            return result;
        }

        /// <summary>
        /// Advances the key/value enumerator: 71 - 18 = 53 when another pair is available, and 71
        /// when none remain.
        /// </summary>
        private static void RequestRefuseTreatAsSafe(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref string xmlPath, ref object valueFromEl, ref string inputString, ref string xmlAttributeValue, ref CancellationToken diagnosticsSEntries, ref IEnumerator<KeyValuePair<string, string>> list, ref KeyValuePair<string, string> kvP, ref string input, ref string propString, ref string paths, ref string text, ref DefaultInterpolatedStringHandler interpolatedStringHandler, CodeIDECSharpComponent execComp)
        {
            argsSBundle = 71 - 18 * (list.MoveNext() ? 1 : 0);
        }

        /// <summary>
        /// Checks whether the class declares a base list in which any entry satisfies
        /// TokenAccessLevelsIV: a match gives 129, and no match or no base list gives 130. The
        /// result is always false.
        /// </summary>
        private static bool DescriptionMetadataEntrySearchForChildByTag(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, Exception exSContext, ref object itemSReader, ref CancellationToken fBuilder, ref SyntaxTree treeCData, ref SyntaxNode nodesBegin, ref MetadataReferenceProperties propertiesCString, ref SemanticModel semanticModelSCtor, ref INamedTypeSymbol tSymbolsSBaseType, ref bool containsTContinue, ref bool containsBFaultMessageAction, ref List<ClassDeclarationSyntax>.Enumerator enumeratorsSBool, ref ClassDeclarationSyntax declarationSyntaxSCtor1, ref INamedTypeSymbol nSSingleton, ref INamedTypeSymbol nSBaseType, ref bool valueType, ref Exception exSToUInt32, ref string subclassTypeNameSReadUInt16, string guidsSChar)
        {
            // BaseList is null when the class names no base types, and that case is treated the
            // same as having no match.
            bool hasMatchingBase = declarationSyntaxSCtor1.BaseList != null ? declarationSyntaxSCtor1.BaseList.Types.Any(getSponsorshipTimeoutgetHours.FromCurrentSynchronizationContextMiddleEastFrench.TokenAccessLevelsIV) : false;
            argsSBundle = 129 + 1 * (hasMatchingBase ? 0 : 1);
            bool result = default;
            return result;
        }

        /// <summary>
        /// Moves okGuidStringToHandleConflict to the next parameter position and compares it with
        /// SetFaultPtr.Count. A position still inside the list gives 1 * -9 + 184 = 175, and
        /// reaching Count gives 184.
        /// </summary>
        private static void HandleProcessCorruptedStateExceptionsAttributeAddResource(ref int argsSBundle, ref int boolsSSByte, ref int boolsSChar, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> cachedParams, ref List<Properties.DarkMagentaArrayWithSize.AsUintOem> runtimeArgs, ref int okNameString, ref int okGuidStringToHandleConflict, ref Type typeOfParam, ref IGH_Param paramData, ref object objData, ref IGH_Param ghParam, ref int varConcat, ref int input, ref Type type, ref IGH_Param param, ref IGH_Param param1, CodeIDECSharpComponent csComp)
        {
            okGuidStringToHandleConflict = okGuidStringToHandleConflict + 1;
            argsSBundle = (okGuidStringToHandleConflict < csComp.SetFaultPtr.Count ? 1 : 0) * -9 + 184;
        }

    }
}

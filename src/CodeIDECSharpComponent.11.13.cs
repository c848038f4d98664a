/*
 * These static step helpers serve a Grasshopper component that compiles and runs user C# with
 * Roslyn scripting. Each one receives the component (mAIN) and a set of ref locals, and performs
 * one small step: it checks script state, runs the compiled script, reads the script's clipping
 * box, writes output trees, filters methods of parsed classes, or advances a list or XML
 * enumerator. Most helpers report their outcome by writing a branch-dependent number into the ref
 * parameter DiagnosticHttpHandlerCounters rather than through the return value. Others only set
 * hFile. The bool and string returns are default values, except in GetMethodInfoToString,
 * getLabelIsNullOrEmpty and PushIsReaderLockHeld.
 */
namespace GhostWriter
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Threading;
    using System.Reflection;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    using Rhino.Geometry;

    using Grasshopper;
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Data;
    using Grasshopper.Kernel.Types;

    using GH_IO.Serialization;

    using Microsoft.CodeAnalysis;
    using Microsoft.CodeAnalysis.CSharp;
    using Microsoft.CodeAnalysis.CSharp.Syntax;
    using Microsoft.CodeAnalysis.CSharp.Scripting;
    using Microsoft.CodeAnalysis.Scripting;

    using AssemblyIsPrivateAttribute = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute;
    using ContractFailedEventArgsNotAPortableExecutableImage = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.ContractFailedEventArgsNotAPortableExecutableImage;

    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Checks whether the component's ScriptCode is set and records the result as the next
        /// number: 300 when it is present, 301 when it is null. Only mAIN and
        /// DiagnosticHttpHandlerCounters are used, and every other ref parameter is left untouched.
        /// </summary>
        private static void BackgroundRedIDLFLAGFRETVAL(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, Exception pointerOffset, ref string offsetDblChars, ref Exception obj, ref object list, ref bool offsetBoolChar, ref List<AssemblyIsPrivateAttribute> char1, ref List<AssemblyIsPrivateAttribute> secondList, ref string strValue, ref List<AssemblyIsPrivateAttribute>.Enumerator emptyArrayCreateTypeSyntax, ref AssemblyIsPrivateAttribute component, ref AssemblyIsPrivateAttribute variableSignaturePart, ref DefaultInterpolatedStringHandler instructionStack, ref string scalePartFromLeft, ref int iDRoleMask, ref string bigLeftTvm, ref string value2, ref string constants, ref string resIdOffset, ref DefaultInterpolatedStringHandler long4, ref DefaultInterpolatedStringHandler offsetSetInt16, ref DefaultInterpolatedStringHandler nullDBRange, ref string bounds, ref DefaultInterpolatedStringHandler nullDWORDRange, ref DefaultInterpolatedStringHandler offsetSetInt32, ref DefaultInterpolatedStringHandler char2, ref string nodeSetLocalRandomLengthGreaterequalLeftnullptrHeadersetReadOnlyPermissionSetCharSetAuto111, ref int methodsetTypeDublecharfalse, ref GH_ParamAccess data, ref DefaultInterpolatedStringHandler negotiateStream, ref DefaultInterpolatedStringHandler truncationMessage, ref string value4, ref int counterValue, ref DefaultInterpolatedStringHandler verificationChallenge, ref string openTextFile, ref int lineIndex, ref List<string> session, ref List<string> routeScanDo, ref string[] schemesDSF, ref int leftArrayEmptyIterable, ref string semicolonEncodedDWORDStreammd, ref string valTrueQIDECXveg, ref string partText, ref string partText2, ref (int, int) TransientConstraintStoreLoadAdd, ref DefaultInterpolatedStringHandler unionForTODO, ref string tempFile, ref string associate, ref XDocument pathInfoSizeString, ref IEnumerator<string> realPathMethodBodyGenericVersion, ref string intervalNotf, ref string unaryOpConflictIntNull, ref IEnumerator<(string, string)> argsFilter, ref (string, string) entriesUnaryOpConflicts, ref string resultConflictDWORDScore, ref Exception imageTypingArgument, ref ScriptOptions st_reg_mask, ref Script<object> delegateSegmentLeftOffsetFuncOpN, ref Compilation stringAssemblyClosureElementOpenPropsJfffalse, ref IEnumerable<Diagnostic> appendConditional, ref string witness, ref CancellationToken optreplaceMaxLess, ref ScriptState<object> parentPropInsideNodeConfig, ref MethodInfo asyncConfig, ref Exception anyClick, CodeIDECSharpComponent mAIN)
        {
            int num;
            // Casting to object makes this a plain reference test, so no equality operator defined
            // on the ScriptCode type can change the outcome.
            if((object)mAIN.ScriptCode != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // Worked: with code present num is 0, giving 0*1+300 = 300; with no code num is 1,
            // giving 301.
            int num2 = (num * 1) + 300;
            DiagnosticHttpHandlerCounters = num2;
        }
        /// <summary>
        /// Only sets hFile to 0 and returns false; none of the other parameters are read or
        /// written.
        /// </summary>
        private static bool XCertificategetCursorTop(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, Exception pointerOffset, ref string offsetDblChars, ref object obj, ref HashSet<string> ascIIIndex, ref ContractFailedEventArgsNotAPortableExecutableImage helper, ref IEnumerator<string> offsetAndParse, ref string value, ref string ssDoubleVal, ref bool iNotUpper, CodeIDECSharpComponent mAIN)
        {
            // default(bool) is false, so every call returns false.
            bool flag = default(bool);
            hFile = 0;
            return flag;
        }
        /// <summary>
        /// Tries to take the component's setOpcodegetActivityOptions as a CodeIDEScriptBase and
        /// reports the result: 224 when it is one, 225 when it is null or of another type. The
        /// bounding box is first reset to BoundingBox.Empty, so on the 225 path the caller sees an
        /// empty box rather than a stale one. getLabelIsNullOrEmpty fills the same kind of ref box
        /// from the instance's ClippingBox. Returns false.
        /// </summary>
        private static bool PurgeAccessControlUnsafeAddrOfPinnedArrayElement(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, ref CodeIDEScriptBase csharpScriptInstance, ref BoundingBox defaultedGetAccessorSymbol, CodeIDECSharpComponent mAIN)
        {
            defaultedGetAccessorSymbol = BoundingBox.Empty;
            // The as cast yields null instead of throwing, so an object of the wrong type ends up
            // on the same 225 path as no object at all.
            CodeIDEScriptBase codeIDEScriptBase = (mAIN.setOpcodegetActivityOptions as CodeIDEScriptBase);
            csharpScriptInstance = codeIDEScriptBase;
            int num;
            if(csharpScriptInstance != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // Worked: instance found gives 0+224 = 224; no instance gives 225.
            int num2 = (num * 1) + 224;
            DiagnosticHttpHandlerCounters = num2;
            bool flag = default(bool);
            return flag;
        }
        /// <summary>
        /// Only zeroes hFile and returns false; the MethodInfo, Type and string parameters are not
        /// used.
        /// </summary>
        private static bool PARAMFLAGNONEUtcNow(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, ref MethodInfo field, Type compilation, string l)
        {
            bool flag = default(bool);
            hFile = 0;
            return flag;
        }
        /// <summary>
        /// Same body as PARAMFLAGNONEUtcNow: it zeroes hFile and returns false without touching the
        /// MethodInfo, Type or string arguments.
        /// </summary>
        private static bool StrongNameSignatureGenerationExEndProlog(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, ref MethodInfo parameters, Type left, string sealLocal)
        {
            bool flag = default(bool);
            hFile = 0;
            return flag;
        }
        /// <summary>
        /// Runs an already built Script&lt;object&gt; to completion on the calling thread and
        /// stores its return value on the component as setOpcodegetActivityOptions. That is the
        /// field PurgeAccessControlUnsafeAddrOfPinnedArrayElement later casts to CodeIDEScriptBase.
        /// The next number is 409 when the script returned a non-null value and 411 when it
        /// returned null. Returns false.
        /// </summary>
        private static bool DESCUNIONDivide(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, Exception pointerOffset, ref object format, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation offsetElement, ref IEnumerable<Diagnostic> javaScriptStringEscapeHandling, ref string ascendingStartsWith, ref bool stringComparisonAssembly, ref CancellationToken sku, ref ScriptState<object> state, ref MethodInfo methodInfo, CodeIDECSharpComponent mAIN, GH_IReader reader)
        {
            Script<object> script2 = script;
            // A default CancellationToken can never be cancelled, so the script run cannot be
            // stopped through this token.
            sku = default(CancellationToken);
            // RunAsync gets no globals object and no exception filter, and .Result blocks until
            // the task finishes. If the script throws, the exception surfaces from .Result wrapped
            // in an AggregateException instead of being caught here.
            ScriptState<object> scriptState = script2.RunAsync(null, null, sku).Result;
            state = scriptState;
            // The previous value of setOpcodegetActivityOptions is overwritten on every run, even
            // when the new return value is null.
            mAIN.setOpcodegetActivityOptions = state.ReturnValue;
            int num;
            if(mAIN.setOpcodegetActivityOptions != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // The factor of 2 spaces the outcomes two apart: non-null gives 0*2+409 = 409, null
            // gives 2+409 = 411.
            int num2 = (num * 2) + 409;
            DiagnosticHttpHandlerCounters = num2;
            bool flag = default(bool);
            return flag;
        }
        /// <summary>
        /// Tests whether the component's AllowHexPrefixidldescType field is null. The mapping is
        /// the reverse of the neighbouring helpers: null gives 206, a set value gives 207. None of
        /// the array, reflection or DA parameters are used.
        /// </summary>
        private static void ReflectionOnlyAddInterfaceImplementation(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, Exception pointerOffset, ref object obj, ref object[] typeQualifiedAssemblyName, ref object[] parameters2, ref int length, ref int i, ref object storageIndex, ref Type runtimeFixupAttribute, ref object method, ref MethodInfo value, ref object[] name, ref MethodInfo callFire, ref object appendWhenFoundCondition, ref Type registerfailedArgumentMemberSymbol, ref object invokeModifierComponent, ref MethodInfo methodHandle, ref object[] longStableAscendingShutdownKind, ref object[] testThroughModeErrorMessageThirteenth, ref List<AssemblyIsPrivateAttribute> attributeTypeSymbol, ref int mOffset, ref int numDigits, ref GH_ParamAccess data, ref TargetInvocationException ex, ref Exception obj2, CodeIDECSharpComponent mAIN, IGH_DataAccess DA)
        {
            int num;
            if(mAIN.AllowHexPrefixidldescType == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = (num * 1) + 206;
            DiagnosticHttpHandlerCounters = num2;
        }
        /// <summary>
        /// Appends instructionIndex to the ref list line, writes 285 as the next number and returns
        /// null. List.Add accepts null and duplicate entries, so nothing here filters what gets
        /// appended.
        /// </summary>
        private static string NumOverflowComposedOfAllPrivateMethods(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, Exception pointerOffset, ref VTNULLIServerFormatterSinkProvider addr, ref object obj, ref string propertyInXml, ref HashSet<string> enumeratorConstraintNamesCount, ref List<string> iEnumerableClone, ref List<string>.Enumerator source, ref List<string> eqIndicatorConst, ref List<string> propertyDescription, ref string[] propertyNamePropertyInfos, ref int max, ref string demandErrorSemicolonStreamHashNS, ref string location, ref List<string>.Enumerator lineEnumerator, ref string currentEntry, ref List<string> line, ref List<string> reductionFieldAccess, ref string instructionIndex, ref string impact, ref string otherEntry, ref List<string> funcBlocks, string value)
        {
            line.Add(instructionIndex);
            DiagnosticHttpHandlerCounters = 285;
            string @string = default(string);
            return @string;
        }
        /// <summary>
        /// Checks whether a file exists at propertyDescriptionPath: 43 when it does, 42 when it
        /// does not. File.Exists returns false instead of throwing for a null, empty or malformed
        /// path and when the caller lacks permission, so all of those cases take the 42 path.
        /// </summary>
        private static void getWrappedObjectTitle(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, ref object text, ref string name, ref string runtimeVariable1, ref string runtimeVariable2, ref string filePath, ref string physicalPathInternalIdxSdbPr, ref string parentNodeUpperIntValueFALSE, ref string offset, ref string enumeratorPropertyName, ref string propertiesProperty, ref string secondValue, ref string applicationIdentifier, ref string propertyDescriptionPath, ref string routingCriteria, ref string matchingQOSSsmax, ref string decoratorI, ref string line2, ref string collection, ref string demandModifier, ref string subKey, ref string extraValue1, ref string extraValue2, ref DefaultInterpolatedStringHandler plannedSecurityPolicyUpperbound, ref string secondary, ref Guid sub, ref string keyBasedDiagnosticsElement, ref DefaultInterpolatedStringHandler logEventTypeIntStringbarrier, ref string propFullName, ref string elseDecPathValue, ref string simpleTypeNameIdValueBoundsSetVtm, string firstArgument, string secondArgument, CodeIDECSharpComponent mAIN)
        {
            int num;
            if(File.Exists(propertyDescriptionPath))
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            // Note the mapping here: existence sets num to 1, so an existing file gives 1+42 = 43.
            int num2 = (num * 1) + 42;
            DiagnosticHttpHandlerCounters = num2;
        }
        /// <summary>
        /// Decides whether a method belongs to the CodeIDEScriptBase contract. GetBaseDefinition
        /// walks back to the first declaration of the method in the inheritance chain. An override
        /// in a script class of a virtual member declared on CodeIDEScriptBase therefore yields
        /// true, while a method first declared in the script class yields false. instanceType and
        /// instanceBase are not read. A null MethodInfo throws.
        /// </summary>
        private static bool GetMethodInfoToString(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, ref MethodInfo value, Type instanceType, string instanceBase)
        {
            bool result = value.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            hFile = 0;
            return result;
        }
        /// <summary>
        /// Disposes the enumerator over the AssemblyIsPrivateAttribute list and sets hFile to 4.
        /// List&lt;T&gt;.Enumerator is a struct, and because it is passed by ref, Dispose acts on
        /// the caller's copy rather than on a local copy.
        /// </summary>
        private static void setAttributesUpdate(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, Exception pointerOffset, ref string id, ref Exception obj, ref object list, ref bool offsetBoolChar, ref List<AssemblyIsPrivateAttribute> char1, ref List<AssemblyIsPrivateAttribute> secondList, ref string strValue, ref List<AssemblyIsPrivateAttribute>.Enumerator emptyArrayCreateTypeSyntax, ref AssemblyIsPrivateAttribute component, ref AssemblyIsPrivateAttribute variableSignaturePart, ref DefaultInterpolatedStringHandler instructionStack, ref string scalePartFromLeft, ref int iDRoleMask, ref string bigLeftTvm, ref string value2, ref string constants, ref string resIdOffset, ref DefaultInterpolatedStringHandler long4, ref DefaultInterpolatedStringHandler offsetSetInt16, ref DefaultInterpolatedStringHandler nullDBRange, ref string bounds, ref DefaultInterpolatedStringHandler nullDWORDRange, ref DefaultInterpolatedStringHandler offsetSetInt32, ref DefaultInterpolatedStringHandler char2, ref string nodeSetLocalRandomLengthGreaterequalLeftnullptrHeadersetReadOnlyPermissionSetCharSetAuto111, ref int methodsetTypeDublecharfalse, ref GH_ParamAccess data, ref DefaultInterpolatedStringHandler negotiateStream, ref DefaultInterpolatedStringHandler truncationMessage, ref string value4, ref int counterValue, ref DefaultInterpolatedStringHandler verificationChallenge, ref string openTextFile, ref int lineIndex, ref List<string> session, ref List<string> routeScanDo, ref string[] schemesDSF, ref int leftArrayEmptyIterable, ref string semicolonEncodedDWORDStreammd, ref string valTrueQIDECXveg, ref string partText, ref string partText2, ref (int, int) TransientConstraintStoreLoadAdd, ref DefaultInterpolatedStringHandler unionForTODO, ref string tempFile, ref string associate, ref XDocument pathInfoSizeString, ref IEnumerator<string> realPathMethodBodyGenericVersion, ref string intervalNotf, ref string unaryOpConflictIntNull, ref IEnumerator<(string, string)> argsFilter, ref (string, string) entriesUnaryOpConflicts, ref string resultConflictDWORDScore, ref Exception imageTypingArgument, ref ScriptOptions st_reg_mask, ref Script<object> delegateSegmentLeftOffsetFuncOpN, ref Compilation stringAssemblyClosureElementOpenPropsJfffalse, ref IEnumerable<Diagnostic> appendConditional, ref string witness, ref CancellationToken optreplaceMaxLess, ref ScriptState<object> parentPropInsideNodeConfig, ref MethodInfo asyncConfig, ref Exception anyClick, CodeIDECSharpComponent mAIN)
        {
            emptyArrayCreateTypeSyntax.Dispose();
            hFile = 4;
        }
        /// <summary>
        /// Checks whether the XML child enumerator also implements IDisposable and keeps that view
        /// in obj2, so it can be disposed later. The next number is 477 when it is disposable and
        /// 478 when it is not.
        /// </summary>
        private static void SingleQuoteDXDS(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, Exception pointerOffset, ref object obj, ref string url, ref string attributeName, ref string value, ref string serializingObject, ref XmlDocument xml, ref XmlNode node, ref string read, ref bool remoteRevertInternalReferenceInputName, ref IEnumerator children, ref XmlNode child, ref XmlAttribute attribute, ref XmlNode child2, ref IDisposable obj2, ref XmlElement newChild, ref XmlAttribute value2, ref XmlElement item, ref XmlElement subKeyName, ref string socketPermission, ref Exception replacementForParameters, CodeIDECSharpComponent mAIN)
        {
            // The as cast gives null for a non-disposable enumerator and for a null one, so both
            // cases take the 478 path.
            IDisposable disposable = (children as IDisposable);
            obj2 = disposable;
            int num;
            if(obj2 != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = (num * 1) + 477;
            DiagnosticHttpHandlerCounters = num2;
        }
        /// <summary>
        /// Compares the component's IsFromThisProcessSyncSortedList with a string built from a
        /// zero-length char array, writing 52 when they differ and 53 when they match. It also
        /// stores a fresh zero-length char array into currentObj.
        /// </summary>
        private static void IconFileFUNCSTATIC(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, ref object currentObj, CodeIDECSharpComponent mAIN)
        {
            int num;
            // string != compares contents, not references, so the newly allocated string on the
            // right does not have to be the same instance as the field for the match case.
            if(mAIN.IsFromThisProcessSyncSortedList != new string(new char[0]))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = (num * 1) + 52;
            object obj = (currentObj = new char[0]);
            DiagnosticHttpHandlerCounters = num2;
        }
        /// <summary>
        /// Writes one output tree and steps both counters. The element at index numDigits of
        /// typeQualifiedAssemblyName is cast to IGH_DataTree and set on the output parameter with
        /// that same index. The cast throws InvalidCastException for an element that is not a tree.
        /// numDigits must be a valid index into both the array and the component's outputs.
        /// </summary>
        private static void ValueTypegetCertificate(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, Exception pointerOffset, ref object value, ref object[] typeQualifiedAssemblyName, ref object[] parameters2, ref int length, ref int i, ref object storageIndex, ref Type runtimeFixupAttribute, ref object method, ref MethodInfo value2, ref object[] name, ref MethodInfo callFire, ref object appendWhenFoundCondition, ref Type registerfailedArgumentMemberSymbol, ref object invokeModifierComponent, ref MethodInfo methodHandle, ref object[] longStableAscendingShutdownKind, ref object[] testThroughModeErrorMessageThirteenth, ref List<AssemblyIsPrivateAttribute> attributeTypeSymbol, ref int mOffset, ref int numDigits, ref GH_ParamAccess data, ref TargetInvocationException ex, ref Exception obj, CodeIDECSharpComponent mAIN, IGH_DataAccess DA)
        {
            DA.SetDataTree(numDigits, (IGH_DataTree)typeQualifiedAssemblyName[numDigits]);
            int num = mOffset + 1;
            mOffset = num;
            int num2 = numDigits + 1;
            numDigits = num2;
            // Worked: with attributeTypeSymbol.Count = 3, moving mOffset from 0 to 1 gives
            // 1*-8+216 = 208 (more items remain). Moving from 2 to 3 fails the test and gives 216.
            int num3 = (mOffset < attributeTypeSymbol.Count ? 1 : 0) * -8 + 216;
            DiagnosticHttpHandlerCounters = num3;
        }
        /// <summary>
        /// Records in hasInitializer whether the class declaration parentMethodConfig has at least
        /// one method member that satisfies the cached predicate: 148 when it does, 147 when it
        /// does not. Any stops at the first match. A class with no method members gives false.
        /// Returns false regardless.
        /// </summary>
        private static bool DebugActivityIdsetShadowCopyFiles(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, Exception pointerOffset, ref object list, ref CancellationToken thread, ref SyntaxTree getPropertys, ref SyntaxNode def, ref MetadataReferenceProperties descTypg, ref SemanticModel attributes, ref INamedTypeSymbol index, ref bool proxyInfoSetFileDesiredC, ref bool hasInitializer, ref List<ClassDeclarationSyntax>.Enumerator estimatedIdx, ref ClassDeclarationSyntax parentMethodConfig, ref INamedTypeSymbol hasInitializerConstructorCallSyntax, ref INamedTypeSymbol inspectFunc, ref bool iVariableDeclaratorSyntax, ref Exception pointerOffset2, ref string propertyDescription, string style)
        {
            // The predicate delegate is created only on first use and stored in a static field;
            // every later call reuses the same delegate instead of allocating a new one.
            bool flag = parentMethodConfig.Members.OfType<MethodDeclarationSyntax>().Any(CodeIDECSharpComponent.KoreanCalendarSwapMethodBody.setItemgetParameters ?? (CodeIDECSharpComponent.KoreanCalendarSwapMethodBody.setItemgetParameters = new Func<MethodDeclarationSyntax, bool>(CodeIDECSharpComponent.KoreanCalendarSwapMethodBody.OffsetAbbreviatedMonthNames.getXmlSegmentFromOADate)));
            hasInitializer = flag;
            int num = (hasInitializer ? 1 : 0) * 1 + 147;
            DiagnosticHttpHandlerCounters = num;
            bool flag2 = default(bool);
            return flag2;
        }
        /// <summary>
        /// Only sets hFile to 0; none of its other parameters are read or written.
        /// </summary>
        private static void CallingConventionsInternalArrayTypeE(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, Exception pointerOffset, ref string value, ref Exception obj, ref object list, ref bool offsetBoolChar, ref List<AssemblyIsPrivateAttribute> char1, ref List<AssemblyIsPrivateAttribute> secondList, ref string strValue, ref List<AssemblyIsPrivateAttribute>.Enumerator emptyArrayCreateTypeSyntax, ref AssemblyIsPrivateAttribute component, ref AssemblyIsPrivateAttribute variableSignaturePart, ref DefaultInterpolatedStringHandler instructionStack, ref string scalePartFromLeft, ref int iDRoleMask, ref string bigLeftTvm, ref string value2, ref string constants, ref string resIdOffset, ref DefaultInterpolatedStringHandler long4, ref DefaultInterpolatedStringHandler offsetSetInt16, ref DefaultInterpolatedStringHandler nullDBRange, ref string bounds, ref DefaultInterpolatedStringHandler nullDWORDRange, ref DefaultInterpolatedStringHandler offsetSetInt32, ref DefaultInterpolatedStringHandler char2, ref string nodeSetLocalRandomLengthGreaterequalLeftnullptrHeadersetReadOnlyPermissionSetCharSetAuto111, ref int methodsetTypeDublecharfalse, ref GH_ParamAccess data, ref DefaultInterpolatedStringHandler negotiateStream, ref DefaultInterpolatedStringHandler truncationMessage, ref string value4, ref int counterValue, ref DefaultInterpolatedStringHandler verificationChallenge, ref string openTextFile, ref int lineIndex, ref List<string> session, ref List<string> routeScanDo, ref string[] schemesDSF, ref int leftArrayEmptyIterable, ref string semicolonEncodedDWORDStreammd, ref string valTrueQIDECXveg, ref string partText, ref string partText2, ref (int, int) TransientConstraintStoreLoadAdd, ref DefaultInterpolatedStringHandler unionForTODO, ref string tempFile, ref string associate, ref XDocument pathInfoSizeString, ref IEnumerator<string> realPathMethodBodyGenericVersion, ref string intervalNotf, ref string unaryOpConflictIntNull, ref IEnumerator<(string, string)> argsFilter, ref (string, string) entriesUnaryOpConflicts, ref string resultConflictDWORDScore, ref Exception imageTypingArgument, ref ScriptOptions st_reg_mask, ref Script<object> delegateSegmentLeftOffsetFuncOpN, ref Compilation stringAssemblyClosureElementOpenPropsJfffalse, ref IEnumerable<Diagnostic> appendConditional, ref string witness, ref CancellationToken optreplaceMaxLess, ref ScriptState<object> parentPropInsideNodeConfig, ref MethodInfo asyncConfig, ref Exception anyClick, CodeIDECSharpComponent mAIN)
        {
            hFile = 0;
        }
        /// <summary>
        /// Calls a method through reflection on the given Compilation, passing a single argument,
        /// CancellationToken.None, and treats the result as a diagnostic sequence. Exceptions
        /// thrown inside the target reach the caller wrapped in TargetInvocationException. A target
        /// whose parameter list does not take exactly one argument raises
        /// TargetParameterCountException. A result of another type fails the cast with
        /// InvalidCastException.
        /// </summary>
        private static IEnumerable<Diagnostic> PushIsReaderLockHeld(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, ref Type line, ref object value, ref MethodInfo field, ref MethodInfo value2, Compilation getPropertys)
        {
            IEnumerable<Diagnostic> @enumerable = (IEnumerable<Diagnostic>)value2.Invoke(getPropertys, new object[]
            {
                CancellationToken.None
            });
            hFile = 0;
            return @enumerable;
        }
        /// <summary>
        /// Prepares the arrays and counters used by the output loop. The component's
        /// NodeKeyValueEnumeratorConstructorCallMessage collection is filtered twice with two
        /// different cached predicates. typeQualifiedAssemblyName is sized by the count under one
        /// predicate, and parameters2 by the size of the list kept under the other, so the two
        /// arrays can differ in length. length and i both start at 0, and the next number is 200.
        /// </summary>
        private static void IsNestedCancellationTokenSource(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, Exception pointerOffset, ref object target, ref object[] typeQualifiedAssemblyName, ref object[] parameters2, ref int length, ref int i, ref object storageIndex, ref Type runtimeFixupAttribute, ref object method, ref MethodInfo value, ref object[] name, ref MethodInfo callFire, ref object appendWhenFoundCondition, ref Type registerfailedArgumentMemberSymbol, ref object invokeModifierComponent, ref MethodInfo methodHandle, ref object[] longStableAscendingShutdownKind, ref object[] testThroughModeErrorMessageThirteenth, ref List<AssemblyIsPrivateAttribute> attributeTypeSymbol, ref int mOffset, ref int numDigits, ref GH_ParamAccess data, ref TargetInvocationException ex, ref Exception obj2, CodeIDECSharpComponent mAIN, IGH_DataAccess DA)
        {
            // ToList materialises the filtered items right away, so later changes to the source
            // collection do not alter this list.
            List<AssemblyIsPrivateAttribute> list = mAIN.NodeKeyValueEnumeratorConstructorCallMessage.Where(CodeIDECSharpComponent.KoreanCalendarSwapMethodBody.EpsilonLegacyEvidenceList ?? (CodeIDECSharpComponent.KoreanCalendarSwapMethodBody.EpsilonLegacyEvidenceList = new Func<AssemblyIsPrivateAttribute, bool>(CodeIDECSharpComponent.KoreanCalendarSwapMethodBody.OffsetAbbreviatedMonthNames.OffsetHashAlgorithmName))).ToList();
            // Count re-runs its own filter over the whole collection, separately from the list
            // built above.
            typeQualifiedAssemblyName = new object[mAIN.NodeKeyValueEnumeratorConstructorCallMessage.Where(CodeIDECSharpComponent.KoreanCalendarSwapMethodBody.ReadOnlyPermissionSetCharSetAuto ?? (CodeIDECSharpComponent.KoreanCalendarSwapMethodBody.ReadOnlyPermissionSetCharSetAuto = new Func<AssemblyIsPrivateAttribute, bool>(CodeIDECSharpComponent.KoreanCalendarSwapMethodBody.OffsetAbbreviatedMonthNames.FilterTasksFromWorkItemsdMRMDictionary))).Count<AssemblyIsPrivateAttribute>()];
            parameters2 = new object[list.Count];
            int num = 0;
            length = num;
            int num2 = 0;
            i = num2;
            DiagnosticHttpHandlerCounters = 200;
        }
        /// <summary>
        /// Advances lineEnumerator by one item and reports whether it produced one: 271 when an
        /// item is available, 273 when the list is exhausted. Returns null. Because the struct
        /// enumerator is passed by ref, the advance persists in the caller's copy. MoveNext throws
        /// InvalidOperationException if the list was modified after enumeration began.
        /// </summary>
        private static string RandomlyGeneratedGetUpperBound(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, Exception pointerOffset, ref VTNULLIServerFormatterSinkProvider addr, ref object obj, ref string propertyInXml, ref HashSet<string> enumeratorConstraintNamesCount, ref List<string> iEnumerableClone, ref List<string>.Enumerator source, ref List<string> eqIndicatorConst, ref List<string> propertyDescription, ref string[] propertyNamePropertyInfos, ref int max, ref string demandErrorSemicolonStreamHashNS, ref string location, ref List<string>.Enumerator lineEnumerator, ref string currentEntry, ref List<string> line, ref List<string> reductionFieldAccess, ref string instructionIndex, ref string impact, ref string otherEntry, ref List<string> funcBlocks, string value)
        {
            int num;
            if(lineEnumerator.MoveNext())
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            // Worked: MoveNext true gives 1*-2+273 = 271; false gives 0+273 = 273.
            int num2 = (num * -2) + 273;
            DiagnosticHttpHandlerCounters = num2;
            string string2 = default(string);
            return string2;
        }
        /// <summary>
        /// Same counter step and loop test as ValueTypegetCertificate, but it writes no tree. Both
        /// mOffset and numDigits still advance, so the output index moves past that position
        /// without setting data on it. Like that helper, it yields 208 while mOffset is below
        /// attributeTypeSymbol.Count and 216 once it reaches it.
        /// </summary>
        private static void UmAlQuraEraAttribute(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, Exception pointerOffset, ref object target, ref object[] typeQualifiedAssemblyName, ref object[] parameters2, ref int length, ref int i, ref object storageIndex, ref Type runtimeFixupAttribute, ref object method, ref MethodInfo value, ref object[] name, ref MethodInfo callFire, ref object appendWhenFoundCondition, ref Type registerfailedArgumentMemberSymbol, ref object invokeModifierComponent, ref MethodInfo methodHandle, ref object[] longStableAscendingShutdownKind, ref object[] testThroughModeErrorMessageThirteenth, ref List<AssemblyIsPrivateAttribute> attributeTypeSymbol, ref int mOffset, ref int numDigits, ref GH_ParamAccess data, ref TargetInvocationException ex, ref Exception obj2, CodeIDECSharpComponent mAIN, IGH_DataAccess DA)
        {
            int num = mOffset + 1;
            mOffset = num;
            int num2 = numDigits + 1;
            numDigits = num2;
            int num3 = (mOffset < attributeTypeSymbol.Count ? 1 : 0) * -8 + 216;
            DiagnosticHttpHandlerCounters = num3;
        }
        /// <summary>
        /// Copies the script instance's ClippingBox into the ref box, sets hFile to 0 and always
        /// returns true. The instance must be non-null, since a null instance throws on the
        /// property read.
        /// </summary>
        private static bool getLabelIsNullOrEmpty(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, ref CodeIDEScriptBase csharpScriptInstance, ref BoundingBox defaultedGetAccessorSymbol, CodeIDECSharpComponent mAIN)
        {
            defaultedGetAccessorSymbol = csharpScriptInstance.ClippingBox;
            bool result = true;
            hFile = 0;
            return result;
        }
        /// <summary>
        /// Only sets hFile to 0; DiagnosticHttpHandlerCounters and auxiliaryState are left as they
        /// were.
        /// </summary>
        private static void IsLetterIDRole(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState)
        {
            hFile = 0;
        }
        /// <summary>
        /// Writes 474 as the next number regardless of its arguments; none of the XML parameters
        /// are read or written.
        /// </summary>
        private static void IsSystemAclCanonicalBelowNormal(ref int DiagnosticHttpHandlerCounters, ref int hFile, ref int auxiliaryState, Exception pointerOffset, ref object obj, ref string url, ref string attributeName, ref string value, ref string serializingObject, ref XmlDocument xml, ref XmlNode node, ref string read, ref bool remoteRevertInternalReferenceInputName, ref IEnumerator children, ref XmlNode child, ref XmlAttribute attribute, ref XmlNode child2, ref IDisposable obj2, ref XmlElement newChild, ref XmlAttribute value2, ref XmlElement item, ref XmlElement subKeyName, ref string socketPermission, ref Exception replacementForParameters, CodeIDECSharpComponent mAIN)
        {
            DiagnosticHttpHandlerCounters = 474;
        }
    }
}

/*
 * Static step helpers for a partial component class that runs C# scripts. Each helper receives
 * many shared locals by reference, plus the component instance or data where it needs them, and
 * performs one small step: reading an enumerator, testing whether a file exists, clearing instance
 * fields, filtering a list, or picking out a generic type argument. It then writes the number of
 * the next step into cs, or sets rr and, in some helpers, qq instead. Most branches are encoded
 * with arithmetic: a boolean becomes 0 or 1, is scaled, and is added to a base, so one expression
 * yields either of two step numbers. The real outputs are the ref parameters, so every call must
 * receive the same variables for state to carry from one step to the next.
 */
using Grasshopper.Kernel;
using GhostWriter.Properties;
using GhostWriter.src;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    /// <summary>
    /// Component for executing C# scripts using Microsoft.CodeAnalysis
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Copies the enumerator's current key into currentKey, tests it together with ru through
        /// hsBinding, and chooses the next step from that test. The returned bool is always the
        /// default false and carries nothing; only cs and currentKey matter to the caller.
        /// </summary>
        private static bool setPercentGroupSizessetNoPrompt(ref int cs, ref int rr, ref int qq, Exception pp, ref string ru, ref object ijtHtml, ref HashSet<string> ke, ref Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping hsBinding, ref IEnumerator<string> keEter, ref string currentKey, ref string jij, ref bool kis, CodeIDECSharpComponent ku)
        {
            // Current is only meaningful after a MoveNext on keEter has returned true, so this
            // step must follow a successful advance of that same enumerator.
            string current = keEter.Current;
            currentKey = current;
            // When the test is true this gives 1 * 2 + 424 = 426, and when it is false 0 * 2 + 424
            // = 424, so the two outcomes lead to steps two apart.
            int idxLineUpKeys = (hsBinding.ObfuscateAssemblyAttributegetWindows(ru, currentKey) ? 1 : 0) * 2 + 424;
            cs = idxLineUpKeys;
            return default(bool);
        }

        /// <summary>
        /// Resets three fields on the component to null and moves on to step 303. Of the long
        /// parameter list it reads or writes only cs and me; the others are passed through so that
        /// every helper sharing this signature can be called the same way.
        /// </summary>
        private static void DefineMethodOverrideReplaceAll(ref int cs, ref int rr, ref int qq, Exception pp, ref string ru, ref Exception exSidStateItem, ref object ijtHtml, ref bool priMethodType, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> priSinksFHS, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> keUnkSCC, ref string valSValueMethod, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator keIterSCCEnumerable, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper sectionHelperVHostagePrompt, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper latHostagePrompt, ref DefaultInterpolatedStringHandler hsl32Literal, ref string hss16Span, ref int tmiLexicalModelNewHealth, ref string typStXMLicense, ref string typeStartGeneratedServerMetadataValue, ref string typeStartServerMetadata, ref string typeAbbreviatedCharAscending, ref DefaultInterpolatedStringHandler hschema, ref DefaultInterpolatedStringHandler hsrt32Actual, ref DefaultInterpolatedStringHandler hsl32AnyEqual, ref string hsr32NumberChunkCalled, ref DefaultInterpolatedStringHandler hshArrayHandleEntry, ref DefaultInterpolatedStringHandler hsl32EntryRoot, ref DefaultInterpolatedStringHandler hsr32PatternOpcodeIndex, ref string publicMethods, ref int flgIgnoreFlags, ref Grasshopper.Kernel.GH_ParamAccess access, ref DefaultInterpolatedStringHandler hsh, ref DefaultInterpolatedStringHandler hsh32Source, ref string typeSummaryMoveElems, ref int tmyPrecision, ref DefaultInterpolatedStringHandler hsl32pt, ref string typeofCache, ref int costized, ref List<string> hashSetHashCodeKeyName, ref List<string> newKeys, ref string[] lines, ref int bestFitMappingTimestamp, ref string includeElementMap, ref string lateCodePrompt, ref string modulesStrongBit, ref string Hash2SetHshParameterless, ref ValueTuple<int, int> prevListraxkeValue001, ref DefaultInterpolatedStringHandler hs128Last32, ref string publicPublicProvider, ref string PublicSingleInstance, ref XDocument cacheFileNoPrompt, ref IEnumerator<string> keIterIndexed, ref string HandlerTypeMemberShark, ref string typeFullTagRound, ref IEnumerator<ValueTuple<string, string>> typeEnterDynamic, ref ValueTuple<string, string> objTupleTupleRowRegister, ref string alternatives, ref Exception msgChange, ref ScriptOptions setOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> actSert, ref Microsoft.CodeAnalysis.Compilation invokeCompiled, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnosticsCSStack, ref string ddnraivicHrpoc, ref CancellationToken ctgCTKStampkillN, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> evlb, ref MethodInfo targetMethod, ref Exception ex, CodeIDECSharpComponent me)
        {
            // After this line the null check on the same field in
            // setDefaultGrantSetInteropXmlElementEntry takes its null branch and leads to step
            // 206, until something assigns the field again.
            me.HostDetermineApplicationTrustCMSSCHEMAVERSIONV = null;
            me.setPrimaryIdentitySelectorFloat = null;
            me.ActivationArgumentsgetThreeLetterWindowsRegionName = null;
            cs = 303;
        }

        /// <summary>
        /// Disposes the list enumerator and sets rr to 4 without touching cs. The enumerator is a
        /// struct passed by ref, so Dispose runs on the caller's own copy rather than on a
        /// duplicate. The returned string is always null.
        /// </summary>
        private static string GetUrlsForUriGetSharedStringMaker(ref int cs, ref int rr, ref int qq, Exception pp, ref CodeIDECSharpComponent.SEPUnksetCodeBase sepUnnecessary, ref object ijtHtml, ref string ru, ref HashSet<string> keUnkSCC, ref List<string> tmi0ListNewsman002, ref List<string>.Enumerator tmiIterEnumerableContextAlgorithm, ref List<string> tmiAsyncContextRelationship002, ref List<string> tmi0byDashesNewsman, ref string[] linesCleared, ref int hsNativeOpcodeCodeUnitIndexVolios, ref string publicPublicProvider, ref string PublicSingleInstance, ref List<string>.Enumerator tmpMigrationIterEnumerableContextAlgorithm, ref string hashKeyValue, ref List<string> tmi0ListDividString, ref List<string> tmi0ListNewsgroups015, ref string keySetValueKeys, ref string serummakKiddHashSetEntry, ref string tmpSetStampkillN, ref List<string> tmiAsyncContextRegisteredWaitHandles, string modelsAssemblyAI)
        {
            // Once disposed, this enumerator must not be advanced again. Any further pass over the
            // list needs a fresh GetEnumerator call.
            tmiIterEnumerableContextAlgorithm.Dispose();
            rr = 4;
            return default(string);
        }

        /// <summary>
        /// Advances the line index by one and picks the next step by comparing the new index with
        /// the length of linesCleared. linesCleared must be non-null, because its Length is read
        /// unconditionally. The returned string is always null.
        /// </summary>
        private static string getHandlerLengthgetSchedulerPair(ref int cs, ref int rr, ref int qq, Exception pp, ref CodeIDECSharpComponent.SEPUnksetCodeBase sepUnnecessary, ref object ijtHtml, ref string ru, ref HashSet<string> keUnkSCC, ref List<string> tmi0ListNewsman002, ref List<string>.Enumerator tmiIterEnumerableContextAlgorithm, ref List<string> tmiAsyncContextRelationship002, ref List<string> tmi0byDashesNewsman, ref string[] linesCleared, ref int hsNativeOpcodeCodeUnitIndexVolios, ref string publicPublicProvider, ref string PublicSingleInstance, ref List<string>.Enumerator tmpMigrationIterEnumerableContextAlgorithm, ref string hashKeyValue, ref List<string> tmi0ListDividString, ref List<string> tmi0ListNewsgroups015, ref string keySetValueKeys, ref string serummakKiddHashSetEntry, ref string tmpSetStampkillN, ref List<string> tmiAsyncContextRegisteredWaitHandles, string modelsAssemblyAI)
        {
            // The index is incremented before the comparison, so an index that starts at -1 moves
            // to 0 and the first element is checked on the first call.
            int hsNativeOpcodeCodeUnitIndexVolios2Line = hsNativeOpcodeCodeUnitIndexVolios + 1;
            hsNativeOpcodeCodeUnitIndexVolios = hsNativeOpcodeCodeUnitIndexVolios2Line;
            // While lines remain this yields 1 * -6 + 269 = 263, and after the last line it yields
            // 269. For example, with an index of 2 and 5 lines the new index 3 is below 5, giving
            // 263; with 3 lines, 3 is not below 3, giving 269.
            int idxLineUpKeys = (hsNativeOpcodeCodeUnitIndexVolios < linesCleared.Length ? 1 : 0) * -6 + 269;
            cs = idxLineUpKeys;
            return default(string);
        }

        /// <summary>
        /// Chooses the next step by whether the file named by publicStampName exists. File.Exists
        /// returns false instead of throwing for a null, empty or malformed path, so a missing name
        /// follows the same branch as a missing file.
        /// </summary>
        private static void CancellationTokenRegistrationGetEnumeratorDelegate(ref int cs, ref int rr, ref int qq, Exception pp, ref string ru, ref object ijtHtml, ref string ctgToStampkilN, ref string HSshArrayPK, ref CancellationToken ctgCTKStampkillN, ref IEnumerator<KeyValuePair<string, string>> keUnkSCCEnumerable, ref KeyValuePair<string, string> pairFill, ref string publicStampName, ref string typeToCloseMethodNamePcodeBase, ref string PublicCacheToOlder, ref string XMLReportAlternative, ref DefaultInterpolatedStringHandler hsl32b, CodeIDECSharpComponent me)
        {
            // An existing file gives 1 * 17 + 65 = 82, and a missing one gives 65.
            int idxLineUpKeys = (File.Exists(publicStampName) ? 1 : 0) * 17 + 65;
            cs = idxLineUpKeys;
        }

        /// <summary>
        /// Chooses the next step by whether the path in zuuNameNameId names an existing file. Every
        /// other parameter passes through unchanged.
        /// </summary>
        private static void GetVarIndexOfMemIdProxyTypeName(ref int cs, ref int rr, ref int qq, ref object ijtHtml, ref string ru, ref string ctgToStampkilN, ref string HSshArrayPK, ref string xgg, ref string kHOHashKeyWithUpdate, ref string publicStampName, ref string typResourceListName, ref string typToCloseMethodNamePcodename, ref string keyUpForOpcodeName, ref string publicNonCanonicalValue, ref string sresumeKeycodeName, ref string XMLocationMetdata, ref string zuuNameNameId, ref string MsgHowNameRaw, ref string keySetToPrevious, ref string useRootKeyName, ref string ZGKeyName, ref string PCKdnreyKeyName, ref string PublicCacheMetadata, ref string PCkeyPartialKeyName, ref string zuuKeysKeyName, ref DefaultInterpolatedStringHandler hsl32s, ref string hswar64NumberChunkMergedCodeHandle, ref Guid objVarGuid, ref string PublicPublicAssemblyVersion, ref DefaultInterpolatedStringHandler hsl32p, ref string hsh32i, ref string publicProviderProps, ref string calliess, string HSshArrayPublicMembers, string otherValue, CodeIDECSharpComponent me)
        {
            // An existing file gives 45 and a missing one gives 44. The two outcomes differ by
            // only one step number.
            int idxLineUpKeys = (File.Exists(zuuNameNameId) ? 1 : 0) * 1 + 44;
            cs = idxLineUpKeys;
        }

        /// <summary>
        /// Branches on whether the component field cleared in DefineMethodOverrideReplaceAll is
        /// currently set. Only cs is written; the DA access object and the reflection locals are
        /// passed through untouched.
        /// </summary>
        private static void setDefaultGrantSetInteropXmlElementEntry(ref int cs, ref int rr, ref int qq, Exception pp, ref object ijtHtml, ref object[] l32Hy, ref object[] l32Hw, ref int sesTemp, ref int flgTransientFlags, ref object org, ref Type typOutNumberIndx, ref object beRecord, ref MethodInfo privHashCly, ref object[] l32Hu, ref MethodInfo objExplParameterless, ref object hsc128YkBytesRecord, ref Type extHybridHashArray, ref object hsp4b128, ref MethodInfo privLengthly, ref object[] hsTU, ref object[] l32Rw, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> beSinksYFS, ref int idxIndex, ref int tmo0ListXOrg, ref Grasshopper.Kernel.GH_ParamAccess kinds, ref TargetInvocationException tgeEntry, ref Exception msghash, CodeIDECSharpComponent me, IGH_DataAccess DA)
        {
            // The true and false weights are inverted here: a non-null field gives 0 * 1 + 205 =
            // 205, and null gives 1 * 1 + 205 = 206.
            int idxLineUpKeys = (me.HostDetermineApplicationTrustCMSSCHEMAVERSIONV != null ? 0 : 1) * 1 + 205;
            cs = idxLineUpKeys;
        }

        /// <summary>
        /// Hands the string held in ddnraivicHrpoc to the component's LastIndexOfAnyReturn method.
        /// It then sets rr to 4 and qq to 396 rather than writing a next step into cs.
        /// </summary>
        private static void RemoveTypeHaveDate(ref int cs, ref int rr, ref int qq, Exception pp, ref string ru, ref Exception exSidStateItem, ref object ijtHtml, ref bool priMethodType, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> priSinksFHS, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> keUnkSCC, ref string valSValueMethod, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator keIterSCCEnumerable, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper sectionHelperVHostagePrompt, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper latHostagePrompt, ref DefaultInterpolatedStringHandler hsl32Literal, ref string hss16Span, ref int tmiLexicalModelNewHealth, ref string typStXMLicense, ref string typeStartGeneratedServerMetadataValue, ref string typeStartServerMetadata, ref string typeAbbreviatedCharAscending, ref DefaultInterpolatedStringHandler hschema, ref DefaultInterpolatedStringHandler hsrt32Actual, ref DefaultInterpolatedStringHandler hsl32AnyEqual, ref string hsr32NumberChunkCalled, ref DefaultInterpolatedStringHandler hshArrayHandleEntry, ref DefaultInterpolatedStringHandler hsl32EntryRoot, ref DefaultInterpolatedStringHandler hsr32PatternOpcodeIndex, ref string publicMethods, ref int flgIgnoreFlags, ref Grasshopper.Kernel.GH_ParamAccess access, ref DefaultInterpolatedStringHandler hsh, ref DefaultInterpolatedStringHandler hsh32Source, ref string typeSummaryMoveElems, ref int tmyPrecision, ref DefaultInterpolatedStringHandler hsl32pt, ref string typeofCache, ref int costized, ref List<string> hashSetHashCodeKeyName, ref List<string> newKeys, ref string[] lines, ref int bestFitMappingTimestamp, ref string includeElementMap, ref string lateCodePrompt, ref string modulesStrongBit, ref string Hash2SetHshParameterless, ref ValueTuple<int, int> prevListraxkeValue001, ref DefaultInterpolatedStringHandler hs128Last32, ref string publicPublicProvider, ref string PublicSingleInstance, ref XDocument cacheFileNoPrompt, ref IEnumerator<string> keIterIndexed, ref string HandlerTypeMemberShark, ref string typeFullTagRound, ref IEnumerator<ValueTuple<string, string>> typeEnterDynamic, ref ValueTuple<string, string> objTupleTupleRowRegister, ref string alternatives, ref Exception msgChange, ref ScriptOptions setOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> actSert, ref Microsoft.CodeAnalysis.Compilation invokeCompiled, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnosticsCSStack, ref string ddnraivicHrpoc, ref CancellationToken ctgCTKStampkillN, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> evlb, ref MethodInfo targetMethod, ref Exception ex, CodeIDECSharpComponent me)
        {
            me.LastIndexOfAnyReturn(ddnraivicHrpoc);
            rr = 4;
            qq = 396;
        }

        /// <summary>
        /// Splits the component's list into two filtered lists using two predicates, sets
        /// valSValueMethod to an empty string, and starts enumerating the first list. It then moves
        /// to step 304, so that PropertyTypesetNumberDecimalSeparator can advance the enumerator
        /// stored here.
        /// </summary>
        private static void TraceOperationgetInheritanceFlags(ref int cs, ref int rr, ref int qq, Exception pp, ref string ru, ref Exception exSidStateItem, ref object ijtHtml, ref bool priMethodType, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> priSinksFHS, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> keUnkSCC, ref string valSValueMethod, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator keIterSCCEnumerable, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper sectionHelperVHostagePrompt, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper latHostagePrompt, ref DefaultInterpolatedStringHandler hsl32Literal, ref string hss16Span, ref int tmiLexicalModelNewHealth, ref string typStXMLicense, ref string typeStartGeneratedServerMetadataValue, ref string typeStartServerMetadata, ref string typeAbbreviatedCharAscending, ref DefaultInterpolatedStringHandler hschema, ref DefaultInterpolatedStringHandler hsrt32Actual, ref DefaultInterpolatedStringHandler hsl32AnyEqual, ref string hsr32NumberChunkCalled, ref DefaultInterpolatedStringHandler hshArrayHandleEntry, ref DefaultInterpolatedStringHandler hsl32EntryRoot, ref DefaultInterpolatedStringHandler hsr32PatternOpcodeIndex, ref string publicMethods, ref int flgIgnoreFlags, ref Grasshopper.Kernel.GH_ParamAccess access, ref DefaultInterpolatedStringHandler hsh, ref DefaultInterpolatedStringHandler hsh32Source, ref string typeSummaryMoveElems, ref int tmyPrecision, ref DefaultInterpolatedStringHandler hsl32pt, ref string typeofCache, ref int costized, ref List<string> hashSetHashCodeKeyName, ref List<string> newKeys, ref string[] lines, ref int bestFitMappingTimestamp, ref string includeElementMap, ref string lateCodePrompt, ref string modulesStrongBit, ref string Hash2SetHshParameterless, ref ValueTuple<int, int> prevListraxkeValue001, ref DefaultInterpolatedStringHandler hs128Last32, ref string publicPublicProvider, ref string PublicSingleInstance, ref XDocument cacheFileNoPrompt, ref IEnumerator<string> keIterIndexed, ref string HandlerTypeMemberShark, ref string typeFullTagRound, ref IEnumerator<ValueTuple<string, string>> typeEnterDynamic, ref ValueTuple<string, string> objTupleTupleRowRegister, ref string alternatives, ref Exception msgChange, ref ScriptOptions setOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> actSert, ref Microsoft.CodeAnalysis.Compilation invokeCompiled, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnosticsCSStack, ref string ddnraivicHrpoc, ref CancellationToken ctgCTKStampkillN, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> evlb, ref MethodInfo targetMethod, ref Exception ex, CodeIDECSharpComponent me)
        {
            // The predicate delegate is created only when its static field is still null, and is
            // then stored there so later calls reuse the same instance. FindAll returns a new list
            // and leaves the source list unchanged; if nothing matches, the result is empty, not
            // null.
            List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> firstMatches = me.NonCanonicalDataGetSystemTimeZones.FindAll(CodeIDECSharpComponent.GenericTypeParameterBuilderEncrypt.MetadataSectionCompatibleFrameworksDataValueClassMarshaler ?? (CodeIDECSharpComponent.GenericTypeParameterBuilderEncrypt.MetadataSectionCompatibleFrameworksDataValueClassMarshaler = new Predicate<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>(CodeIDECSharpComponent.GenericTypeParameterBuilderEncrypt.GetConstantValueCallContext.SetComObjectDatagetParamName)));
            priSinksFHS = firstMatches;
            // The second predicate is cached in its own static field in the same way, so the two
            // filters never share a delegate.
            List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> secondMatches = me.NonCanonicalDataGetSystemTimeZones.FindAll(CodeIDECSharpComponent.GenericTypeParameterBuilderEncrypt.TypeHandleMachineKeySet ?? (CodeIDECSharpComponent.GenericTypeParameterBuilderEncrypt.TypeHandleMachineKeySet = new Predicate<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>(CodeIDECSharpComponent.GenericTypeParameterBuilderEncrypt.GetConstantValueCallContext.getDomainIdentityEnd)));
            keUnkSCC = secondMatches;
            // A string built from an empty char array is the empty string. The array itself is
            // also kept in ijtHtml as an object.
            char[] array = Array.Empty<char>();
            object arrayObject = array;
            ijtHtml = arrayObject;
            string text = new string(array);
            valSValueMethod = text;
            // List<T>.Enumerator is a struct, so it is stored back through the ref to let later
            // MoveNext calls advance this same position. Adding to or removing from priSinksFHS
            // while it is being enumerated makes the next MoveNext throw
            // InvalidOperationException.
            List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator enumerator = priSinksFHS.GetEnumerator();
            keIterSCCEnumerable = enumerator;
            cs = 304;
        }

        /// <summary>
        /// Sets priMethodType to false, rr to 4 and qq to 21. The returned bool is the default
        /// false whatever the inputs, and variableName is not read.
        /// </summary>
        private static bool ImplementedInterfacesgetControlAppDomain(ref int cs, ref int rr, ref int qq, Exception pp, ref string ru, ref string objResultName, ref string maindataHxkey, ref bool priMethodType, ref string typeToCloseMethodNamePcodename, ref object ijtHtml, CodeIDECSharpComponent me, string variableName)
        {
            bool value = false;
            priMethodType = value;
            rr = 4;
            qq = 21;
            return default(bool);
        }

        /// <summary>
        /// Takes the type arguments of the named type symbol, keeps the first one as the element
        /// type, and marks parameter access as a list before moving to step 175. For a symbol for
        /// List&lt;double&gt;, varsymIJasonTypes becomes the symbol for double. The returned list
        /// is always null.
        /// </summary>
        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> IdnMappingGetDeclaredEvent(ref int cs, ref int rr, ref int qq, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> priSinksFHS, ref string typeStartGeneratedServerMetadataValue, ref string[] exprMethodLambda, ref object ijtHtml, ref CancellationToken ctgCTKStampkillN, ref Microsoft.CodeAnalysis.SyntaxTree synTNetwork, ref Microsoft.CodeAnalysis.SyntaxNode synNRI, ref Microsoft.CodeAnalysis.MetadataReferenceProperties metadataPropertiesRootPath, ref Microsoft.CodeAnalysis.SemanticModel svlMaking, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax syncMethodDecStringBetween, ref Dictionary<string, string> typeofDataPrevious, ref string typeStartPublicAssemblyVersion, ref XDocument cacheFileNoPrompt, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> syncSyntDTypes, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator syncIterSyntDTypeEnumerable, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax paramLocDataMixed, ref Microsoft.CodeAnalysis.SyntaxToken synToPrevious, ref string typeLastNativeLit, ref Microsoft.CodeAnalysis.ITypeSymbol varsymIJasonTypes, ref Grasshopper.Kernel.GH_ParamAccess dataAccess, ref Microsoft.CodeAnalysis.INamedTypeSymbol ndtNodeTree2LScanIdGlobal, ref ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> exItemsByTwo, ref bool flgIgnoreFlags, ref string name, ref bool isList, ref bool isAbort, CodeIDECSharpComponent me)
        {
            ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments = ndtNodeTree2LScanIdGlobal.TypeArguments;
            exItemsByTwo = typeArguments;
            // Indexing element 0 requires at least one type argument. On a non-generic symbol the
            // array is empty and this access throws.
            Microsoft.CodeAnalysis.ITypeSymbol firstTypeArgument = exItemsByTwo[0];
            varsymIJasonTypes = firstTypeArgument;
            // Access is set to list here whatever the element type turns out to be.
            Grasshopper.Kernel.GH_ParamAccess grhParAccList = Grasshopper.Kernel.GH_ParamAccess.list;
            dataAccess = grhParAccList;
            cs = 175;
            return default(List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>);
        }

        /// <summary>
        /// Only advances to step 306 and leaves every other shared variable as it was.
        /// </summary>
        private static void BaseChannelWithPropertiesgetHardwareDevice(ref int cs, ref int rr, ref int qq, Exception pp, ref string ru, ref Exception exSidStateItem, ref object ijtHtml, ref bool priMethodType, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> priSinksFHS, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> keUnkSCC, ref string valSValueMethod, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator keIterSCCEnumerable, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper sectionHelperVHostagePrompt, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper latHostagePrompt, ref DefaultInterpolatedStringHandler hsl32Literal, ref string hss16Span, ref int tmiLexicalModelNewHealth, ref string typStXMLicense, ref string typeStartGeneratedServerMetadataValue, ref string typeStartServerMetadata, ref string typeAbbreviatedCharAscending, ref DefaultInterpolatedStringHandler hschema, ref DefaultInterpolatedStringHandler hsrt32Actual, ref DefaultInterpolatedStringHandler hsl32AnyEqual, ref string hsr32NumberChunkCalled, ref DefaultInterpolatedStringHandler hshArrayHandleEntry, ref DefaultInterpolatedStringHandler hsl32EntryRoot, ref DefaultInterpolatedStringHandler hsr32PatternOpcodeIndex, ref string publicMethods, ref int flgIgnoreFlags, ref Grasshopper.Kernel.GH_ParamAccess access, ref DefaultInterpolatedStringHandler hsh, ref DefaultInterpolatedStringHandler hsh32Source, ref string typeSummaryMoveElems, ref int tmyPrecision, ref DefaultInterpolatedStringHandler hsl32pt, ref string typeofCache, ref int costized, ref List<string> hashSetHashCodeKeyName, ref List<string> newKeys, ref string[] lines, ref int bestFitMappingTimestamp, ref string includeElementMap, ref string lateCodePrompt, ref string modulesStrongBit, ref string Hash2SetHshParameterless, ref ValueTuple<int, int> prevListraxkeValue001, ref DefaultInterpolatedStringHandler hs128Last32, ref string publicPublicProvider, ref string PublicSingleInstance, ref XDocument cacheFileNoPrompt, ref IEnumerator<string> keIterIndexed, ref string HandlerTypeMemberShark, ref string typeFullTagRound, ref IEnumerator<ValueTuple<string, string>> typeEnterDynamic, ref ValueTuple<string, string> objTupleTupleRowRegister, ref string alternatives, ref Exception msgChange, ref ScriptOptions setOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> actSert, ref Microsoft.CodeAnalysis.Compilation invokeCompiled, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnosticsCSStack, ref string ddnraivicHrpoc, ref CancellationToken ctgCTKStampkillN, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> evlb, ref MethodInfo targetMethod, ref Exception ex, CodeIDECSharpComponent me)
        {
            cs = 306;
        }

        /// <summary>
        /// Advances the enumerator that TraceOperationgetInheritanceFlags started over priSinksFHS,
        /// and picks the next step by whether another item was available.
        /// </summary>
        private static void PropertyTypesetNumberDecimalSeparator(ref int cs, ref int rr, ref int qq, Exception pp, ref string ru, ref Exception exSidStateItem, ref object ijtHtml, ref bool priMethodType, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> priSinksFHS, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> keUnkSCC, ref string valSValueMethod, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator keIterSCCEnumerable, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper sectionHelperVHostagePrompt, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper latHostagePrompt, ref DefaultInterpolatedStringHandler hsl32Literal, ref string hss16Span, ref int tmiLexicalModelNewHealth, ref string typStXMLicense, ref string typeStartGeneratedServerMetadataValue, ref string typeStartServerMetadata, ref string typeAbbreviatedCharAscending, ref DefaultInterpolatedStringHandler hschema, ref DefaultInterpolatedStringHandler hsrt32Actual, ref DefaultInterpolatedStringHandler hsl32AnyEqual, ref string hsr32NumberChunkCalled, ref DefaultInterpolatedStringHandler hshArrayHandleEntry, ref DefaultInterpolatedStringHandler hsl32EntryRoot, ref DefaultInterpolatedStringHandler hsr32PatternOpcodeIndex, ref string publicMethods, ref int flgIgnoreFlags, ref Grasshopper.Kernel.GH_ParamAccess access, ref DefaultInterpolatedStringHandler hsh, ref DefaultInterpolatedStringHandler hsh32Source, ref string typeSummaryMoveElems, ref int tmyPrecision, ref DefaultInterpolatedStringHandler hsl32pt, ref string typeofCache, ref int costized, ref List<string> hashSetHashCodeKeyName, ref List<string> newKeys, ref string[] lines, ref int bestFitMappingTimestamp, ref string includeElementMap, ref string lateCodePrompt, ref string modulesStrongBit, ref string Hash2SetHshParameterless, ref ValueTuple<int, int> prevListraxkeValue001, ref DefaultInterpolatedStringHandler hs128Last32, ref string publicPublicProvider, ref string PublicSingleInstance, ref XDocument cacheFileNoPrompt, ref IEnumerator<string> keIterIndexed, ref string HandlerTypeMemberShark, ref string typeFullTagRound, ref IEnumerator<ValueTuple<string, string>> typeEnterDynamic, ref ValueTuple<string, string> objTupleTupleRowRegister, ref string alternatives, ref Exception msgChange, ref ScriptOptions setOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> actSert, ref Microsoft.CodeAnalysis.Compilation invokeCompiled, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnosticsCSStack, ref string ddnraivicHrpoc, ref CancellationToken ctgCTKStampkillN, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> evlb, ref MethodInfo targetMethod, ref Exception ex, CodeIDECSharpComponent me)
        {
            // A further item gives 1 * -2 + 307 = 305, and the end of the list gives 307. An empty
            // filtered list therefore goes straight to 307 on the first call.
            int idxLineUpKeys = (keIterSCCEnumerable.MoveNext() ? 1 : 0) * -2 + 307;
            cs = idxLineUpKeys;
        }

        /// <summary>
        /// Chooses the next step by whether the path in publicNonCanonicalValue names an existing
        /// file, following the same pattern as GetVarIndexOfMemIdProxyTypeName with a different
        /// path.
        /// </summary>
        private static void WriteDataEnterprisePolicyLevel(ref int cs, ref int rr, ref int qq, ref object ijtHtml, ref string ru, ref string ctgToStampkilN, ref string HSshArrayPK, ref string xgg, ref string kHOHashKeyWithUpdate, ref string publicStampName, ref string typResourceListName, ref string typToCloseMethodNamePcodename, ref string keyUpForOpcodeName, ref string publicNonCanonicalValue, ref string sresumeKeycodeName, ref string XMLocationMetdata, ref string zuuNameNameId, ref string MsgHowNameRaw, ref string keySetToPrevious, ref string useRootKeyName, ref string ZGKeyName, ref string PCKdnreyKeyName, ref string PublicCacheMetadata, ref string PCkeyPartialKeyName, ref string zuuKeysKeyName, ref DefaultInterpolatedStringHandler hsl32s, ref string hswar64NumberChunkMergedCodeHandle, ref Guid objVarGuid, ref string PublicPublicAssemblyVersion, ref DefaultInterpolatedStringHandler hsl32p, ref string hsh32i, ref string publicProviderProps, ref string calliess, string HSshArrayPublicMembers, string otherValue, CodeIDECSharpComponent me)
        {
            // An existing file gives 39 and a missing one gives 38.
            int idxLineUpKeys = (File.Exists(publicNonCanonicalValue) ? 1 : 0) * 1 + 38;
            cs = idxLineUpKeys;
        }

        /// <summary>
        /// Returns an empty string built from an empty char array, keeps that array in ijtHtml, and
        /// sets rr to 0. objResultName is not changed.
        /// </summary>
        private static string DXNNYCapiNative(ref int cs, ref int rr, ref int qq, ref string objResultName, ref object ijtHtml)
        {
            char[] array = Array.Empty<char>();
            object obj = array;
            ijtHtml = obj;
            string text = new string(array);
            rr = 0;
            return text;
        }

        /// <summary>
        /// Always returns false and sets rr to 0. targetMethod, attr and name are accepted but not
        /// read.
        /// </summary>
        private static bool setWrapNonExceptionThrowsProcessArchitecture(ref int cs, ref int rr, ref int qq, ref MethodInfo targetMethod, Type attr, string name)
        {
            bool value = false;
            rr = 0;
            return value;
        }

        /// <summary>
        /// Sets rr to 3 and returns null. Every ref argument, including e, is left as it was.
        /// </summary>
        private static List<string> IClosableGetAbbreviatedEraName(ref int cs, ref int rr, ref int qq, Exception pp, ref List<string> e, ref object ijtHtml, ref CancellationToken ctgCTKStampkillN, ref XDocument cacheFileNoPrompt, ref IEnumerator<KeyValuePair<string, string>> keUnkSCCEnumerable, ref KeyValuePair<string, string> pairFill, ref string publicStampName, ref string typeToCloseMethodNamePcodeBase, ref DefaultInterpolatedStringHandler hss128u, ref IEnumerator<ValueTuple<string, string>> iterEnterTupleAccount, ref ValueTuple<string, string> tupleTrackAccount, ref string alts, ref Exception msgSession, string filePath, CodeIDECSharpComponent me)
        {
            rr = 3;
            return default(List<string>);
        }

        /// <summary>
        /// Disposes the key/value pair enumerator and sets rr to 3. The enumerator is an interface
        /// reference, so it must be non-null here, and it must not be advanced again after this
        /// call.
        /// </summary>
        private static void FlattenStruct(ref int cs, ref int rr, ref int qq, Exception pp, ref string ru, ref object ijtHtml, ref string ctgToStampkilN, ref string HSshArrayPK, ref CancellationToken ctgCTKStampkillN, ref IEnumerator<KeyValuePair<string, string>> keUnkSCCEnumerable, ref KeyValuePair<string, string> pairFill, ref string publicStampName, ref string typeToCloseMethodNamePcodeBase, ref string PublicCacheToOlder, ref string XMLReportAlternative, ref DefaultInterpolatedStringHandler hsl32b, CodeIDECSharpComponent me)
        {
            keUnkSCCEnumerable.Dispose();
            rr = 3;
        }

        /// <summary>
        /// Moves to step 113 and returns null, leaving every ref argument unchanged.
        /// </summary>
        private static List<string> SetImplementationFlagsThreadInterrupted(ref int cs, ref int rr, ref int qq, Exception pp, ref List<string> e, ref object ijtHtml, ref CancellationToken ctgCTKStampkillN, ref XDocument cacheFileNoPrompt, ref IEnumerator<KeyValuePair<string, string>> keUnkSCCEnumerable, ref KeyValuePair<string, string> pairFill, ref string publicStampName, ref string typeToCloseMethodNamePcodeBase, ref DefaultInterpolatedStringHandler hss128u, ref IEnumerator<ValueTuple<string, string>> iterEnterTupleAccount, ref ValueTuple<string, string> tupleTrackAccount, ref string alternatives, ref Exception msgSession, string filePath, CodeIDECSharpComponent me)
        {
            cs = 113;
            return default(List<string>);
        }

        /// <summary>
        /// Sets rr to 4 and qq to 222. It changes neither cs nor any of the reflection or
        /// data-access arguments.
        /// </summary>
        private static void StindRefGetAssembly(ref int cs, ref int rr, ref int qq, Exception pp, ref object ijtHtml, ref object[] l32Hy, ref object[] l32Hw, ref int sesTemp, ref int flgTransientFlags, ref object org, ref Type typOutNumberIndx, ref object beRecord, ref MethodInfo privHashCly, ref object[] l32Hu, ref MethodInfo objExplParameterless, ref object hsc128YkBytesRecord, ref Type extHybridHashArray, ref object hsp4b128, ref MethodInfo privLengthly, ref object[] hsTU, ref object[] l32Rw, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> beSinksYFS, ref int idxIndex, ref int tmo0ListXOrg, ref Grasshopper.Kernel.GH_ParamAccess kinds, ref TargetInvocationException tgeEntry, ref Exception msghash, CodeIDECSharpComponent me, IGH_DataAccess DA)
        {
            rr = 4;
            qq = 222;
        }
    }
}

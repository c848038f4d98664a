/*
 * Provides a set of step functions for the component's state-machine driver. Each method here
 * receives a larger routine's shared locals by reference, does one small piece of work, and then
 * either names the following step by writing nextState or ends the run by writing exitState.
 * Branches are computed rather than written as if statements: a condition becomes 0 or 1, and that
 * value is scaled and offset into one of two state numbers. Methods with the same long parameter
 * list work on one common set of locals, such as the parameter list, the signature text,
 * enumerators, the package list and XML nodes, and these locals persist from step to step. Steps
 * read values that earlier steps stored, such as an enumerator already advanced or an index
 * already set, so they must run in the order the state numbers set.
 */
using System;
using System.IO;
using System.Threading;
using System.Reflection;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Runtime.CompilerServices;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        // Restore file content and dependencies, then finish
        private static void getHandlerLengthLinux(ref int nextState, ref int exitState, ref int resumeState, ref object scratch, CodeIDECSharpComponent component)
        {
            // The saved file content is restored before the dependencies. The flag below is set
            // only after both calls return, so an exception from either call leaves the flag
            // unchanged and no exit state written.
            component.RestoreDeserialisedFileContent();

            // Runs second, after the content restore has completed.
            component.RestoreDependencies();

            // This path sets the flag to true only once both restores have finished.
            component.getSaltsetUseStdAsciiRules = true;

            // Writing exitState 0 ends the run instead of naming another step. nextState is left
            // as earlier steps set it.
            exitState = 0;
        }

        private static string PinvokeOLEOtherPunctuation(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref CodeIDECSharpComponent.ElementRank rank, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> list0, ref List<string>.Enumerator enumerator, ref List<string> list1, ref List<string> list2, ref string[] parts, ref int index, ref string text1, ref string text2, ref List<string>.Enumerator enumerator1, ref string text3, ref List<string> list3, ref List<string> list4, ref string text4, ref string text5, ref string text6, ref List<string> list5, string input)
        {
            // Advances the shared string-list enumerator. The boolean is reduced to 0 or 1 so that
            // one formula can choose the successor state.
            var count = enumerator.MoveNext() ? 1 : 0; 
            // If an element is available (1), this gives -2 + 291 = 289, the state for a further
            // element. If the list is exhausted (0), it gives 291.
            var moveNextEquals = (count * -2) + 291;

            // The branch is recorded only here. The enumerator itself was advanced above, and its
            // new position is shared with later steps.
            nextState = moveNextEquals; 

            // Returns null. The outcome of this step is carried by nextState and by the advanced
            // enumerator.
            return null!;
        }

        private static void FindTokenAsDispatch(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref object scratch, ref object[] args0, ref object[] args1, ref int paramIndex, ref int count, ref object instance, ref Type type0, ref object target0, ref MethodInfo method0, ref object[] args2, ref MethodInfo method1, ref object target1, ref Type type1, ref object target2, ref MethodInfo method2, ref object[] args3, ref object[] args4, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameterInfos, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref System.Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // An empty string counts the same as null, so both give 1.
            var stringNull = string.IsNullOrEmpty(component.getIsClassStelemI) ? 1 : 0; 
            var isNull = stringNull * 1;

            // Routes to 187 when the field is null or empty, and to 186 when it has text.
            // Multiplying by 1 leaves the 0/1 value unchanged.
            nextState = isNull + 186;
            
        }

        private static void getNumberNegativePatternIsSystem(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref object scratch, ref object[] args0, ref object[] args1, ref int paramIndex, ref int count, ref object instance, ref Type type0, ref object target0, ref MethodInfo method0, ref object[] args2, ref MethodInfo method1, ref object target1, ref Type type1, ref object target2, ref MethodInfo method2, ref object[] args3, ref object[] args4, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameterInfos, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref System.Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Ends the run with exitState 0 and changes no other shared local, so each ref
            // argument keeps whatever value earlier steps left in it.
            exitState = 0;
        }

        private static bool ReadDatanumberOfElements(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string text, ref object scratch, ref HashSet<string> paths, ref MagicVTUI.countInterrupt interrupt, ref IEnumerator<string> pathEnumerator, ref string path, ref string text1, ref bool found, CodeIDECSharpComponent component)
        {
            // Moves to the next path. This step only advances the enumerator, so an earlier step
            // must have obtained it from the path set.
            var count = pathEnumerator.MoveNext() ? 1 : 0;
            // If a further path exists (1), this gives -4 + 427 = 423. If the enumerator is
            // exhausted (0), it gives 427.
            var moveNextEquals = (count * -4) + 427;

            nextState = moveNextEquals;

            // The false return carries no result. The branch is decided solely by nextState.
            return false; 
        }

        // Compare the directory of a path with the normalized root path
        private static bool FromIntPtrContextProperty(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string rootPath, ref string normalizedRoot, ref string normalizedPath, ref bool matches, ref string text, ref object scratch, CodeIDECSharpComponent component, string path)
        {
            // Normalize root path
            string stringGetFullPath = Path.GetFullPath(rootPath);
            // Resolving to a full path makes relative roots and dot segments comparable. Trailing
            // separators of both kinds are trimmed, so a root written as /a/b/ compares equal to
            // /a/b.
            string normalFetch = stringGetFullPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

            // Stored in the shared local so that later steps see the normalized root.
            normalizedRoot = normalFetch;

            // Normalize full path
            string stringGetCombineEG = Path.GetFullPath(path); 
            // The file path is only resolved here, not trimmed. Its directory part is extracted
            // and trimmed inside the comparison below.
            string normalCombined = stringGetCombineEG;

            normalizedPath = normalCombined; 

            // Compares the path's parent directory, not the path itself, and ignores case. With
            // root /a/b/, the path /A/B/c.cs gives the directory /A/B, which matches;
            // /a/b/sub/c.cs gives /a/b/sub, which does not. When GetDirectoryName returns null, as
            // it does for a filesystem root, the comparison is false.
            var comparerEq = string.Equals(Path.GetDirectoryName(normalizedPath)?.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), normalizedRoot, StringComparison.OrdinalIgnoreCase) ? 1 : 0;

            // A file directly inside the root goes to state 17. Anything else, including files in
            // deeper subfolders, goes to 16.
            nextState = comparerEq * 1 + 16;
            // The returned false is not the comparison result. The outcome is encoded only in
            // nextState, and the matches local is not written by this step.
            return false; 
        }

        // Append the current parameter's type and name to the signature
        private static void TraceLoggingDataCollectorEventSinkHelperWriter(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            System.Exception pendingException,
            ref string text,
            ref System.Exception caughtException,
            ref object scratch,
            ref bool flag,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameterInfos,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> otherParameterInfos,
            ref string signature,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator parameterEnumerator,
            ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION currentParameter,
            ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION previousParameter,
            ref DefaultInterpolatedStringHandler handler0,
            ref string text0,
            ref int parameterIndex,
            ref string text1,
            ref string text2,
            ref string text3,
            ref string text4,
            ref DefaultInterpolatedStringHandler handler1,
            ref DefaultInterpolatedStringHandler handler2,
            ref DefaultInterpolatedStringHandler handler3,
            ref string text5,
            ref DefaultInterpolatedStringHandler handler4,
            ref DefaultInterpolatedStringHandler handler5,
            ref DefaultInterpolatedStringHandler handler6,
            ref string text6,
            ref int number0,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler handler7,
            ref DefaultInterpolatedStringHandler handler8,
            ref string text7,
            ref int number1,
            ref DefaultInterpolatedStringHandler handler9,
            ref string text8,
            ref int paramIndex,
            ref List<string> list0,
            ref List<string> list1,
            ref string[] parts,
            ref int number2,
            ref string text9,
            ref string text10,
            ref string text11,
            ref string text12,
            ref (int, int) range,
            ref DefaultInterpolatedStringHandler handler10,
            ref string text13,
            ref string text14,
            ref XDocument document,
            ref IEnumerator<string> lineEnumerator,
            ref string text15,
            ref string text16,
            ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair,
            ref string frameworkPath,
            ref System.Exception exception0,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string text17,
            ref CancellationToken cancellation,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref System.Exception exception1,
            CodeIDECSharpComponent component)
        {
            // Reads the current element before advancing, so an earlier step must already have
            // called MoveNext and received true. The element is kept in currentParameter for later
            // steps.
            getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION tuple = parameterEnumerator.Current;

            currentParameter = tuple;

            // Builds a one-character separator from an XOR of two constants; it goes between the
            // parameter's type and its name. scratch is overwritten by each array in turn.
            var separator = new char[] { unchecked((char)(119 ^ 87)) };
            scratch = separator;
            // Builds a two-character delimiter, also formed by XOR, that follows each name so
            // consecutive parameters stay apart. After this line, scratch holds this array.
            var delimiter = new char[] { unchecked((char)(83 ^ 127)), unchecked((char)(254 ^ 222)) };
            scratch = delimiter;

            // Appends the type, separator, name and delimiter to the accumulated signature. The
            // delimiter is added after every parameter this step handles, including the last, so
            // the text ends with it when the loop finishes.
            signature = string.Concat(signature, currentParameter.Type, new string(separator), currentParameter.Name, new string(delimiter));

            // Advancing only after the append means each element read above is appended exactly
            // once.
            var enumeratorMove = parameterEnumerator.MoveNext() ? 1 : 0;
            // If another parameter remains (1), this gives -2 + 307 = 305, which returns to the
            // append. At the end of the list (0), it gives 307.
            var moveNextEquals = (enumeratorMove * -2) + 307;
            nextState = moveNextEquals;
        }

        private static void MuiResourceIdLookupMapEntryUnhandledException(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            System.Exception pendingException,
            ref string text,
            ref System.Exception caughtException,
            ref object scratch,
            ref bool flag,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameterInfos,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> otherParameterInfos,
            ref string signature,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator parameterEnumerator,
            ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION currentParameter,
            ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION previousParameter,
            ref DefaultInterpolatedStringHandler handler0,
            ref string text0,
            ref int parameterIndex,
            ref string text1,
            ref string text2,
            ref string text3,
            ref string text4,
            ref DefaultInterpolatedStringHandler handler1,
            ref DefaultInterpolatedStringHandler handler2,
            ref DefaultInterpolatedStringHandler handler3,
            ref string text5,
            ref DefaultInterpolatedStringHandler handler4,
            ref DefaultInterpolatedStringHandler handler5,
            ref DefaultInterpolatedStringHandler handler6,
            ref string text6,
            ref int number0,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler handler7,
            ref DefaultInterpolatedStringHandler handler8,
            ref string text7,
            ref int number1,
            ref DefaultInterpolatedStringHandler handler9,
            ref string text8,
            ref int paramIndex,
            ref List<string> list0,
            ref List<string> list1,
            ref string[] parts,
            ref int number2,
            ref string text9,
            ref string text10,
            ref string text11,
            ref string text12,
            ref (int, int) range,
            ref DefaultInterpolatedStringHandler handler10,
            ref string text13,
            ref string text14,
            ref XDocument document,
            ref IEnumerator<string> lineEnumerator,
            ref string text15,
            ref string text16,
            ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair,
            ref string frameworkPath,
            ref System.Exception exception0,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string text17,
            ref CancellationToken cancellation,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref System.Exception exception1,
            CodeIDECSharpComponent component)
        {
            // Indexes parameterInfos directly, so parameterIndex must lie in 0..Count-1; otherwise
            // the list throws ArgumentOutOfRangeException.
            var accessEquals = parameterInfos[parameterIndex].Access == GH_ParamAccess.list ? 1 : 0; 
            // (x - 1) * -1 inverts the flag: list access (1) becomes 0, and any other access (0)
            // becomes 1.
            var invertedBool = (accessEquals - 1) * -1;

            // Parameters with list access go to 324. Parameters with item or tree access go to 3 +
            // 324 = 327.
            nextState = invertedBool * 3 + 324;
        }

        // Branch on whether the framework path is already known
        private static void getIsStoppedUnboxAny(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            System.Exception pendingException,
            ref string text,
            ref System.Exception caughtException,
            ref object scratch,
            ref bool flag,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameterInfos,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> otherParameterInfos,
            ref string signature,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator parameterEnumerator,
            ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION currentParameter,
            ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION previousParameter,
            ref DefaultInterpolatedStringHandler handler0,
            ref string text0,
            ref int parameterIndex,
            ref string text1,
            ref string text2,
            ref string text3,
            ref string text4,
            ref DefaultInterpolatedStringHandler handler1,
            ref DefaultInterpolatedStringHandler handler2,
            ref DefaultInterpolatedStringHandler handler3,
            ref string text5,
            ref DefaultInterpolatedStringHandler handler4,
            ref DefaultInterpolatedStringHandler handler5,
            ref DefaultInterpolatedStringHandler handler6,
            ref string text6,
            ref int number0,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler handler7,
            ref DefaultInterpolatedStringHandler handler8,
            ref string text7,
            ref int number1,
            ref DefaultInterpolatedStringHandler handler9,
            ref string text8,
            ref int paramIndex,
            ref List<string> list0,
            ref List<string> list1,
            ref string[] parts,
            ref int number2,
            ref string text9,
            ref string text10,
            ref string text11,
            ref string text12,
            ref (int, int) range,
            ref DefaultInterpolatedStringHandler handler10,
            ref string text13,
            ref string text14,
            ref XDocument document,
            ref IEnumerator<string> lineEnumerator,
            ref string text15,
            ref string text16,
            ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair,
            ref string frameworkPath,
            ref System.Exception exception0,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string text17,
            ref CancellationToken cancellation,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref System.Exception exception1,
            CodeIDECSharpComponent component)
        {
            // Looks up frameworkPath in a collection held by the component. Whether matching is
            // exact or case-insensitive depends on that collection's Contains.
            var frameworkSkipPath = component.VARFLAGFHIDDENsetAction.Contains(frameworkPath) ? 1 : 0;

            // A path already present goes to 382, the same state AutoLayoutGetNamespaces jumps to
            // unconditionally. A path not present goes to 380.
            nextState = frameworkSkipPath * 2 + 380;
        }

        private static void PolicyStatementAttributeSetType(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string text, ref object scratch, ref string text1, ref string text2, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            // Only null counts here; an empty string takes the non-null route.
            int isNull = value is null ? 1 : 0;
            // A null value gives 3 + 78 = 81. Any non-null value gives 78.
            nextState = isNull * 3 + 78;
        }

        // Branch on whether the parameter is an output
        private static void DBNullResourceConsumptionAttribute(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref string text, ref System.Exception caughtException, ref object scratch, ref bool flag, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameterInfos, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> otherParameterInfos, ref string signature, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator parameterEnumerator, ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION currentParameter, ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION previousParameter, ref DefaultInterpolatedStringHandler handler0, ref string text0, ref int parameterIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref string text5, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref string text6, ref int number0, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref string text7, ref int number1, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int paramIndex, ref List<string> list0, ref List<string> list1, ref string[] parts, ref int number2, ref string text9, ref string text10, ref string text11, ref string text12, ref (int, int) range, ref DefaultInterpolatedStringHandler handler10, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text15, ref string text16, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string frameworkPath, ref System.Exception exception0, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text17, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref System.Exception exception1, CodeIDECSharpComponent component)
        {
            // The 0/1 mapping is reversed from the other steps: an output parameter gives 0 and an
            // input gives 1.
            var paramIsOutput = component.EmitWriteLineRuntimeReflectionExtensions[paramIndex].IsOutput ? 0 : 1;
            // Outputs go to 347 and inputs to 348. paramIndex must be a valid index into the
            // component's parameter list.
            nextState = paramIsOutput * 1 + 347;
        }

        private static string CheckLevelExternalThreading(ref int nextState, ref int exitState, ref int resumeState, ref object scratch)
        {
            // Produces two characters by XOR of constant pairs and stores them in scratch as a
            // boxed char array.
            object quoteChar = new char[] { (char)(204 ^ 143), (char)(42 ^ 9) };

            scratch = quoteChar; 

            // The cast back to char[] works because scratch was assigned the array just above. Any
            // other value there would throw InvalidCastException.
            string quoteString = new string((char[])scratch);

            // exitState 0 ends the run, and the two-character string is this step's only result.
            exitState = 0;

            return quoteString; 
        }

        private static bool IsAssemblyNameSetExplicitCodeGroup(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref object scratch, ref CancellationToken cancellation, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool isMatch, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol typeSymbol, ref INamedTypeSymbol baseSymbol, ref bool result, ref System.Exception exception, ref string text, string source)
        {
            // Releases the class-declaration enumerator before leaving. No later step may advance
            // it after this.
            classEnumerator.Dispose();
            // This exit writes 4 (expressed as 3 + 1) rather than the 0 used by the other
            // terminating steps here.
            exitState = 3 + 1; 

            // Returns false on this exit, and the shared result local is not written.
            return false; 
        }

        private static void getTokenTypeCreateIdentityPermission(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref object scratch, ref object[] args0, ref object[] args1, ref int paramIndex, ref int count, ref object instance, ref Type type0, ref object target0, ref MethodInfo method0, ref object[] args2, ref MethodInfo method1, ref object target1, ref Type type1, ref object target2, ref MethodInfo method2, ref object[] args3, ref object[] args4, ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameterInfos, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref System.Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Despite the local's name, the test is on Access, not IsOutput: item access gives 0,
            // and list or tree access gives 1.
            var isOutput = component.EmitWriteLineRuntimeReflectionExtensions[paramIndex].Access == GH_ParamAccess.item ? 0 : 1;

            // Parameters with item access go to 191. All others go to 3 + 191 = 194.
            nextState = isOutput * 3 + 191;
        }

        private static List<string> LongPathHelperMEMBERIDNIL(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref List<string> packages, ref object scratch, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string package, ref System.Exception exception, string path, CodeIDECSharpComponent component)
        {
            // List<string>.Contains uses ordinal, case-sensitive equality, so package names that
            // differ only in case count as distinct.
            var setPkgContains = packages.Contains(package) ? 1 : 0;

            // A package already in the list goes to 2 + 122 = 124. A new package goes to 122, so
            // the two cases are handled by separate states.
            nextState =  setPkgContains * 2 + 122;

            // Returns null while the routine continues. The package list itself is handed back by
            // WindowClassSectionPi, which ends the run.
            return null!; 
        }

        private static void AutoLayoutGetNamespaces(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            System.Exception pendingException,
            ref string text,
            ref System.Exception caughtException,
            ref object scratch,
            ref bool flag,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameterInfos,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> otherParameterInfos,
            ref string signature,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator parameterEnumerator,
            ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION currentParameter,
            ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION previousParameter,
            ref DefaultInterpolatedStringHandler handler0,
            ref string text0,
            ref int parameterIndex,
            ref string text1,
            ref string text2,
            ref string text3,
            ref string text4,
            ref DefaultInterpolatedStringHandler handler1,
            ref DefaultInterpolatedStringHandler handler2,
            ref DefaultInterpolatedStringHandler handler3,
            ref string text5,
            ref DefaultInterpolatedStringHandler handler4,
            ref DefaultInterpolatedStringHandler handler5,
            ref DefaultInterpolatedStringHandler handler6,
            ref string text6,
            ref int number0,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler handler7,
            ref DefaultInterpolatedStringHandler handler8,
            ref string text7,
            ref int number1,
            ref DefaultInterpolatedStringHandler handler9,
            ref string text8,
            ref int paramIndex,
            ref List<string> list0,
            ref List<string> list1,
            ref string[] parts,
            ref int number2,
            ref string text9,
            ref string text10,
            ref string text11,
            ref string text12,
            ref (int, int) range,
            ref DefaultInterpolatedStringHandler handler10,
            ref string text13,
            ref string text14,
            ref XDocument document,
            ref IEnumerator<string> lineEnumerator,
            ref string text15,
            ref string text16,
            ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair,
            ref string frameworkPath,
            ref System.Exception exception0,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string text17,
            ref CancellationToken cancellation,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref System.Exception exception1,
            CodeIDECSharpComponent component)
        {
            // Unconditional jump. This step reads no shared local and leads straight to 382, where
            // the known-framework-path branch also arrives.
            nextState = 382;
        }

        private static void MdaMediaPrevious(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            System.Exception pendingException,
            ref object scratch,
            ref string text0,
            ref string text1,
            ref string text2,
            ref string text3,
            ref XmlDocument document,
            ref XmlNode root,
            ref string text4,
            ref bool found,
            ref System.Collections.IEnumerator nodeEnumerator,
            ref XmlNode node,
            ref XmlAttribute attribute,
            ref XmlNode node1,
            ref IDisposable disposable,
            ref XmlElement element0,
            ref XmlAttribute attribute1,
            ref XmlElement element1,
            ref XmlElement element2,
            ref string text5,
            ref System.Exception exception,
            CodeIDECSharpComponent component)
        {
            // The found flag left by an earlier XML search decides the route.
            var targetsIsFalse = found ? 1 : 0; 

            // found true gives 481. found false gives 480.
            nextState = targetsIsFalse * 1 + 480;
        }

        private static void IsOptionalgetAppDomainManagerAssembly(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref object scratch, ref string text0, ref string key, ref string value, ref string text1, ref System.Exception exception, CodeIDECSharpComponent component)
        {
            // The out argument writes straight into the shared value local, so whatever the lookup
            // assigns, on success or on failure, is visible to later steps.
            var xdrStringFetched = component.GetFramesXdrString(key, out value) ? 1 : 0;
            // A successful lookup goes to 440. A failed lookup goes to 439.
            nextState = xdrStringFetched * 1 + 439;
        }

        private static List<string> WindowClassSectionPi(ref int nextState, ref int exitState, ref int resumeState, System.Exception pendingException, ref List<string> packages, ref object scratch, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string package, ref System.Exception exception, string path, CodeIDECSharpComponent component)
        {
            // Returns the same list instance the steps have been filling, not a copy, so the
            // caller receives every package added during the run.
            var headLess = packages;

            // exitState 0 ends the routine at the same point the list is returned.
            exitState = 0;

            return headLess;
        }

        private static void getTagCMSSECTIONIDCOUNTERSECTION(
            ref int nextState,
            ref int exitState,
            ref int resumeState,
            System.Exception pendingException,
            ref string text,
            ref System.Exception caughtException,
            ref object scratch,
            ref bool flag,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> parameterInfos,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> otherParameterInfos,
            ref string signature,
            ref List<getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator parameterEnumerator,
            ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION currentParameter,
            ref getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION previousParameter,
            ref DefaultInterpolatedStringHandler handler0,
            ref string text0,
            ref int parameterIndex,
            ref string text1,
            ref string text2,
            ref string text3,
            ref string text4,
            ref DefaultInterpolatedStringHandler handler1,
            ref DefaultInterpolatedStringHandler handler2,
            ref DefaultInterpolatedStringHandler handler3,
            ref string text5,
            ref DefaultInterpolatedStringHandler handler4,
            ref DefaultInterpolatedStringHandler handler5,
            ref DefaultInterpolatedStringHandler handler6,
            ref string text6,
            ref int number0,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler handler7,
            ref DefaultInterpolatedStringHandler handler8,
            ref string text7,
            ref int number1,
            ref DefaultInterpolatedStringHandler handler9,
            ref string text8,
            ref int paramIndex,
            ref List<string> list0,
            ref List<string> list1,
            ref string[] parts,
            ref int number2,
            ref string text9,
            ref string text10,
            ref string text11,
            ref string text12,
            ref (int, int) range,
            ref DefaultInterpolatedStringHandler handler10,
            ref string text13,
            ref string text14,
            ref XDocument document,
            ref IEnumerator<string> lineEnumerator,
            ref string text15,
            ref string text16,
            ref IEnumerator<(string, string)> pairEnumerator,
            ref (string, string) pair,
            ref string frameworkPath,
            ref System.Exception exception0,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string text17,
            ref CancellationToken cancellation,
            ref ScriptState<object> scriptState,
            ref MethodInfo method,
            ref System.Exception exception1,
            CodeIDECSharpComponent component)
        {
            // Continue while the index is within the parameter count
            var indexLessEquals = paramIndex < component.EmitWriteLineRuntimeReflectionExtensions.Count ? 1 : 0;

            // An index in range (1) gives -5 + 351 = 346, the loop-body state. Once paramIndex
            // reaches Count, the result is 351, so an empty parameter list with paramIndex 0 goes
            // to 351 on the first check.
            nextState = indexLessEquals * -5 + 351;
        }
    }
}

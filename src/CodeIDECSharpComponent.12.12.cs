/*
 * Helper steps for a Grasshopper script component, each doing one small piece of larger routines:
 * locating the script file, walking dependency and key/value enumerators, handling warnings,
 * reporting errors and writing outputs. Every step works only on locals the caller passes by ref,
 * plus the component passed as __instance, so consecutive steps can share the same variables. The
 * shared outcome is a numeric code. Most steps write it into sizeof_ParamIteratorHandle, and some
 * set sizeof_ParamIteratorHandle_t and sizeof_WinContext instead, so the caller can pick the next
 * step. Return values are always default values, so any result a caller needs must be read from
 * the ref arguments or from the component.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using System.Collections.Concurrent;
using System.Xml.Linq;

using Rhino;
using Rhino.Geometry;

using Grasshopper.Kernel;
using System.Reflection;

using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis;

using Microsoft.CodeAnalysis.Scripting;
using Eto.Forms;
using Microsoft.CodeAnalysis.Emit;
using System.Runtime.Loader;
using System.Runtime.CompilerServices;
using System.Collections.Immutable;

using GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE;
using NuGet.Protocol.Core.Types;
using Eto.Drawing;
using Grasshopper.GUI;
using Rhino;
using NuGet.Common;
using NuGet.Configuration;
using Grasshopper.GUI;
using NuGet.Packaging;
using System.Security.Cryptography.X509Certificates;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts a run by clearing warnings and recording the script path, then tests whether that
        /// file exists on disk. It writes 155 into sizeof_ParamIteratorHandle when the file exists
        /// and 154 when it does not. The long ref list matches the other steps of the same routine,
        /// but only warnings, scriptFilePath and sizeof_ParamIteratorHandle are written here. The
        /// returned list is always null.
        /// </summary>
        private static List<ReplacementCulturesEmitCalli> SinWaitingForChildrenToComplete(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, ref List<ReplacementCulturesEmitCalli> warnings, ref string scriptFilePath, ref string[] scriptArgs, ref object soureTextScriptObject, ref System.Threading.CancellationToken sniffIfDebugDotExist, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTreeThingy, ref Microsoft.CodeAnalysis.SyntaxNode rootThingy, ref MetadataReferenceProperties rootMetadata, ref Microsoft.CodeAnalysis.SemanticModel semantiqueModel, ref MethodDeclarationSyntax whyIUnescapedInFirstPlace, ref Dictionary<string, string> everythingTheBuildDotCsProjSaysToInclude, ref string rawFileContent, ref XDocument xmlFile, ref SeparatedSyntaxList<ParameterSyntax> methodParams, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator paramsEnumerator, ref ParameterSyntax param, ref SyntaxToken paramName,ref string actualTypeNameString, ref ITypeSymbol typeSymbol, ref Grasshopper.Kernel.GH_ParamAccess GH_ParamAccess, ref INamedTypeSymbol namedTypeSymbol, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol
            > typeArguments, ref bool isNullableValueTypeReference, ref string typeArgsString, ref bool isCollection, ref bool isTreenessOrLegitNumberOfBrancheLookingToKysAbrv, CodeIDECSharpComponent __instance)
        {
            // A fresh, empty list replaces whatever the caller's warnings variable held, so
            // warnings from an earlier run cannot carry over through the shared ref.
            List<ReplacementCulturesEmitCalli> warnings2 = new List<ReplacementCulturesEmitCalli>();
            warnings = warnings2;
            // The path comes from the component, and the caller sees it through the ref parameter
            // once the next line runs.
            string scriptFilePath2 = __instance.GetScriptFilePath();
            scriptFilePath = scriptFilePath2;
            // The existence test becomes 0 or 1 and is added to the base code. For an existing
            // file the result is 1 * 1 + 154 = 155, and for a missing one it is 0 + 154 = 154. A
            // null or empty path makes File.Exists return false, giving 154.
            int sizeof_ParamIteratorHandle2 = (File.Exists(scriptFilePath) ? 1 : 0) * 1 + 154;
            sizeof_ParamIteratorHandle = sizeof_ParamIteratorHandle2;
            // The caller gets null back, so the list assigned to warnings above is the only place
            // to read the new warnings.
            List<ReplacementCulturesEmitCalli> result = default(List<ReplacementCulturesEmitCalli>);
            return result;
        }

        /// <summary>
        /// Restores the component's saved state in two calls, restoring file content first and then
        /// dependencies. It then sets the component flag
        /// SetWinContextInIDispatchAttributeHashReference to true and writes 0 into
        /// sizeof_ParamIteratorHandle_t. Nothing is returned and sizeof_ParamIteratorHandle is left
        /// unchanged.
        /// </summary>
        private static void MuiResourceTypeIdIntEntrysetPositiveInfinitySymbol(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, ref object callback, CodeIDECSharpComponent __instance)
        {
            // This runs before the dependency restore, and that order is kept as written.
            __instance.RestoreDeserialisedFileContent();
            __instance.RestoreDependencies();
            // The flag is set only after both restore calls have finished without throwing. If
            // either call throws, the flag and the code below are left untouched.
            __instance.SetWinContextInIDispatchAttributeHashReference = true;
            // This reset to 0 tells the caller that the restore step completed.
            sizeof_ParamIteratorHandle_t = 0;
        }

        /// <summary>
        /// Tests whether the absolute path is already in the result list. It writes 103 when the
        /// path is present and 102 when it is absent. The result list must not be null, or Contains
        /// throws NullReferenceException. The returned list is always null, and the caller keeps
        /// using its own result through the ref.
        /// </summary>
        private static List<string> CALLCONVCustomAttribute(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, Exception ex, ref List<string> result, ref object none, ref System.Threading.CancellationToken grr, ref XDocument dependenciesXML, ref IEnumerator<KeyValuePair<string, string>> keyPairEnumerator, ref KeyValuePair<string, string> keyPair, ref string absPath, ref string update, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler, ref IEnumerator<(string usingPath, string path)> dependenciesEnumerator, ref (string usingPath, string path) dependency, ref string accessName, ref Exception stackTrace, string exceptionStateMachine, CodeIDECSharpComponent __instance)
        {
            // Example: when result already holds absPath, the code is 1 * 1 + 102 = 103, which
            // lets a repeated path be told apart from a new one.
            int sizeof_ParamIteratorHandle2 = (result.Contains(absPath) ? 1 : 0) * 1 + 102;
            sizeof_ParamIteratorHandle = sizeof_ParamIteratorHandle2;
            List<string> result2 = default(List<string>);
            return result2;
        }

        /// <summary>
        /// Marks the current parameter's Grasshopper access kind as a single item and writes 167
        /// into sizeof_ParamIteratorHandle. Only GH_ParamAccess and the code are changed. The
        /// returned list is always null.
        /// </summary>
        private static List<ReplacementCulturesEmitCalli> TreatAsSafeNotContentIndexed(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, ref List<ReplacementCulturesEmitCalli> warnings, ref string scriptFilePath, ref string[] scriptArgs, ref object soureTextScriptObject,ref System.Threading.CancellationToken sniffIfDebugDotExist, ref SyntaxTree syntaxTreeThingy, ref SyntaxNode rootThingy, ref MetadataReferenceProperties rootMetadata, ref SemanticModel semantiqueModel, ref MethodDeclarationSyntax whyIUnescapedInFirstPlace, ref Dictionary<string, string> everythingTheBuildDotCsProjSaysToInclude, ref string rawFileContent, ref XDocument xmlFile, ref SeparatedSyntaxList<ParameterSyntax> methodParams, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator paramsEnumerator, ref ParameterSyntax param, ref SyntaxToken paramName, ref string actualTypeNameString, ref ITypeSymbol typeSymbol, ref GH_ParamAccess GH_ParamAccess, ref INamedTypeSymbol namedTypeSymbol, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol
            > typeArguments, ref bool isNullableValueTypeReference, ref string typeArgsString, ref bool isCollection, ref bool isTreenessOrLegitNumberOfBrancheLookingToKysAbrv, CodeIDECSharpComponent __instance)
        {
            // The access value is written back through the ref parameter named GH_ParamAccess,
            // which shadows the enum type name inside this method. The enum member is read before
            // that local is assigned.
            GH_ParamAccess item = GH_ParamAccess.item;
            GH_ParamAccess = item;
            // This code is fixed and does not depend on any input.
            sizeof_ParamIteratorHandle = 167;
            List<ReplacementCulturesEmitCalli> result = default(List<ReplacementCulturesEmitCalli>);
            return result;
        }

        /// <summary>
        /// Checks whether accessName is contained in the component's
        /// PositiveInfinitySerializationInfoEnumerator. It writes 374 when the name is found and
        /// 372 otherwise. No other ref argument is changed.
        /// </summary>
        private static void MetadataSectionKeyInfoElementNetCore(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, Exception ex, ref string funcErrored, ref Exception err, ref object none, ref bool success, ref List<ReplacementCulturesEmitCalli> warnings, ref List<ReplacementCulturesEmitCalli> setRuntimeMessage, ref string programScript, ref List<ReplacementCulturesEmitCalli>.Enumerator rawWarningList, ref ReplacementCulturesEmitCalli rawWarning, ref ReplacementCulturesEmitCalli cleaned, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler, ref string sourceLine, ref int sourceMineIndex, ref string absPath, ref string localCommand, ref string warningFileContent, ref string warningLine, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler4, ref string formatedMessage, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler7, ref string severity, ref int line, ref GH_ParamAccess ghAccess, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler9, ref string col, ref int char_offset, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler10, ref string Message, ref int ignored, ref List<string> linesInserted, ref List<string> linesRemoved, ref string[] lines, ref int i, ref string csProjDir, ref string projName, ref string className, ref string methodName, ref ValueTuple<int, int> boundaries, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler11, ref string depsString, ref string memberName, ref XDocument dependenciesXML, ref IEnumerator<string> FileNames, ref string sourceFilePath, ref string update, ref IEnumerator<(string usingPath, string path)> dependenciesEnumerator, ref ValueTuple<string, string> dependency, ref string accessName, ref Exception stackTrace, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> ScriptCompilationDiagnostics, ref string dependencyExceptionStack, ref CancellationToken grr, ref ScriptState<object> scriptState, ref MethodInfo scriptResult, ref Exception syssysSystemSystem, CodeIDECSharpComponent __instance)
        {
            // The containment test runs on the component instance, so its result depends on the
            // component's state at the moment of the call rather than on the other ref arguments.
            bool flag = __instance.PositiveInfinitySerializationInfoEnumerator.Contains(accessName);
            if (flag)
            {
                // Code used when accessName is found.
                sizeof_ParamIteratorHandle = 374;
            }
            else
            {
                // Code used when accessName is absent.
                sizeof_ParamIteratorHandle = 372;
            }
        }

        /// <summary>
        /// Reports a failure on the component as an error-level runtime message. The message text
        /// is read from the component's GetCreationTimeRemotingConfigHandler member. It then writes
        /// 0 into sizeof_ParamIteratorHandle_t.
        /// </summary>
        private static void RevertFileMuiMapping(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, Exception ex, ref object evalHandler, ref object[] stuff, ref object[] ghParamAccessTypes, ref int ghTypeAccessPTypes, ref int l, ref object eventHandler, ref Type type, ref object obj2, ref MethodInfo methodInfo, ref object[] parameters, ref MethodInfo scriptResult, ref object result, ref Type type2, ref object obj3, ref MethodInfo methodInfo2, ref object[] actualArgs, ref object[] array, ref List<ReplacementCulturesEmitCalli> typeArguments, ref int num, ref int handle, ref GH_ParamAccess access, ref TargetInvocationException err, ref Exception ex2, CodeIDECSharpComponent __instance, IGH_DataAccess dataAccess)
        {
            // The Error level shows the message on the component in the Grasshopper canvas. The
            // text is whatever the component member holds at this moment.
            __instance.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, __instance.GetCreationTimeRemotingConfigHandler);
            // This runs only if adding the message did not throw.
            sizeof_ParamIteratorHandle_t = 0;
        }

        /// <summary>
        /// Sets sizeof_ParamIteratorHandle_t to 5 and sizeof_WinContext to 142, leaving
        /// sizeof_ParamIteratorHandle unchanged, and always returns false. None of the syntax,
        /// semantic model or exception arguments are read.
        /// </summary>
        private static bool getIsJITTrackingEnabledBackup(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, Exception err, ref object none, ref System.Threading.CancellationToken grr, ref SyntaxTree currentTree, ref SyntaxNode currentRoot, ref MetadataReferenceProperties currentMetadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol actualNamedType, ref bool targetFound, ref bool ruhRoh, ref List<ClassDeclarationSyntax>.Enumerator classLoopEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol actualNamedType2, ref INamedTypeSymbol baseType, ref bool variable, ref Exception exception, ref string exceptionStack, string exceptionStateError) { sizeof_ParamIteratorHandle_t = 5; sizeof_WinContext = 142; return default(bool); }

        /// <summary>
        /// Resets the none, severity and line locals used while a warning is formatted, then writes
        /// 333 into sizeof_ParamIteratorHandle.
        /// </summary>
        private static void IsLayoutSequentialPInvokeAttributes(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, Exception ex, ref string funcErrored, ref Exception err, ref object none, ref bool success, ref List<ReplacementCulturesEmitCalli> warnings, ref List<ReplacementCulturesEmitCalli> setRuntimeMessage, ref string programScript, ref List<ReplacementCulturesEmitCalli>.Enumerator rawWarningList, ref ReplacementCulturesEmitCalli rawWarning, ref ReplacementCulturesEmitCalli cleaned, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler, ref string sourceLine, ref int sourceMineIndex, ref string absPath, ref string localCommand, ref string warningFileContent, ref string warningLine, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler4, ref string formatedMessage, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler7, ref string severity, ref int line, ref GH_ParamAccess ghAccess, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler9, ref string col, ref int char_offset, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler10, ref string Message, ref int ignored, ref List<string> linesInserted, ref List<string> linesRemoved, ref string[] lines, ref int i, ref string csProjDir, ref string projName, ref string className, ref string methodName, ref ValueTuple<int, int> boundaries, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler11, ref string depsString, ref string memberName, ref XDocument dependenciesXML, ref IEnumerator<string> FileNames, ref string sourceFilePath, ref string update, ref IEnumerator<(string usingPath, string path)> dependenciesEnumerator, ref ValueTuple<string, string> dependency, ref string accessName, ref Exception stackTrace, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> ScriptCompilationDiagnostics, ref string dependencyExceptionStack, ref CancellationToken grr, ref ScriptState<object> scriptState, ref MethodInfo scriptResult, ref Exception syssysSystemSystem, CodeIDECSharpComponent __instance)
        {
            // One zero-length array backs both of the values set below.
            char[] value = new char[0];
            // The none local receives the array instance itself, typed as object.
            object array = value;
            none = array;
            // Building a string from a zero-length array gives a zero-length string, so severity
            // starts with no text.
            string text = new string(value);
            severity = text;
            // The line number is reset to 0 so that a later warning does not reuse the previous
            // line.
            int num = 0;
            line = num;
            sizeof_ParamIteratorHandle = 333;
        }

        /// <summary>
        /// Writes 264 into sizeof_ParamIteratorHandle and always returns null. None of the list,
        /// set or enumerator arguments are read or changed.
        /// </summary>
        private static string ExceptionsetSave(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, Exception ex, ref setProcessorArchitectureWdiDiagnostic result, ref object exitCode, ref string instances, ref HashSet<string> gacHints, ref List<string> setting, ref List<string>.Enumerator config, ref List<string> ilogic, ref List<string> wdi, ref string[] the_duck, ref int it, ref string you_got_me, ref string lol_or_lol, ref List<string>.Enumerator fine, ref string fine_fine, ref List<string> haters_r_gonna_hate, ref List<string> youre_proably_other_haters, ref string lol, ref string sounds_like, ref string it_does, ref List<string> this_is_ontop_of_everything, string warnings) { sizeof_ParamIteratorHandle = 264; return default(string); }

        /// <summary>
        /// Releases the warning-list enumerator once iteration is over, then writes 4 into
        /// sizeof_ParamIteratorHandle_t.
        /// </summary>
        private static void FusiongetIsReadOnly(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, Exception ex, ref string funcErrored, ref Exception err, ref object none, ref bool success, ref List<ReplacementCulturesEmitCalli> warnings, ref List<ReplacementCulturesEmitCalli> setRuntimeMessage, ref string programScript, ref List<ReplacementCulturesEmitCalli>.Enumerator rawWarningList, ref ReplacementCulturesEmitCalli rawWarning, ref ReplacementCulturesEmitCalli cleaned, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler, ref string sourceLine, ref int sourceMineIndex, ref string absPath, ref string localCommand, ref string warningFileContent, ref string warningLine, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler4, ref string formatedMessage, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler7, ref string severity, ref int line, ref GH_ParamAccess ghAccess, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler9, ref string col, ref int char_offset, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler10, ref string Message, ref int ignored, ref List<string> linesInserted, ref List<string> linesRemoved, ref string[] lines, ref int i, ref string csProjDir, ref string projName, ref string className, ref string methodName, ref ValueTuple<int, int> boundaries, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler11, ref string depsString, ref string memberName, ref XDocument dependenciesXML, ref IEnumerator<string> FileNames, ref string sourceFilePath, ref string update, ref IEnumerator<(string usingPath, string path)> dependenciesEnumerator, ref ValueTuple<string, string> dependency, ref string accessName, ref Exception stackTrace, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> ScriptCompilationDiagnostics, ref string dependencyExceptionStack, ref CancellationToken grr, ref ScriptState<object> scriptState, ref MethodInfo scriptResult, ref Exception syssysSystemSystem, CodeIDECSharpComponent __instance)
        {
            // rawWarningList is a List<T>.Enumerator struct passed by ref, so Dispose acts on the
            // caller's own enumerator rather than on a copy.
            rawWarningList.Dispose();
            sizeof_ParamIteratorHandle_t = 4;
        }

        /// <summary>
        /// Moves the key/value enumerator forward by one pair. It writes 85 when another pair is
        /// available and 106 when the sequence is finished. The returned list is always null.
        /// </summary>
        private static List<string> FRequestEditMakeArrayType(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, Exception ex, ref List<string> diagnostics, ref object result, ref System.Threading.CancellationToken grr, ref XDocument dependenciesXML, ref IEnumerator<KeyValuePair<string, string>> keyPairEnumerator, ref KeyValuePair<string, string> key, ref string absPath, ref string update, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler, ref IEnumerator<(string usingPath, string path)> dependenciesEnumerator, ref (string usingPath, string path) dependency, ref string accessName, ref Exception stackTrace, string exceptionStateMachine, CodeIDECSharpComponent __instance)
        {
            // Example: if MoveNext succeeds, 1 * -21 + 106 = 85, and keyPairEnumerator.Current now
            // holds the next pair. Once the sequence is exhausted the result is 0 + 106 = 106. A
            // null enumerator throws NullReferenceException here.
            int num = (keyPairEnumerator.MoveNext() ? 1 : 0) * -21 + 106;
            sizeof_ParamIteratorHandle = num;
            List<string> result2 = default(List<string>);
            return result2;
        }


        /// <summary>
        /// Picks the next code from the access kind of the output being written. Tree access gives
        /// 205, and item or list access gives 206.
        /// </summary>
        private static void TypeBuilderOriginScheme(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, Exception ex, ref object evalHandler, ref object[] stuff, ref object[] ghParamAccessTypes, ref int ghTypeAccessPTypes, ref int l, ref object eventHandler, ref Type type, ref object obj2, ref MethodInfo methodInfo, ref object[] parameters, ref MethodInfo scriptResult, ref object result, ref Type type2, ref object obj3, ref MethodInfo methodInfo2, ref object[] actualArgs, ref object[] array, ref List<ReplacementCulturesEmitCalli> typeArguments, ref int num, ref int handle, ref GH_ParamAccess access, ref TargetInvocationException err, ref Exception ex2, CodeIDECSharpComponent __instance, IGH_DataAccess dataAccess)
        {
            // Only tree access is singled out, so item and list outputs share the code 206.
            int num2 = (access == GH_ParamAccess.tree) ? 205 : 206;
            sizeof_ParamIteratorHandle = num2;
        }


        /// <summary>
        /// Moves the dependency enumerator, which yields (usingPath, path) pairs, forward by one
        /// entry. It writes 112 when another dependency is available and 117 when none remain. The
        /// returned list is always null.
        /// </summary>
        private static List<string> BeginGetResponseCountdownEvent(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, Exception ex, ref List<string> result, ref object none, ref System.Threading.CancellationToken grr, ref XDocument dependenciesXML, ref IEnumerator<KeyValuePair<string, string>> keyPairEnumerator, ref KeyValuePair<string, string> keyPair, ref string absPath, ref string update, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler, ref IEnumerator<(string usingPath, string path)> dependenciesEnumerator, ref (string usingPath, string path) dependency, ref string accessName, ref Exception stackTrace, string exceptionStateMachine, CodeIDECSharpComponent __instance)
        {
            // Example: if MoveNext succeeds, 1 * -5 + 117 = 112, and
            // dependenciesEnumerator.Current now holds the next dependency. At the end of the
            // sequence the result is 117.
            int num = (dependenciesEnumerator.MoveNext() ? 1 : 0) * -5 + 117;
            sizeof_ParamIteratorHandle = num;
            List<string> result2 = default(List<string>);
            return result2;
        }

        /// <summary>
        /// Tests only whether the directive enumerator exists, giving 79 when it is not null and 80
        /// when it is null. The enumerator is not moved forward here.
        /// </summary>
        private static void AuthenticationGetMinPrime(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, Exception ex, ref string funcErrored, ref object none, ref string projName, ref string className, ref System.Threading.CancellationToken grr, ref IEnumerator<KeyValuePair<string, string>> directiveNodeEnumerator, ref KeyValuePair<string, string> key, ref string update, ref string red_exact, ref string green_exclusive, ref string white_anyway, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler, CodeIDECSharpComponent __instance)
        {
            // Only the null check decides the code. An existing but empty enumerator still gives
            // 79.
            sizeof_ParamIteratorHandle = ((directiveNodeEnumerator != null) ? 79 : 80);
        }

        /// <summary>
        /// Sets sizeof_ParamIteratorHandle_t to 4 and sizeof_WinContext to 267, leaving
        /// sizeof_ParamIteratorHandle unchanged. It always returns null.
        /// </summary>
        private static string VarArgMethodIsTerminating(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, Exception ex, ref setProcessorArchitectureWdiDiagnostic result, ref object exitCode, ref string instances, ref HashSet<string> gacHints, ref List<string> setting, ref List<string>.Enumerator config, ref List<string> ilogic, ref List<string> wdi, ref string[] the_duck, ref int it, ref string you_got_me, ref string lol_or_lol, ref List<string>.Enumerator fine, ref string fine_fine, ref List<string> haters_r_gonna_hate, ref List<string> youre_proably_other_haters, ref string lol, ref string sounds_like, ref string it_does, ref List<string> this_is_ontop_of_everything, string warnings)
        {
            sizeof_ParamIteratorHandle_t = 4;
            sizeof_WinContext = 267;
            return default(string);
        }

        /// <summary>
        /// Appends the lines gathered in wdi to setting as one joined entry. It then moves the
        /// config enumerator forward, writing 254 when another item is available and 270 when the
        /// sequence is finished. The returned string is always null.
        /// </summary>
        static string getExceptionStategetKeywords(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, Exception ex, ref setProcessorArchitectureWdiDiagnostic result, ref object exitCode, ref string instances, ref HashSet<string> gacHints, ref List<string> setting, ref List<string>.Enumerator config, ref List<string> ilogic, ref List<string> wdi, ref string[] the_duck, ref int it, ref string you_got_me, ref string lol_or_lol, ref List<string>.Enumerator fine, ref string fine_fine, ref List<string> haters_r_gonna_hate, ref List<string> youre_proably_other_haters, ref string lol, ref string sounds_like, ref string it_does, ref List<string> this_is_ontop_of_everything, string warnings)
        {
            // Example: wdi holding "a" and "b" adds the single entry "a" + Environment.NewLine +
            // "b". An empty wdi still adds one zero-length entry. A null setting or wdi throws.
            setting.Add(string.Join(Environment.NewLine, wdi));
            // config is a List<string>.Enumerator struct passed by ref, so MoveNext moves the
            // caller's enumerator itself. Example: 1 * -16 + 270 = 254 when an item remains, and
            // 270 once the list is exhausted.
            int num = (config.MoveNext() ? 1 : 0) * -16 + 270;
            sizeof_ParamIteratorHandle = num;
            string result2 = default(string);
            return result2;
        }

        /// <summary>
        /// Writes the value stored for output slot handle to that output as a list, then writes 206
        /// into sizeof_ParamIteratorHandle. That is the same code that non-tree access gets in
        /// TypeBuilderOriginScheme.
        /// </summary>
        private static void getIsConstructedGenericTypeNoteChangeTime(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, Exception ex, ref object evalHandler, ref object[] stuff, ref object[] ghParamAccessTypes, ref int ghTypeAccessPTypes, ref int l, ref object eventHandler, ref Type type, ref object obj2, ref MethodInfo methodInfo, ref object[] parameters, ref MethodInfo scriptResult, ref object result, ref Type type2, ref object obj3, ref MethodInfo methodInfo2, ref object[] actualArgs, ref object[] array, ref List<ReplacementCulturesEmitCalli> typeArguments, ref int num, ref int handle, ref GH_ParamAccess access, ref TargetInvocationException err, ref Exception ex2, CodeIDECSharpComponent __instance, IGH_DataAccess dataAccess)
        {
            // handle serves both as the output index and as the index into stuff. It must be
            // within the bounds of stuff, and the element must be enumerable, or the cast throws
            // InvalidCastException.
            dataAccess.SetDataList(handle, (IEnumerable)stuff[handle]);
            sizeof_ParamIteratorHandle = 206;
        }

        /// <summary>
        /// Looks up a public instance property named by method on type and stores its public getter
        /// in hWnd. It writes 237 when a getter is found and 239 otherwise. Example: a missing
        /// property makes GetProperty return null, the ?. operator yields null, and the code is
        /// 239. A property with only a non-public getter also gives null and 239. The method always
        /// returns false.
        /// </summary>
        private static bool setFaultActorAssemblyDescriptionAttribute(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, ref MethodInfo hWnd, Type type, string method) { MethodInfo methodInfo = type.GetProperty(method, BindingFlags.Instance | BindingFlags.Public)?.GetGetMethod(); hWnd = methodInfo; sizeof_ParamIteratorHandle = ((hWnd != null) ? 237 : 239); return default(bool); }
        
        /// <summary>
        /// Passes the caller's success flag straight back as the return value and writes 0 into
        /// sizeof_ParamIteratorHandle_t. None of the script, compilation or reader arguments are
        /// read.
        /// </summary>
        private static bool getManifestHashSEPLocalTimeMark(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, Exception ex, ref object none, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ScriptCompilationDiagnostics, ref string dependencyExceptionStack, ref bool success, ref System.Threading.CancellationToken grr, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo scriptResult, CodeIDECSharpComponent __instance, GH_IO.Serialization.GH_IReader reader) { bool result = success; sizeof_ParamIteratorHandle_t = 0; return result; }

        /// <summary>
        /// Like AuthenticationGetMinPrime, this tests only whether the directive enumerator exists,
        /// giving 421 when it is not null and 422 otherwise, without moving the enumerator. It
        /// always returns false.
        /// </summary>
        private static bool ToLongTimeStringIBuiltInPermission(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, Exception ex, ref string funcErrored, ref object none, ref HashSet<string> projName, ref getCanReuseTransformgetImplementedInterfaces.SqrtSoapTime className, ref IEnumerator<string> directiveNodeEnumerator, ref string update, ref string red_exact, ref bool g, CodeIDECSharpComponent __instance) { sizeof_ParamIteratorHandle = ((directiveNodeEnumerator != null) ? 421 : 422); return default(bool); }

        /// <summary>
        /// Chooses a code from whether the conversion type name is a zero-length string. It also
        /// stores a zero-length char array in none.
        /// </summary>
        private static void TimeZoneInfoResultgetBackgroundColor(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, ref object none, ref string programScript, ref string path, ref string text, ref string absPath, ref string sourceFilePath, ref string methodName, ref string typeName, ref string propertyName, ref string eventName, ref string constructorDeclarationSytnaxName, ref string explicitInterfaceName, ref string regionName, ref string field, ref string operator_name, ref string destructor_name, ref string conversion_type_name, ref string indexed_name, ref string accessorListType, ref string identifier, ref string declarationName, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler, ref string converted_result, ref Guid consted, ref string consted_string_join, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler2, ref string consted_string, ref string consted_string_format, ref string consted_string_processor, string consted_string_interop, string consted_string_signature, CodeIDECSharpComponent __instance)
        {
            // The value is copied to a local before the comparison, so the test uses the value as
            // it was when the method was entered.
            string conversionName = conversion_type_name;
            char[] empty = new char[0];
            object emptyObject = empty;
            none = emptyObject;
            // The string == operator compares by value. Example: a zero-length name gives 34,
            // while any other text gives 33. A null name is not equal to the zero-length string,
            // so it also gives 33.
            int num = (conversionName == new string(empty)) ? 34 : 33;
            sizeof_ParamIteratorHandle = num;
        }

        /// <summary>
        /// Sets sizeof_ParamIteratorHandle_t to 3 and sizeof_WinContext to 381, leaving
        /// sizeof_ParamIteratorHandle and all other ref arguments unchanged.
        /// </summary>
        private static void LinkDemandValueCount(ref int sizeof_ParamIteratorHandle, ref int sizeof_ParamIteratorHandle_t, ref int sizeof_WinContext, Exception ex, ref string funcErrored, ref Exception err, ref object none, ref bool success, ref List<ReplacementCulturesEmitCalli> warnings, ref List<ReplacementCulturesEmitCalli> setRuntimeMessage, ref string programScript, ref List<ReplacementCulturesEmitCalli>.Enumerator rawWarningList, ref ReplacementCulturesEmitCalli rawWarning, ref ReplacementCulturesEmitCalli cleaned, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler, ref string sourceLine, ref int sourceMineIndex, ref string absPath, ref string localCommand, ref string warningFileContent, ref string warningLine, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler4, ref string formatedMessage, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler7, ref string severity, ref int line, ref GH_ParamAccess ghAccess, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler9, ref string col, ref int char_offset, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler10, ref string Message, ref int ignored, ref List<string> linesInserted, ref List<string> linesRemoved, ref string[] lines, ref int i, ref string csProjDir, ref string projName, ref string className, ref string methodName, ref ValueTuple<int, int> boundaries, ref DefaultInterpolatedStringHandler DefaultInterpolatedStringHandler11, ref string depsString, ref string memberName, ref XDocument dependenciesXML, ref IEnumerator<string> FileNames, ref string sourceFilePath, ref string update, ref IEnumerator<(string usingPath, string path)> dependenciesEnumerator, ref ValueTuple<string, string> dependency, ref string accessName, ref Exception stackTrace, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> ScriptCompilationDiagnostics, ref string dependencyExceptionStack, ref CancellationToken grr, ref ScriptState<object> scriptState, ref MethodInfo scriptResult, ref Exception syssysSystemSystem, CodeIDECSharpComponent __instance)
        {
            // These two values are fixed and are the only outputs of this step.
            sizeof_ParamIteratorHandle_t = 3;
            sizeof_WinContext = 381;
        }
    }
}

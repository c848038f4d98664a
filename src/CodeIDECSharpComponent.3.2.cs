/*
 * Holds single-step helpers for CodeIDECSharpComponent. Each is a static method that takes the
 * caller's working variables by reference, does one small piece of work, and then either writes
 * the number of the next step into state or sets handlerAction and handlerState. The steps cover
 * several jobs: walking parameter lists with an index or an enumerator, reading source files line
 * by line into per-file line lists, checking a class symbol's base-type chain, testing whether
 * paths exist, and pulling diagnostics from a compilation through reflection. All working values
 * live in the caller's ref variables, so a step sees only what earlier steps left there, and the
 * caller must run the steps in the order their state numbers give. Most steps return a default
 * value, so their real output is what they write back through the refs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using static GhostWriter.DateOfBirthcFuncs;
using Grasshopper.Kernel;
using GH_IO.Serialization;

namespace GhostWriter
{
    /// <summary>
    /// The CodeIDECSharpComponent represents a Grasshopper component for developing, executing, and managing C# scripts.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branches on whether the file at path14 exists. Only path14 and state are used; every
        /// other ref is passed through untouched, which keeps this step's signature the same as its
        /// sibling steps.
        /// </summary>
        private static void IsNotPublicBinaryAssembly(ref int state, ref int handlerAction, ref int handlerState, ref object? lockObject, ref string? path4, ref string? path5, ref string? path6, ref string? path7, ref string? path8, ref string? path9, ref string? path10, ref string? path11, ref string? path12, ref string? path13, ref string? path14, ref string? path15, ref string? path16, ref string? path17, ref string? path18, ref string? path19, ref string? path20, ref string? path21, ref string? path22, ref string? path23, ref string? path24, ref DefaultInterpolatedStringHandler builder25, ref string? text26, ref Guid id, ref string? text28, ref DefaultInterpolatedStringHandler builder29, ref string? text30, ref string? text31, ref string? text32, string? name, string source, CodeIDECSharpComponent component)
        {
            // When path14 exists the next state is 1 * 1 + 40 = 41, otherwise it is 40.
            // File.Exists returns false for a null or empty path instead of throwing, so an unset
            // path14 also leads to 40.
            int num0 = (File.Exists(path14) ? 1 : 0) * 1 + 40;
            state = num0;
        }

        /// <summary>
        /// One pass of the per-file line loop. It copies the current line into allLines, advances
        /// lineIndex and picks the next state from whether lines remain. It needs allLines and
        /// fileLines to be non-null, which HandleToInfoEntryAssembly arranges by creating them for
        /// each file before any line is visited.
        /// </summary>
        private static string FqbnApplicationNameValue(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref getPositiveInfinitySymbolSynchronousAsyncResult? result, ref object? lockObject, ref string? text6, ref HashSet<string>? seen, ref List<string>? files, ref List<string>.Enumerator fileEnumerator, ref List<string>? keptLines, ref List<string>? allLines, ref string[]? fileLines, ref int lineIndex, ref string? line, ref string? text15, ref List<string>.Enumerator lineEnumerator, ref string? text17, ref List<string>? list18, ref List<string>? list19, ref string? text20, ref string? text21, ref string? text22, ref List<string>? list23, string input)
        {
            // The line is added before the index moves, so the line added here is the one that
            // earlier steps placed in line for the current lineIndex.
            allLines.Add(line);           
            ++lineIndex;
            // While lines remain the next state is 1 * -6 + 269 = 263, and once lineIndex reaches
            // the end it is 269. For a three-line file, adding the line at index 2 raises
            // lineIndex to 3, which is not below 3, so the loop leaves to 269.
            var num5 = (lineIndex < fileLines.Length ? 1 : 0) * -6 + 269;
            state = num5;
            return default(string);
        }


        /// <summary>
        /// Stores false in result and passes control to handler step 21 with action 4, leaving
        /// state as it was. The outcome travels through the ref result; the bool this method
        /// returns is only the default.
        /// </summary>
        private static bool ToSingleParseCombiningCharacters(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref string? text4, ref string? text5, ref string? text6, ref bool result, ref string? text8, ref object? lockObject, CodeIDECSharpComponent component, string input)
        {
            var flag = false;
            result = flag;
            handlerAction = 4;
            handlerState = 21;
            return default(bool);
        }
        
        /// <summary>
        /// Advances the index-based walk over paramInfos and chooses between staying in the loop
        /// and leaving it. paramInfos must be non-null, because its Count is read on every pass.
        /// </summary>
        private static void MetadataTokenRemoteLogonIdSid(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref string? message, ref Exception? error, ref object? lockObject, ref bool success, ref List<ParamInfo>? paramInfos, ref List<ParamInfo>? paramList, ref string? text10, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo? param, ref ParamInfo? otherParam, ref DefaultInterpolatedStringHandler builder14, ref string? text15, ref int paramIndex, ref string? text17, ref string? text18, ref string? text19, ref string? text20, ref DefaultInterpolatedStringHandler builder21, ref DefaultInterpolatedStringHandler builder22, ref DefaultInterpolatedStringHandler builder23, ref string? text24, ref DefaultInterpolatedStringHandler builder25, ref DefaultInterpolatedStringHandler builder26, ref DefaultInterpolatedStringHandler builder27, ref string? text28, ref int number29, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder31, ref DefaultInterpolatedStringHandler builder32, ref string? text33, ref int number34, ref DefaultInterpolatedStringHandler builder35, ref string? text36, ref int outputIndex, ref List<string>? lines, ref List<string>? otherLines, ref string[]? sourceLines, ref int lineIndex, ref string? line, ref string? text43, ref string? text44, ref string? text45, ref (int, int) range, ref DefaultInterpolatedStringHandler builder47, ref string? text48, ref string? text49, ref XDocument? document, ref IEnumerator<string>? stringEnumerator, ref string? text52, ref string? text53, ref IEnumerator<(string, string)>? pairEnumerator, ref (string, string) pair, ref string? text56, ref Exception? innerError, ref ScriptOptions? options, ref Microsoft.CodeAnalysis.Scripting.Script<object>? script, ref Compilation? compilation, ref IEnumerable<Diagnostic>? diagnostics, ref string? errorText, ref CancellationToken token, ref ScriptState<object>? scriptState, ref MethodInfo? method, ref Exception? runError, CodeIDECSharpComponent component)
        {
            // The index is raised before the bound check, so the check below tests the position
            // that the next pass will use.
            var num0 = paramIndex + 1;
            paramIndex = num0;
            // While paramIndex is below paramInfos.Count the next state is 1 * -16 + 334 = 318,
            // otherwise 334. With two entries, moving from index 1 to 2 fails the test and selects
            // 334.
            var num5 = (paramIndex < paramInfos.Count ? 1 : 0) * -16 + 334;
            state = num5;
        }

        /// <summary>
        /// Releases the List enumerator over paramList that NPIObjectReference created, then sets
        /// handlerAction to 3 without changing state. The enumerator is a struct held by reference,
        /// so this disposes the caller's copy, which is the one the walk advanced.
        /// </summary>
        private static void DeleteOnCloseAssemblyTargetedPatchBandAttribute(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref string? message, ref Exception? error, ref object? lockObject, ref bool success, ref List<ParamInfo>? paramInfos, ref List<ParamInfo>? paramList, ref string? text10, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo? param, ref ParamInfo? otherParam, ref DefaultInterpolatedStringHandler builder14, ref string? text15, ref int paramIndex, ref string? text17, ref string? text18, ref string? text19, ref string? text20, ref DefaultInterpolatedStringHandler builder21, ref DefaultInterpolatedStringHandler builder22, ref DefaultInterpolatedStringHandler builder23, ref string? text24, ref DefaultInterpolatedStringHandler builder25, ref DefaultInterpolatedStringHandler builder26, ref DefaultInterpolatedStringHandler builder27, ref string? text28, ref int number29, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder31, ref DefaultInterpolatedStringHandler builder32, ref string? text33, ref int number34, ref DefaultInterpolatedStringHandler builder35, ref string? text36, ref int outputIndex, ref List<string>? lines, ref List<string>? otherLines, ref string[]? sourceLines, ref int lineIndex, ref string? line, ref string? text43, ref string? text44, ref string? text45, ref (int, int) range, ref DefaultInterpolatedStringHandler builder47, ref string? text48, ref string? text49, ref XDocument? document, ref IEnumerator<string>? stringEnumerator, ref string? text52, ref string? text53, ref IEnumerator<(string, string)>? pairEnumerator, ref (string, string) pair, ref string? text56, ref Exception? innerError, ref ScriptOptions? options, ref Microsoft.CodeAnalysis.Scripting.Script<object>? script, ref Compilation? compilation, ref IEnumerable<Diagnostic>? diagnostics, ref string? errorText, ref CancellationToken token, ref ScriptState<object>? scriptState, ref MethodInfo? method, ref Exception? runError, CodeIDECSharpComponent component)
        {
            paramEnumerator.Dispose();
            handlerAction = 3;
        }

        /// <summary>
        /// Sets handlerAction 4 and handlerState 131 and returns a null list. The name list the
        /// surrounding steps build is not touched here.
        /// </summary>
        private static List<string> YieldgetFileSection(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref List<string>? names, ref object? lockObject, ref CancellationToken token, ref XDocument? document, ref IEnumerator<KeyValuePair<string, string>>? entryEnumerator, ref KeyValuePair<string, string> entry, ref string? text10, ref string? text11, ref DefaultInterpolatedStringHandler builder12, ref IEnumerator<(string, string)>? pairEnumerator, ref (string, string) pair, ref string? name, ref Exception? error, string input, CodeIDECSharpComponent component)
        {
            handlerAction = 4;
            handlerState = 131;
            return default(List<string>);
        }

        /// <summary>
        /// Obtains the diagnostics by calling diagnosticsMethod through reflection on compilation,
        /// with no arguments. This is the one step in this group that returns a computed value
        /// rather than a default.
        /// </summary>
        private static IEnumerable<Diagnostic> CreateDirectoryCompilerGlobalScopeAttribute(ref int state, ref int handlerAction, ref int handlerState, ref Type? type, ref object? lockObject, ref MethodInfo? diagnosticsMethod, ref MethodInfo? otherMethod, Compilation compilation)
        {
            // Passing null as the argument array means the reflected method must take no
            // parameters, or Invoke throws TargetParameterCountException. Any exception thrown
            // inside the method comes out wrapped in TargetInvocationException. A returned object
            // that is not an IEnumerable<Diagnostic> makes the cast throw, and a null return
            // passes through as null.
            IEnumerable<Diagnostic> compilation6Diagnostics = (IEnumerable<Diagnostic>)diagnosticsMethod.Invoke(compilation, null);
            handlerAction = 0;
            return compilation6Diagnostics;
        }

        /// <summary>
        /// Clears the component's etwLoggetContinuationOptions string and starts a walk over the
        /// parameters declared by the method syntax in method, then moves to state 179. method must
        /// be non-null.
        /// </summary>
        private static List<ParamInfo> ConvertTimegetBuildVersion(ref int state, ref int handlerAction, ref int handlerState, ref List<ParamInfo>? result, ref string? text4, ref string[]? lines, ref object? lockObject, ref CancellationToken token, ref SyntaxTree? tree, ref SyntaxNode? root, ref MetadataReferenceProperties properties, ref SemanticModel? model, ref MethodDeclarationSyntax? method, ref Dictionary<string, string>? map, ref string? text14, ref XDocument? document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax? parameter, ref SyntaxToken identifier, ref string? name, ref ITypeSymbol? typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol? namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool flag25, ref string? text26, ref bool flag27, ref bool flag28, CodeIDECSharpComponent component)
        {
            CodeIDECSharpComponent codeIdeSharpComponent = component;
            // Builds the empty string from a zero-length char array. The same array is also left
            // in lockObject, so after this step lockObject refers to an empty char array rather
            // than to whatever it held before.
            char[] chArray = new char[0];
            lockObject = chArray;
            string str = new string(chArray);
            codeIdeSharpComponent.etwLoggetContinuationOptions = str;
            var parameters = method.ParameterList.Parameters;
            parameterList = parameters;
            // The SeparatedSyntaxList enumerator is a struct, and it is stored in the ref
            // parameterEnumerator. Later steps therefore have to advance that stored variable
            // itself; advancing a copy would leave the caller's position unchanged.
            var enumerator = parameterList.GetEnumerator();
            parameterEnumerator = enumerator;
            state = 179;
            return default(List<ParamInfo>);
        }

        /// <summary>
        /// Checks whether the entry at outputIndex in EventBuilderDoNotExpandEnvironmentNames is an
        /// output. outputIndex must be a valid index into that collection, and the entry must be
        /// non-null for IsOutput to be read.
        /// </summary>
        private static void getEncodedArgumentCLRInstanceID(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref string? message, ref Exception? error, ref object? lockObject, ref bool success, ref List<ParamInfo>? paramInfos, ref List<ParamInfo>? paramList, ref string? text10, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo? param, ref ParamInfo? otherParam, ref DefaultInterpolatedStringHandler builder14, ref string? text15, ref int paramIndex, ref string? text17, ref string? text18, ref string? text19, ref string? text20, ref DefaultInterpolatedStringHandler builder21, ref DefaultInterpolatedStringHandler builder22, ref DefaultInterpolatedStringHandler builder23, ref string? text24, ref DefaultInterpolatedStringHandler builder25, ref DefaultInterpolatedStringHandler builder26, ref DefaultInterpolatedStringHandler builder27, ref string? text28, ref int number29, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder31, ref DefaultInterpolatedStringHandler builder32, ref string? text33, ref int number34, ref DefaultInterpolatedStringHandler builder35, ref string? text36, ref int outputIndex, ref List<string>? lines, ref List<string>? otherLines, ref string[]? sourceLines, ref int lineIndex, ref string? line, ref string? text43, ref string? text44, ref string? text45, ref (int, int) range, ref DefaultInterpolatedStringHandler builder47, ref string? text48, ref string? text49, ref XDocument? document, ref IEnumerator<string>? stringEnumerator, ref string? text52, ref string? text53, ref IEnumerator<(string, string)>? pairEnumerator, ref (string, string) pair, ref string? text56, ref Exception? innerError, ref ScriptOptions? options, ref Microsoft.CodeAnalysis.Scripting.Script<object>? script, ref Compilation? compilation, ref IEnumerable<Diagnostic>? diagnostics, ref string? errorText, ref CancellationToken token, ref ScriptState<object>? scriptState, ref MethodInfo? method, ref Exception? runError, CodeIDECSharpComponent component)
        {
            // An output entry yields 0 * 1 + 347 = 347, and any other entry yields 348.
            var num5 = (component.EventBuilderDoNotExpandEnvironmentNames[outputIndex].IsOutput ? 0 : 1) * 1 + 347;
            state = num5;
        }

        /// <summary>
        /// Branches on whether the named type symbol is generic, so that a generic case, whose type
        /// arguments the surrounding steps can read into typeArguments, can be handled separately.
        /// namedType must be non-null.
        /// </summary>
        private static List<ParamInfo> NameCacheTransliteratedEnglish(ref int state, ref int handlerAction, ref int handlerState, ref List<ParamInfo>? result, ref string? text4, ref string[]? lines, ref object? lockObject, ref CancellationToken token, ref SyntaxTree? tree, ref SyntaxNode? root, ref MetadataReferenceProperties properties, ref SemanticModel? model, ref MethodDeclarationSyntax? method, ref Dictionary<string, string>? map, ref string? text14, ref XDocument? document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax? parameter, ref SyntaxToken identifier, ref string? name, ref ITypeSymbol? typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol? namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool flag25, ref string? text26, ref bool flag27, ref bool flag28, CodeIDECSharpComponent component)
        {
            // A generic type goes to 1 * 1 + 169 = 170, and a non-generic one to 169.
            var num5 = (namedType.IsGenericType ? 1 : 0) * 1 + 169;
            state = num5;
            return default(List<ParamInfo>);
        }

        /// <summary>
        /// Sets handlerAction 5 and handlerState 479 and leaves state and the XML working values as
        /// they were.
        /// </summary>
        private static void EnumFilesMainAssembly(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref object? lockObject, ref string? text5, ref string? text6, ref string? text7, ref string? text8, ref XmlDocument? xmlDocument, ref XmlNode? node10, ref string? text11, ref bool flag12, ref IEnumerator? nodeEnumerator, ref XmlNode? node14, ref XmlAttribute? attribute15, ref XmlNode? node16, ref IDisposable? disposable, ref XmlElement? element18, ref XmlAttribute? attribute19, ref XmlElement? element20, ref XmlElement? element21, ref string? text22, ref Exception? error, CodeIDECSharpComponent component)
        {
            handlerAction = 5;
            handlerState = 479;
        }

        /// <summary>
        /// Advances lineEnumerator by one item and branches on whether an item was available. The
        /// enumerator is held by reference, so the position it reaches here carries over to the
        /// next step that uses it.
        /// </summary>
        private static string getCustomErrorsModeReadExtendedAttributes(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref getPositiveInfinitySymbolSynchronousAsyncResult? result, ref object? lockObject, ref string? text6, ref HashSet<string>? seen, ref List<string>? files, ref List<string>.Enumerator fileEnumerator, ref List<string>? keptLines, ref List<string>? allLines, ref string[]? fileLines, ref int lineIndex, ref string? line, ref string? text15, ref List<string>.Enumerator lineEnumerator, ref string? text17, ref List<string>? list18, ref List<string>? list19, ref string? text20, ref string? text21, ref string? text22, ref List<string>? list23, string input)
        {
            // When MoveNext finds another line the next state is 1 * -2 + 273 = 271, and when the
            // sequence is exhausted it is 273.
            var num5 = (lineEnumerator.MoveNext() ? 1 : 0) * -2 + 273;
            state = num5;
            return default(string);
        }

        

        /// <summary>
        /// Writes value into slot valueIndex of the values array, then moves to state 198. values
        /// must already be allocated with valueIndex inside its bounds, otherwise the store throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static void CreateInstanceEnvironment(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref object? lockObject, ref object[]? arguments5, ref object[]? values, ref int count7, ref int valueIndex, ref object? value, ref Type? type10, ref object? instance11, ref MethodInfo? method12, ref object[]? arguments13, ref MethodInfo? method14, ref object? instance15, ref Type? type16, ref object? instance17, ref MethodInfo? method18, ref object[]? arguments19, ref object[]? arguments20, ref List<ParamInfo>? parameters, ref int index22, ref int index23, ref GH_ParamAccess access, ref TargetInvocationException? invocationError, ref Exception? error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            values[valueIndex] = value;
            state = 198;
        }

        /// <summary>
        /// Sets handlerAction 4 and handlerState 222 and leaves state, values and the other working
        /// values unchanged.
        /// </summary>
        private static void InitHasDefaultValue(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref object? lockObject, ref object[]? arguments5, ref object[]? values, ref int count7, ref int valueIndex, ref object? value, ref Type? type10, ref object? instance11, ref MethodInfo? method12, ref object[]? arguments13, ref MethodInfo? method14, ref object? instance15, ref Type? type16, ref object? instance17, ref MethodInfo? method18, ref object[]? arguments19, ref object[]? arguments20, ref List<ParamInfo>? parameters, ref int index22, ref int index23, ref GH_ParamAccess access, ref TargetInvocationException? invocationError, ref Exception? error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            handlerAction = 4;
            handlerState = 222;
        }

        /// <summary>
        /// Same existence test as IsNotPublicBinaryAssembly, but on path11 and with its own
        /// targets.
        /// </summary>
        private static void UserQuotaGetFileSystemInfos(ref int state, ref int handlerAction, ref int handlerState, ref object? lockObject, ref string? path4, ref string? path5, ref string? path6, ref string? path7, ref string? path8, ref string? path9, ref string? path10, ref string? path11, ref string? path12, ref string? path13, ref string? path14, ref string? path15, ref string? path16, ref string? path17, ref string? path18, ref string? path19, ref string? path20, ref string? path21, ref string? path22, ref string? path23, ref string? path24, ref DefaultInterpolatedStringHandler builder25, ref string? text26, ref Guid id, ref string? text28, ref DefaultInterpolatedStringHandler builder29, ref string? text30, ref string? text31, ref string? text32, string? name, string source, CodeIDECSharpComponent component)
        {
            // An existing file leads to 25, and a missing file or a null path11 leads to 24.
            int num0 = (File.Exists(path11) ? 1 : 0) * 1 + 24;
            state = num0;
        }

        /// <summary>
        /// Adds the current line to keptLines, the list created fresh for each file in
        /// HandleToInfoEntryAssembly, then goes to 267. Unlike FqbnApplicationNameValue it does not
        /// change lineIndex.
        /// </summary>
        private static string SoapAttributeTypesetHandle(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref getPositiveInfinitySymbolSynchronousAsyncResult? result, ref object? lockObject, ref string? text6, ref HashSet<string>? seen, ref List<string>? files, ref List<string>.Enumerator fileEnumerator, ref List<string>? keptLines, ref List<string>? allLines, ref string[]? fileLines, ref int lineIndex, ref string? line, ref string? text15, ref List<string>.Enumerator lineEnumerator, ref string? text17, ref List<string>? list18, ref List<string>? list19, ref string? text20, ref string? text21, ref string? text22, ref List<string>? list23, string input)
        {
            keptLines.Add(line);           
            state = 267;
            return default(string);
        }

        /// <summary>
        /// Returns false with handlerAction 0. The script and preview arguments are not read, and
        /// state is left as it was.
        /// </summary>
        private static bool GetUserStoreSetSystemAclProtection(ref int state, ref int handlerAction, ref int handlerState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            bool flag = false;
            handlerAction = 0;
            return flag;
        }

        

        /// <summary>
        /// Appends the current line to lines, which must be non-null, then moves to state 359.
        /// </summary>
        private static void BrtrueToken(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref string? message, ref Exception? error, ref object? lockObject, ref bool success, ref List<ParamInfo>? paramInfos, ref List<ParamInfo>? paramList, ref string? text10, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo? param, ref ParamInfo? otherParam, ref DefaultInterpolatedStringHandler builder14, ref string? text15, ref int paramIndex, ref string? text17, ref string? text18, ref string? text19, ref string? text20, ref DefaultInterpolatedStringHandler builder21, ref DefaultInterpolatedStringHandler builder22, ref DefaultInterpolatedStringHandler builder23, ref string? text24, ref DefaultInterpolatedStringHandler builder25, ref DefaultInterpolatedStringHandler builder26, ref DefaultInterpolatedStringHandler builder27, ref string? text28, ref int number29, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder31, ref DefaultInterpolatedStringHandler builder32, ref string? text33, ref int number34, ref DefaultInterpolatedStringHandler builder35, ref string? text36, ref int outputIndex, ref List<string>? lines, ref List<string>? otherLines, ref string[]? sourceLines, ref int lineIndex, ref string? line, ref string? text43, ref string? text44, ref string? text45, ref (int, int) range, ref DefaultInterpolatedStringHandler builder47, ref string? text48, ref string? text49, ref XDocument? document, ref IEnumerator<string>? stringEnumerator, ref string? text52, ref string? text53, ref IEnumerator<(string, string)>? pairEnumerator, ref (string, string) pair, ref string? text56, ref Exception? innerError, ref ScriptOptions? options, ref Microsoft.CodeAnalysis.Scripting.Script<object>? script, ref Compilation? compilation, ref IEnumerable<Diagnostic>? diagnostics, ref string? errorText, ref CancellationToken token, ref ScriptState<object>? scriptState, ref MethodInfo? method, ref Exception? runError, CodeIDECSharpComponent component)
        {
            lines.Add(line);
            state = 359;
        }

        /// <summary>
        /// Branches on whether name is already in names, so the surrounding steps can tell a name
        /// already present from a new one. List.Contains uses ordinal, case-sensitive equality for
        /// strings, so names that differ only in case count as different.
        /// </summary>
        private static List<string> EnqueueDateTimeStyles(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref List<string>? names, ref object? lockObject, ref CancellationToken token, ref XDocument? document, ref IEnumerator<KeyValuePair<string, string>>? entryEnumerator, ref KeyValuePair<string, string> entry, ref string? text10, ref string? text11, ref DefaultInterpolatedStringHandler builder12, ref IEnumerator<(string, string)>? pairEnumerator, ref (string, string) pair, ref string? name, ref Exception? error, string input, CodeIDECSharpComponent component)
        {
            // A name already in the list gives 1 * 2 + 122 = 124, and a new one gives 122.
            int nextState = (names.Contains(name) ? 1 : 0) * 2 + 122;
            state = nextState;
            return default(List<string>);
        }

        /// <summary>
        /// Moves straight to state 15 and does nothing else.
        /// </summary>
        private static bool UnregisterTrackingHandlerTemplate(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref string? text4, ref string? text5, ref string? text6, ref bool result, ref string? text8, ref object? lockObject, CodeIDECSharpComponent component, string input)
        {
            state = 15;
            return default(bool);
        }

        /// <summary>
        /// One step up the base-type chain of a class symbol: it replaces currentType with its
        /// BaseType and keeps looping while there is another type above it. currentType must be
        /// non-null when this step runs.
        /// </summary>
        private static bool NInameYearto(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref object? lockObject, ref CancellationToken token, ref SyntaxTree? tree, ref SyntaxNode? root, ref MetadataReferenceProperties properties, ref SemanticModel? model, ref INamedTypeSymbol? targetSymbol, ref bool flag11, ref bool flag12, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax? classDeclaration, ref INamedTypeSymbol? classSymbol, ref INamedTypeSymbol? currentType, ref bool found, ref Exception? error, ref string? text19, string input)
        {
            INamedTypeSymbol? baseType = currentType.BaseType;
            currentType = baseType;
            // A non-null base type gives 1 * -5 + 142 = 137, so the walk goes on. Once BaseType is
            // null the next state is 142; for a class chain that happens after System.Object,
            // whose BaseType is null.
            var num13 = (currentType != null ? 1 : 0) * -5 + 142;
            state = num13;
            return default(bool);
        }

        /// <summary>
        /// Moves to state 426 and leaves the name set and its enumerator as they are.
        /// </summary>
        private static bool PersistenceLoadWithPartialName(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref string? text4, ref object? lockObject, ref HashSet<string>? names, ref AssemblyDelaySignAttributeMessageEnum kind, ref IEnumerator<string>? nameEnumerator, ref string? name, ref string? text10, ref bool flag11, CodeIDECSharpComponent component)
        {
            state = 426;
            return default(bool);
        }

        
        /// <summary>
        /// Starts processing one file from the file list. It loads every line of the file named by
        /// fileEnumerator.Current, gives the file new empty keptLines and allLines, and resets
        /// lineIndex to 0 before moving to state 268.
        /// </summary>
        private static string HandleToInfoEntryAssembly(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref getPositiveInfinitySymbolSynchronousAsyncResult? result, ref object? lockObject, ref string? text6, ref HashSet<string>? seen, ref List<string>? files, ref List<string>.Enumerator fileEnumerator, ref List<string>? keptLines, ref List<string>? allLines, ref string[]? fileLines, ref int lineIndex, ref string? line, ref string? text15, ref List<string>.Enumerator lineEnumerator, ref string? text17, ref List<string>? list18, ref List<string>? list19, ref string? text20, ref string? text21, ref string? text22, ref List<string>? list23, string input)
        {
            // File.ReadAllLines reads the whole file into memory at once, and it throws if the
            // path does not exist or cannot be read.
            string[] fileContents9 = File.ReadAllLines(fileEnumerator.Current);
            // Both lists are newly created here for each file, so lines collected from an earlier
            // file are not carried into this one.
            keptLines = new List<string>();
            allLines = new List<string>();
            fileLines = fileContents9;
            lineIndex = 0;
            state = 268;
            return default(string);
        }

        /// <summary>
        /// Creates a new enumerator over paramList and moves to state 310;
        /// DeleteOnCloseAssemblyTargetedPatchBandAttribute later disposes it. If paramList is
        /// changed while this enumerator is in use, the next MoveNext throws
        /// InvalidOperationException.
        /// </summary>
        private static void NPIObjectReference(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref string? message, ref Exception? error, ref object? lockObject, ref bool success, ref List<ParamInfo>? paramInfos, ref List<ParamInfo>? paramList, ref string? text10, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo? param, ref ParamInfo? otherParam, ref DefaultInterpolatedStringHandler builder14, ref string? text15, ref int paramIndex, ref string? text17, ref string? text18, ref string? text19, ref string? text20, ref DefaultInterpolatedStringHandler builder21, ref DefaultInterpolatedStringHandler builder22, ref DefaultInterpolatedStringHandler builder23, ref string? text24, ref DefaultInterpolatedStringHandler builder25, ref DefaultInterpolatedStringHandler builder26, ref DefaultInterpolatedStringHandler builder27, ref string? text28, ref int number29, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder31, ref DefaultInterpolatedStringHandler builder32, ref string? text33, ref int number34, ref DefaultInterpolatedStringHandler builder35, ref string? text36, ref int outputIndex, ref List<string>? lines, ref List<string>? otherLines, ref string[]? sourceLines, ref int lineIndex, ref string? line, ref string? text43, ref string? text44, ref string? text45, ref (int, int) range, ref DefaultInterpolatedStringHandler builder47, ref string? text48, ref string? text49, ref XDocument? document, ref IEnumerator<string>? stringEnumerator, ref string? text52, ref string? text53, ref IEnumerator<(string, string)>? pairEnumerator, ref (string, string) pair, ref string? text56, ref Exception? innerError, ref ScriptOptions? options, ref Microsoft.CodeAnalysis.Scripting.Script<object>? script, ref Compilation? compilation, ref IEnumerable<Diagnostic>? diagnostics, ref string? errorText, ref CancellationToken token, ref ScriptState<object>? scriptState, ref MethodInfo? method, ref Exception? runError, CodeIDECSharpComponent component)
        {
            paramEnumerator = paramList.GetEnumerator();
            state = 310;
        }

        /// <summary>
        /// Sets handlerAction 4 and handlerState 413 and returns false without reading the reader
        /// or the script working values.
        /// </summary>
        private static bool RenewalVersionResult(ref int state, ref int handlerAction, ref int handlerState, Exception? caught, ref object? lockObject, ref ScriptOptions? options, ref Microsoft.CodeAnalysis.Scripting.Script<object>? script, ref Compilation? compilation, ref IEnumerable<Diagnostic>? diagnostics, ref string? text9, ref bool flag10, ref CancellationToken token, ref ScriptState<object>? scriptState, ref MethodInfo? method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            handlerAction = 4;
            handlerState = 413;
            return default(bool);
        }
    }
}

/*
 * These static methods each perform one step of a larger state-driven routine inside the partial
 * CodeIDECSharpComponent class. Each step receives that routine's locals by reference, together
 * with the component instance, reads or updates a few of them, and writes the number of the next
 * step into state. Branching is done arithmetically: a bool is turned into 0 or 1, scaled, and
 * added to a base, so one expression picks between two state numbers. Terminal steps instead set
 * exitKind, and sometimes resumeState, and return a default value. Enumerators, lists being built
 * and the current element all live in the shared ref slots, so a step that reads Current depends
 * on an earlier MoveNext that returned true.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using GhostWriter.UIControls;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Configuration;
using NuGet.Versioning;
using Rhino.Collections;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advances the enumerator over (xmlPath, xmlDir) pairs by one and picks the next step from
        /// whether another pair exists. Steps that read xmlPairEnumerator.Current, such as
        /// FormatSignatureUIPermission, rely on this call having returned true first.
        /// </summary>
        private static void EraInfoCCMSCPASCAL(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref string occurrence,
            ref Exception outer,
            ref object obj,
            ref bool error,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> item,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> otherItems,
            ref string unescapedMimeType,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator itemEnumerator,
            ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool asBool,
            ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool asBool2,
            ref DefaultInterpolatedStringHandler builder1,
            ref string type,
            ref int x,
            ref string text0,
            ref string text1,
            ref string referencePath,
            ref string wholeFileTypeName,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string lowerInvariant,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7,
            ref string requestKey,
            ref int num,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text2,
            ref int num2,
            ref DefaultInterpolatedStringHandler builder10,
            ref string exportPath,
            ref int num3,
            ref List<string> lines,
            ref List<string> list,
            ref string[] parts,
            ref int partIndex,
            ref string empty,
            ref string text3,
            ref string text4,
            ref string contents,
            ref (int Line, int Character) position,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text5,
            ref string xmlFilePath,
            ref XDocument xmlDocument,
            ref IEnumerator<string> xmlFileEnumerator,
            ref string xmlPath,
            ref string xmlDir,
            ref IEnumerator<(string xmlPath, string xmlDir)> xmlPairEnumerator,
            ref (string xmlPath, string xmlDir) tuple,
            ref string assemblyDir,
            ref Exception e,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errors,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo methodInfo,
            ref Exception outer3,
            CodeIDECSharpComponent instance)
        {
            // MoveNext true gives 1 * -5 + 383 = 378 and false gives 0 * -5 + 383 = 383. One
            // expression therefore chooses between the step for another pair and the step after
            // the sequence is exhausted.
            int num4 = ((xmlPairEnumerator.MoveNext()) ? 1 : 0) * -5 + 383;
            // Only state is written here. The enumerator's new position is kept because it is
            // passed by reference, so the caller's stored enumerator is the one that moved.
            state = num4;
        }

        /// <summary>
        /// Unconditional step that passes control straight to state 382 without touching any of the
        /// shared locals.
        /// </summary>
        private static void TokenPrimaryIgnoreCase(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref string occurrence,
            ref Exception outer,
            ref object obj,
            ref bool error,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> item,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> otherItems,
            ref string unescapedMimeType,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator itemEnumerator,
            ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool asBool,
            ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool asBool2,
            ref DefaultInterpolatedStringHandler builder1,
            ref string type,
            ref int x,
            ref string text0,
            ref string text1,
            ref string referencePath,
            ref string wholeFileTypeName,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string lowerInvariant,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7,
            ref string requestKey,
            ref int num,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text2,
            ref int num2,
            ref DefaultInterpolatedStringHandler builder10,
            ref string exportPath,
            ref int num3,
            ref List<string> lines,
            ref List<string> list,
            ref string[] parts,
            ref int partIndex,
            ref string empty,
            ref string text3,
            ref string text4,
            ref string contents,
            ref (int Line, int Character) position,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text5,
            ref string xmlFilePath,
            ref XDocument xmlDocument,
            ref IEnumerator<string> xmlFileEnumerator,
            ref string xmlPath,
            ref string xmlDir,
            ref IEnumerator<(string xmlPath, string xmlDir)> xmlPairEnumerator,
            ref (string xmlPath, string xmlDir) tuple,
            ref string assemblyDir,
            ref Exception e,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errors,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo methodInfo,
            ref Exception outer3,
            CodeIDECSharpComponent instance)
        {
            // No condition is evaluated, so this step always continues at 382.
            state = 382;
        }

        /// <summary>
        /// Closes one group of using lines by storing them as a single string in usings. It then
        /// advances usingEnumerator and chooses the next step from whether another entry remains.
        /// </summary>
        private static string PrimaryGroupSidParentIndex(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref ReflectedTypeCreateMethodBody refType,
            ref object atts,
            ref string filePath,
            ref HashSet<string> scannedUsingFilePaths,
            ref List<string> usings,
            ref List<string>.Enumerator usingEnumerator,
            ref List<string> lines,
            ref List<string> usingLines,
            ref string[] fileLines,
            ref int lineNum,
            ref string lineContent,
            ref string trimmedLine,
            ref List<string>.Enumerator usingFileEnumerator,
            ref string usingFilePath,
            ref List<string> usingFileUsings,
            ref List<string> result,
            ref string text,
            ref string type,
            ref string typeNamespace,
            ref List<string> foundUsingsForReference,
            string entityTypeName)
        {
            // string.Join puts Environment.NewLine between entries but not after the last, so two
            // using lines become one string with a single newline between them. An empty
            // usingLines adds an empty string to usings rather than nothing.
            usings.Add(string.Join(Environment.NewLine, usingLines));
            // Another entry gives 1 * -16 + 278 = 262, and an exhausted enumerator gives 278.
            // usingEnumerator is a struct enumerator held by reference, so this MoveNext advances
            // the caller's stored copy rather than a local duplicate.
            int num = ((usingEnumerator.MoveNext()) ? 1 : 0) * -16 + 278;
            state = num;
            // default yields null for string. This step's effect is the entry added to usings and
            // the new state.
            return default;
        }

        /// <summary>
        /// Terminal step that returns false and sets exitKind to 0.
        /// </summary>
        private static bool DateTimeRawInfoGetAbbreviatedDayName(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref string errors,
            ref string result,
            ref string s,
            ref bool isComment,
            ref string workingNamespace,
            ref object obj,
            CodeIDECSharpComponent instance,
            string sPath)
        {
            // false is the only value this step hands back.
            bool result2 = false;
            // The other terminal steps in this file write 3, 4 and 5, so code reading exitKind can
            // tell this exit apart from them.
            exitKind = 0;
            // state is not assigned before returning, so it keeps the value it had on entry.
            return result2;
        }

        /// <summary>
        /// Picks between two adjacent states from whether the component's
        /// GetValueKindInternalObjectPositionE member is set. Only a null check is made; nothing is
        /// read from the member.
        /// </summary>
        private static void getBufferWidthLdindI(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref object retVal,
            ref object[] arguments,
            ref object[] argumentsCopy,
            ref int index,
            ref int num,
            ref object o,
            ref Type type,
            ref object obj,
            ref MethodInfo methodInfo,
            ref object[] parameters,
            ref MethodInfo methodInfo2,
            ref object obj2,
            ref Type type2,
            ref object obj3,
            ref MethodInfo methodInfo3,
            ref object[] array,
            ref object[] values,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs,
            ref int num2,
            ref int num3,
            ref GH_ParamAccess paramAccess,
            ref TargetInvocationException outer,
            ref Exception outer3,
            CodeIDECSharpComponent instance,
            IGH_DataAccess dataAccess)
        {
            // Non-null gives 1 * 1 + 206 = 207, and null gives 206.
            int num4 = ((instance.GetValueKindInternalObjectPositionE != null) ? 1 : 0) * 1 + 206;
            // EnumAssembliesFlagsDependentAssembly also leads to 206, there when
            // OtherPunctuationSymLanguageVendor is null, so two different checks can reach the
            // same next step.
            state = num4;
        }

        /// <summary>
        /// Takes the current (xmlPath, xmlDir) pair, resolves a directory from it through
        /// setObjectAceTypeAssemblyHash, and branches on whether that call returned null.
        /// </summary>
        private static void FormatSignatureUIPermission(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref string occurrence,
            ref Exception outer,
            ref object obj,
            ref bool error,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> item,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> otherItems,
            ref string unescapedMimeType,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator itemEnumerator,
            ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool asBool,
            ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool asBool2,
            ref DefaultInterpolatedStringHandler builder1,
            ref string type,
            ref int x,
            ref string text0,
            ref string text1,
            ref string referencePath,
            ref string wholeFileTypeName,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string lowerInvariant,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7,
            ref string requestKey,
            ref int num,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text2,
            ref int num2,
            ref DefaultInterpolatedStringHandler builder10,
            ref string exportPath,
            ref int num3,
            ref List<string> lines,
            ref List<string> list,
            ref string[] parts,
            ref int partIndex,
            ref string empty,
            ref string text3,
            ref string text4,
            ref string contents,
            ref (int Line, int Character) position,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text5,
            ref string xmlFilePath,
            ref XDocument xmlDocument,
            ref IEnumerator<string> xmlFileEnumerator,
            ref string xmlPath,
            ref string xmlDir,
            ref IEnumerator<(string xmlPath, string xmlDir)> xmlPairEnumerator,
            ref (string xmlPath, string xmlDir) tuple,
            ref string assemblyDir,
            ref Exception e,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errors,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo methodInfo,
            ref Exception outer3,
            CodeIDECSharpComponent instance)
        {
            (string, string) current = xmlPairEnumerator.Current;
            // Storing the pair in the shared tuple keeps both strings available to other steps
            // after the enumerator advances. Tuples are value types, so this is a copy of the
            // element.
            tuple = current;
            // Item1 is the xmlPath element and Item2 the xmlDir element, passed in that order.
            string dir = src.tickNowAlgorithmType.getIsBitProcessMarkSequencePoint.setObjectAceTypeAssemblyHash(tuple.Item1, tuple.Item2);
            // The result goes into the shared assemblyDir slot so that it outlives this step.
            assemblyDir = dir;
            // null gives 1 * 2 + 379 = 381. Any non-null string, including an empty one, gives
            // 379.
            int num4 = ((assemblyDir == null) ? 1 : 0) * 2 + 379;
            // Only the null test chooses the branch; this step does not check whether the
            // directory exists.
            state = num4;
        }

        /// <summary>
        /// Resets the shared requestKey to a zero-length string and num to 0, then moves to state
        /// 341.
        /// </summary>
        private static void setOffsetHighCreateLocalDataStore(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref string occurrence,
            ref Exception outer,
            ref object obj,
            ref bool error,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> item,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> otherItems,
            ref string unescapedMimeType,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator itemEnumerator,
            ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool asBool,
            ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool asBool2,
            ref DefaultInterpolatedStringHandler builder1,
            ref string type,
            ref int x,
            ref string text0,
            ref string text1,
            ref string referencePath,
            ref string wholeFileTypeName,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string lowerInvariant,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7,
            ref string requestKey,
            ref int num,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text2,
            ref int num2,
            ref DefaultInterpolatedStringHandler builder10,
            ref string exportPath,
            ref int num3,
            ref List<string> lines,
            ref List<string> list,
            ref string[] parts,
            ref int partIndex,
            ref string empty,
            ref string text3,
            ref string text4,
            ref string contents,
            ref (int Line, int Character) position,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text5,
            ref string xmlFilePath,
            ref XDocument xmlDocument,
            ref IEnumerator<string> xmlFileEnumerator,
            ref string xmlPath,
            ref string xmlDir,
            ref IEnumerator<(string xmlPath, string xmlDir)> xmlPairEnumerator,
            ref (string xmlPath, string xmlDir) tuple,
            ref string assemblyDir,
            ref Exception e,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errors,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo methodInfo,
            ref Exception outer3,
            CodeIDECSharpComponent instance)
        {
            // A zero-length char array is the source for the empty string built below.
            char[] value = new char[0];
            object boxed = value;
            // The same array is also kept, boxed as object, in the shared obj slot, replacing
            // whatever that slot held.
            obj = boxed;
            // new string over a zero-length array produces a string of length 0, not null.
            string param = new string(value);
            requestKey = param;
            // num restarts at 0 together with requestKey, so both begin from a known value before
            // the next step.
            num = 0;
            // Unconditional: control goes to 341 whatever the inputs were.
            state = 341;
        }

        /// <summary>
        /// Records the file location of the assembly that defines Rhino.Geometry.Curve in
        /// assemblyLocation and moves on to state 77.
        /// </summary>
        private static void getSizesetNumberDecimalDigits(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref string occurrence,
            ref object o,
            ref string unescapedMimeType,
            ref string text0,
            ref CancellationToken cancellationToken,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
            ref KeyValuePair<string, string> keyValuePair,
            ref string x,
            ref string assemblyLocation,
            ref string metadataFolderPath,
            ref string type,
            ref DefaultInterpolatedStringHandler builder,
            CodeIDECSharpComponent instance)
        {
            // Assembly.Location is the path of the loaded assembly file. It is an empty string,
            // not null, when the assembly was loaded from bytes rather than from a file.
            string assemblies = typeof(Rhino.Geometry.Curve).Assembly.Location;
            // Writing to the ref slot is what makes the path visible outside this step; the local
            // is discarded on return.
            assemblyLocation = assemblies;
            state = 77;
        }

        /// <summary>
        /// Chooses the next state from the shared hasNext flag. This step reads the flag but does
        /// not advance classEnumerator itself.
        /// </summary>
        private static bool IsLongGetStringAndRelease(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref object o,
            ref CancellationToken cancellationToken,
            ref SyntaxTree syntaxTree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel semanticModel,
            ref INamedTypeSymbol classSymbol,
            ref bool loopFlag,
            ref bool hasNext,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
            ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol baseType,
            ref INamedTypeSymbol baseType2,
            ref bool baseClassFound,
            ref Exception outer,
            ref string s,
            string filePath)
        {
            // true gives 1 * 1 + 153 = 154, and false gives 153.
            int num = ((hasNext) ? 1 : 0) * 1 + 153;
            state = num;
            // default for bool is false. The outcome of this step is the new state, not the
            // returned value.
            return default;
        }

        /// <summary>
        /// Filters the component's ANSICodePageNumDatesep list into two new lists, sets
        /// unescapedMimeType to an empty string, and starts enumerating the first list.
        /// </summary>
        private static void GetResourceDataInteractive(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref string occurrence,
            ref Exception outer,
            ref object obj,
            ref bool error,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> item,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> otherItems,
            ref string unescapedMimeType,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator itemEnumerator,
            ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool asBool,
            ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool asBool2,
            ref DefaultInterpolatedStringHandler builder1,
            ref string type,
            ref int x,
            ref string text0,
            ref string text1,
            ref string referencePath,
            ref string wholeFileTypeName,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string lowerInvariant,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7,
            ref string requestKey,
            ref int num,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text2,
            ref int num2,
            ref DefaultInterpolatedStringHandler builder10,
            ref string exportPath,
            ref int num3,
            ref List<string> lines,
            ref List<string> list,
            ref string[] parts,
            ref int partIndex,
            ref string empty,
            ref string text3,
            ref string text4,
            ref string contents,
            ref (int Line, int Character) position,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text5,
            ref string xmlFilePath,
            ref XDocument xmlDocument,
            ref IEnumerator<string> xmlFileEnumerator,
            ref string xmlPath,
            ref string xmlDir,
            ref IEnumerator<(string xmlPath, string xmlDir)> xmlPairEnumerator,
            ref (string xmlPath, string xmlDir) tuple,
            ref string assemblyDir,
            ref Exception e,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errors,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo methodInfo,
            ref Exception outer3,
            CodeIDECSharpComponent instance)
        {
            // FindAll returns a new list of every element the predicate accepts, or an empty list
            // if none match. The predicate delegate is created on first use and cached in a static
            // field, so later runs reuse one delegate instead of allocating a new one.
            List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> productSize = instance.ANSICodePageNumDatesep.FindAll(CodeIDECSharpComponent.RawSecurityDescriptorsetPosition.RegisterSoapActionForMethodBaseKeyChar ?? (CodeIDECSharpComponent.RawSecurityDescriptorsetPosition.RegisterSoapActionForMethodBaseKeyChar = new Predicate<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>(CodeIDECSharpComponent.RawSecurityDescriptorsetPosition.BaseCodePageEncodinggetOperations.SystemDefaultCharSizeMetadataSectionKeyInfoElement)));
            // item is a separate List instance, so adding to or removing from it does not change
            // ANSICodePageNumDatesep.
            item = productSize;
            // This is a second filter over the same source list with a different cached predicate.
            // The two predicates are independent delegates, so the code here does not by itself
            // make the two lists complementary.
            List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> otherList = instance.ANSICodePageNumDatesep.FindAll(CodeIDECSharpComponent.RawSecurityDescriptorsetPosition.SerializationEventsCacheSmuggledMethodReturnMessage ?? (CodeIDECSharpComponent.RawSecurityDescriptorsetPosition.SerializationEventsCacheSmuggledMethodReturnMessage = new Predicate<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>(CodeIDECSharpComponent.RawSecurityDescriptorsetPosition.BaseCodePageEncodinggetOperations.AddAssemblyEvidenceUseAttribute)));
            otherItems = otherList;
            // As in setOffsetHighCreateLocalDataStore, a zero-length char array supplies an empty
            // string and is itself kept boxed in obj.
            char[] value = new char[0];
            object boxed = value;
            obj = boxed;
            string value2 = new string(value);
            // unescapedMimeType starts as a length-0 string rather than null before the walk over
            // item begins.
            unescapedMimeType = value2;
            // List<T>.Enumerator is a struct, so storing it in the ref slot makes the shared copy
            // the one that later MoveNext calls advance. Adding or removing elements of item
            // afterwards makes the next MoveNext throw InvalidOperationException.
            List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator enumerator = item.GetEnumerator();
            itemEnumerator = enumerator;
            // Unconditional move to 304 once both lists and the enumerator are ready.
            state = 304;
        }

        /// <summary>
        /// Terminal step that disposes usingFileEnumerator and returns with exit code 4.
        /// </summary>
        private static string EventDispatcherPreferFairness(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref ReflectedTypeCreateMethodBody refType,
            ref object atts,
            ref string filePath,
            ref HashSet<string> scannedUsingFilePaths,
            ref List<string> usings,
            ref List<string>.Enumerator usingEnumerator,
            ref List<string> lines,
            ref List<string> usingLines,
            ref string[] fileLines,
            ref int lineNum,
            ref string lineContent,
            ref string trimmedLine,
            ref List<string>.Enumerator usingFileEnumerator,
            ref string usingFilePath,
            ref List<string> usingFileUsings,
            ref List<string> result,
            ref string text,
            ref string type,
            ref string typeNamespace,
            ref List<string> foundUsingsForReference,
            string entityTypeName)
        {
            // The enumerator is disposed before the exit code is set, so the cleanup happens on
            // this path before control returns.
            usingFileEnumerator.Dispose();
            // exitKind 4 distinguishes this exit from the other terminal steps; state is left as
            // it was.
            exitKind = 4;
            // default is null for string, so no text result comes out of this path.
            return default;
        }

        /// <summary>
        /// Reads the current assembly string from assemblyEnumerator and branches on
        /// hashmap.DNMAdjustGroups, called with occurrence and that string.
        /// </summary>
        private static bool getThreeLetterISOLanguageNameSupportsDynamicPartitions(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref string occurrence,
            ref object obj,
            ref HashSet<string> set,
            ref src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL hashmap,
            ref IEnumerator<string> assemblyEnumerator,
            ref string assemblyEqualized,
            ref string text,
            ref bool contains,
            CodeIDECSharpComponent instance)
        {
            // For IEnumerator<T>, Current is defined only after a MoveNext that returned true.
            string current = assemblyEnumerator.Current;
            // The string is kept in the shared slot so the step chosen below sees the same value.
            assemblyEqualized = current;
            // true gives 1 * 2 + 424 = 426, and false gives 424. These two states are two apart,
            // unlike the adjacent pairs chosen in several other steps.
            int num = ((hashmap.DNMAdjustGroups(occurrence, assemblyEqualized)) ? 1 : 0) * 2 + 424;
            state = num;
            // Returns false by default; the result of the branch travels through state.
            return default;
        }

        /// <summary>
        /// Loop test over parts by index. It compares partIndex with parts.Length and chooses
        /// between the in-range step and the end step.
        /// </summary>
        private static void SymLanguageVendoraction(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref string occurrence,
            ref Exception outer,
            ref object obj,
            ref bool error,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> item,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> otherItems,
            ref string unescapedMimeType,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator itemEnumerator,
            ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool asBool,
            ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool asBool2,
            ref DefaultInterpolatedStringHandler builder1,
            ref string type,
            ref int x,
            ref string text0,
            ref string text1,
            ref string referencePath,
            ref string wholeFileTypeName,
            ref DefaultInterpolatedStringHandler builder2,
            ref DefaultInterpolatedStringHandler builder3,
            ref DefaultInterpolatedStringHandler builder4,
            ref string lowerInvariant,
            ref DefaultInterpolatedStringHandler builder5,
            ref DefaultInterpolatedStringHandler builder6,
            ref DefaultInterpolatedStringHandler builder7,
            ref string requestKey,
            ref int num,
            ref GH_ParamAccess access,
            ref DefaultInterpolatedStringHandler builder8,
            ref DefaultInterpolatedStringHandler builder9,
            ref string text2,
            ref int num2,
            ref DefaultInterpolatedStringHandler builder10,
            ref string exportPath,
            ref int num3,
            ref List<string> lines,
            ref List<string> list,
            ref string[] parts,
            ref int partIndex,
            ref string empty,
            ref string text3,
            ref string text4,
            ref string contents,
            ref (int Line, int Character) position,
            ref DefaultInterpolatedStringHandler builder11,
            ref string text5,
            ref string xmlFilePath,
            ref XDocument xmlDocument,
            ref IEnumerator<string> xmlFileEnumerator,
            ref string xmlPath,
            ref string xmlDir,
            ref IEnumerator<(string xmlPath, string xmlDir)> xmlPairEnumerator,
            ref (string xmlPath, string xmlDir) tuple,
            ref string assemblyDir,
            ref Exception e,
            ref ScriptOptions scriptOptions,
            ref Script<object> script,
            ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics,
            ref string errors,
            ref CancellationToken cancellationToken,
            ref ScriptState<object> scriptState,
            ref MethodInfo methodInfo,
            ref Exception outer3,
            CodeIDECSharpComponent instance)
        {
            // partIndex < Length gives 1 * -7 + 361 = 354, so 354 handles an in-range index and
            // 361 the end. With an empty parts array and partIndex 0 the test is false, and
            // control goes straight to 361. parts must not be null, or reading Length throws
            // NullReferenceException.
            int num4 = ((partIndex < parts.Length) ? 1 : 0) * -7 + 361;
            state = num4;
        }

        /// <summary>
        /// Handles a caught TargetInvocationException by keeping it in outer2 and branching on
        /// whether it wraps an inner exception.
        /// </summary>
        private static void getEndOffsetSetOwner(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref object retVal,
            ref object[] arguments,
            ref object[] argumentsCopy,
            ref int index,
            ref int num,
            ref object o,
            ref Type type,
            ref object obj,
            ref MethodInfo methodInfo,
            ref object[] parameters,
            ref MethodInfo methodInfo2,
            ref object obj2,
            ref Type type2,
            ref object obj3,
            ref MethodInfo methodInfo3,
            ref object[] array,
            ref object[] values,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs,
            ref int num2,
            ref int num3,
            ref GH_ParamAccess paramAccess,
            ref TargetInvocationException outer2,
            ref Exception outer3,
            CodeIDECSharpComponent instance,
            IGH_DataAccess dataAccess)
        {
            // The explicit cast throws InvalidCastException if caught is any other exception type.
            // It yields null if caught is null, after which reading InnerException below throws
            // NullReferenceException.
            TargetInvocationException result = (TargetInvocationException)caught;
            // Storing the exception in the shared slot keeps it available after this step returns.
            outer2 = result;
            // A null InnerException gives 1 * 1 + 218 = 219, and a wrapped exception gives 218.
            // Reflection's MethodBase.Invoke wraps an exception thrown by the invoked method in
            // TargetInvocationException, so InnerException is normally that method's own
            // exception.
            int num4 = ((outer2.InnerException == null) ? 1 : 0) * 1 + 218;
            state = num4;
        }

        /// <summary>
        /// Terminal step that disposes assemblyEnumerator and returns with exit code 3.
        /// </summary>
        private static bool getIsRetvalIdManager(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref string occurrence,
            ref object obj,
            ref HashSet<string> set,
            ref src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL hashmap,
            ref IEnumerator<string> assemblyEnumerator,
            ref string assemblyEqualized,
            ref string text,
            ref bool contains,
            CodeIDECSharpComponent instance)
        {
            // Disposing lets the underlying sequence run its cleanup, for example the finally
            // blocks of an iterator method, before the exit code is set.
            assemblyEnumerator.Dispose();
            // exitKind 3; state and resumeState are left unchanged.
            exitKind = 3;
            // Returns false by default; the caller learns the outcome from exitKind.
            return default;
        }

        /// <summary>
        /// Checks whether xmlFilePath is already in the paths list and chooses between two adjacent
        /// states from the answer.
        /// </summary>
        private static List<string> GetXmlElementForInteropTypeActivateInstance(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref List<string> paths,
            ref object o,
            ref CancellationToken cancellationToken,
            ref XDocument xmlDocument,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
            ref KeyValuePair<string, string> keyValuePair,
            ref string xmlFilePath,
            ref string xmlFileContent,
            ref DefaultInterpolatedStringHandler builder,
            ref IEnumerator<(string xmlPath, string xmlDir)> xmlPairEnumerator,
            ref (string xmlPath, string xmlDir) tuple,
            ref string assemblyDir,
            ref Exception e,
            string assemblyPath,
            CodeIDECSharpComponent instance)
        {
            // List<string>.Contains scans linearly with ordinal, case-sensitive string equality,
            // so paths that differ only in letter case or separator style count as different.
            // Already present gives 1 * 1 + 110 = 111, and absent gives 110.
            int num = ((paths.Contains(xmlFilePath)) ? 1 : 0) * 1 + 110;
            state = num;
            // default is null for List<string>; the result of this step is the new state.
            return default;
        }

        /// <summary>
        /// Terminal step that sets exitKind to 5 and records 129 in resumeState before returning.
        /// </summary>
        private static List<string> StructuralComparerFileHashAlgorithm(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref List<string> assemblyPaths,
            ref object o,
            ref CancellationToken cancellationToken,
            ref XDocument xmlDocument,
            ref IEnumerator<KeyValuePair<string, string>> pairEnumerator,
            ref KeyValuePair<string, string> keyValuePair,
            ref string xmlFilePath,
            ref string xmlFileContent,
            ref DefaultInterpolatedStringHandler builder,
            ref IEnumerator<(string xmlPath, string xmlDir)> xmlPairEnumerator,
            ref (string xmlPath, string xmlDir) tuple,
            ref string assemblyDir,
            ref Exception e,
            string assemblyPath,
            CodeIDECSharpComponent instance)
        {
            // Exit code 5 is the only exit in this file paired with a resumeState, so code reading
            // exitKind 5 also finds a step number waiting in resumeState.
            exitKind = 5;
            // 129 is stored, not jumped to: state itself is left unchanged here.
            resumeState = 129;
            // Returns null; the exit code and the resume point are this step's results.
            return default;
        }

        /// <summary>
        /// Branches on whether the component's OtherPunctuationSymLanguageVendor member is null,
        /// picking one of two adjacent states.
        /// </summary>
        private static void EnumAssembliesFlagsDependentAssembly(
            ref int state,
            ref int exitKind,
            ref int resumeState,
            Exception caught,
            ref object retVal,
            ref object[] arguments,
            ref object[] argumentsCopy,
            ref int index,
            ref int num,
            ref object o,
            ref Type type,
            ref object obj,
            ref MethodInfo methodInfo,
            ref object[] parameters,
            ref MethodInfo methodInfo2,
            ref object obj2,
            ref Type type2,
            ref object obj3,
            ref MethodInfo methodInfo3,
            ref object[] array,
            ref object[] values,
            ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputs,
            ref int num2,
            ref int num3,
            ref GH_ParamAccess paramAccess,
            ref TargetInvocationException outer2,
            ref Exception outer3,
            CodeIDECSharpComponent instance,
            IGH_DataAccess dataAccess)
        {
            // null gives 1 * 1 + 205 = 206, and non-null gives 205. This is the opposite order
            // from getBufferWidthLdindI, where the non-null case takes the higher number.
            int num4 = ((instance.OtherPunctuationSymLanguageVendor == null) ? 1 : 0) * 1 + 205;
            state = num4;
        }
    }
}

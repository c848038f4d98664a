/*
 * Holds individual steps of the C# script component's work, each a static method that takes the
 * shared working variables by reference, does one small piece of work and records where control
 * goes next. Most steps write a step number into nextBlock, and conditional ones compute it as a
 * 0-or-1 flag times an offset plus a base. Steps that finish a stage set state and exitBlock
 * instead. The work shown includes checking a file during Read, preparing script files, matching
 * file extensions and collecting references. It also includes compiling the script with Roslyn,
 * running it and keeping its return value, and inspecting parameter defaults and base types.
 * ReadThroughBase is the only instance helper, and it passes deserialization on to the base class.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GH_IO;
using GH_IO.Serialization;
using NuGet.Configuration;
using NuGet.Frameworks;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Rhino;
using GhostWriter.Properties;
using GhostWriter.src;
using Grasshopper;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Step run while the component is being read: it branches on whether the file path held in
        /// RequestMinimumTimeZoneInfoResult exists on disk. The other by-ref arguments and the
        /// reader pass through untouched, and the decision reaches the caller only through
        /// nextBlock.
        /// </summary>
        private static bool RunningFirstTimeEndChildrenCallback(ref Int32 nextBlock, ref Int32 state, ref Int32 exitBlock, Exception caught, ref Object value, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errorText, ref Boolean flag, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            Int32 fileMissing;

            // File.Exists does not throw; it returns false for a null or invalid path or one the
            // process may not access, so all of those take the same branch as a missing file.
            if (File.Exists(component.RequestMinimumTimeZoneInfoResult))
            {
                fileMissing = 0;
            }
            else
            {
                fileMissing = 1;
            }

            // The flag selects between two adjacent steps: an existing file gives 0 * 1 + 404 =
            // 404 and a missing one gives 1 * 1 + 404 = 405.
            Int32 nextValue = fileMissing * 1 + 404;
            nextBlock = nextValue;

            // The Boolean result is always false here; callers must read nextBlock, not this
            // value, to learn the outcome.
            Boolean result = false;
            return result;
        }



        /// <summary>
        /// Terminal step of a routine that builds a list of strings from an XML document and
        /// key/value entries. It makes no decision of its own and touches none of the collections
        /// it receives.
        /// </summary>
        private static List<String> IsDBNullEVENTACTIVITYCTRLCREATESETID(ref Int32 nextBlock, ref Int32 state, ref Int32 exitBlock, Exception caught, ref List<String> result, ref Object value, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<String, String>> entryEnumerator, ref KeyValuePair<String, String> entry, ref String text1, ref String text2, ref DefaultInterpolatedStringHandler builder1, ref IEnumerator<(String, String)> pairEnumerator, ref (String, String) pair, ref String text3, ref Exception error, String source, CodeIDECSharpComponent component)
        {
            // Setting state to 4 and exitBlock to 131 records that this stage is done and which
            // step comes after it. The two assignments belong together, and the routine would end
            // in the wrong place if only one were changed.
            state = 4;


            exitBlock = 131;

            // Hands back a null list; any list meant for the caller has to be carried in the
            // by-ref result argument, not in this return value.
            List<String> returnValue = default(List<String>);
            return returnValue;
        }

        /// <summary>
        /// Same closing pattern as the list-building step above, for a routine working on text
        /// fragments and key/value entries: it sets state to 4 and points exitBlock at 87 without
        /// reading any other argument.
        /// </summary>
        private static void PermissionSetAttributeWebpage(ref Int32 nextBlock, ref Int32 state, ref Int32 exitBlock, Exception caught, ref String text1, ref Object value, ref String text2, ref String text3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<String, String>> entryEnumerator, ref KeyValuePair<String, String> entry, ref String text4, ref String text5, ref String text6, ref String text7, ref DefaultInterpolatedStringHandler builder1, CodeIDECSharpComponent component)
        {
            state = 4;

            exitBlock = 87;
        }


        /// <summary>
        /// Tests whether fileName's extension appears in the extensions set, storing the extension
        /// in the shared extension variable so later steps can reuse it.
        /// </summary>
        private static Boolean MessageTokenVirtualizationEnabled(ref Int32 nextBlock, ref Int32 state, ref Int32 exitBlock, Exception caught, ref String text, ref Object value, ref HashSet<String> extensions, ref Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping mapping, ref IEnumerator<String> fileEnumerator, ref String fileName, ref String extension, ref Boolean flag, CodeIDECSharpComponent component)
        {
            // Path.GetExtension keeps the leading dot, so the set must hold entries in the same
            // dotted form for a match; a null fileName yields a null extension.
            var fileExtension = Path.GetExtension(fileName);
            extension = fileExtension;

            var isKnown = 0;
            // Whether matching ignores case depends on the comparer the set was created with. A
            // null set throws here, so the set must be built before this step runs.
            if (extensions.Contains(extension)) isKnown = 1;

            // Known extension: 1 * 1 + 425 = 426; unknown: 0 * 1 + 425 = 425.
            Int32 nextValue = isKnown * 1 + 425;
            nextBlock = nextValue;

            // The returned Boolean is always false; the match result lives only in nextBlock.
            Boolean result = default(Boolean);
            return result;
        }


        /// <summary>
        /// Unconditional step that asks the component to make sure its script files are in place
        /// before continuing at 297. Because EnsureScriptFiles runs first, any exception it throws
        /// stops the sequence before nextBlock is updated.
        /// </summary>
        private static void setAppendSignalAndWait(ref Int32 nextBlock, ref Int32 state, ref Int32 exitBlock, Exception caught, ref String text, ref Exception error, ref Object value, ref Boolean flag, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> items, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameterItems, ref String name, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator itemEnumerator, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper current, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper previous, ref DefaultInterpolatedStringHandler builder1, ref String text2, ref Int32 index, ref String text3, ref String text4, ref String text5, ref String text6, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref String text7, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref String text8, ref Int32 count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref String text9, ref Int32 number, ref DefaultInterpolatedStringHandler builder10, ref String text10, ref Int32 position, ref List<String> lines, ref List<String> parts, ref String[] fragments, ref Int32 fragmentIndex, ref String text11, ref String text12, ref String text13, ref String text14, ref (Int32, Int32) range, ref DefaultInterpolatedStringHandler builder11, ref String text15, ref String text16, ref XDocument document, ref IEnumerator<String> stringEnumerator, ref String entry, ref String reference, ref IEnumerator<(String, String)> pairEnumerator, ref (String, String) pair, ref String text17, ref Exception scriptError, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errorText, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            component.EnsureScriptFiles();

            nextBlock = 297;
        }


        /// <summary>
        /// Only marks the shared state as 1 and leaves nextBlock as it was, so the next step chosen
        /// is whatever was recorded before this call.
        /// </summary>
        private static void setInheritedObjectAceTypegetIsNetFxLegacySecurityPolicy(ref Int32 nextBlock, ref Int32 state, ref Int32 exitBlock, Exception caught, ref String text, ref Exception error, ref Object value, ref Boolean flag, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> items, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameterItems, ref String name, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator itemEnumerator, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper current, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper previous, ref DefaultInterpolatedStringHandler builder1, ref String text2, ref Int32 index, ref String text3, ref String text4, ref String text5, ref String text6, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref String text7, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref String text8, ref Int32 count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref String text9, ref Int32 number, ref DefaultInterpolatedStringHandler builder10, ref String text10, ref Int32 position, ref List<String> lines, ref List<String> parts, ref String[] fragments, ref Int32 fragmentIndex, ref String text11, ref String text12, ref String text13, ref String text14, ref (Int32, Int32) range, ref DefaultInterpolatedStringHandler builder11, ref String text15, ref String text16, ref XDocument document, ref IEnumerator<String> stringEnumerator, ref String entry, ref String reference, ref IEnumerator<(String, String)> pairEnumerator, ref (String, String) pair, ref String text17, ref Exception scriptError, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errorText, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            state = 1;
        }


        /// <summary>
        /// Part of a base-type check over class declarations found in the source syntax tree. It
        /// branches on whether the base type reached so far, currentBase, exists.
        /// </summary>
        private static Boolean NoGCInProgressProgID(ref Int32 nextBlock, ref Int32 state, ref Int32 exitBlock, Exception caught, ref Object value, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref Boolean found, ref Boolean matched, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref Boolean derives, ref Exception error, ref String text, String source)
        {
            Int32 hasBase;
            // A null currentBase means the walk up the inheritance chain has run out of base types
            // without the branch below being taken.
            if (currentBase == null)
            {
                hasBase = 0;
            }
            else
            {
                hasBase = 1;
            }

            // The negative multiplier sends the non-null case backwards: a base type gives 1 * -5
            // + 142 = 137, no base type gives 0 * -5 + 142 = 142. Moving backwards lets the walk
            // repeat for the next level of the hierarchy.
            Int32 nextValue = hasBase * -5 + 142;
            nextBlock = nextValue;

            Boolean result = default(Boolean);
            return result;
        }



        /// <summary>
        /// Appends the current item to the collected list and continues at 285. This step belongs
        /// to a routine that gathers lines under the given root, with a seen set alongside for
        /// tracking.
        /// </summary>
        private static String getIsNestedPrivateHostSecurityManagerOptions(ref Int32 nextBlock, ref Int32 state, ref Int32 exitBlock, Exception caught, ref SEPUnksetCodeBase codeBase, ref Object value, ref String text1, ref HashSet<String> seen, ref List<String> lines, ref List<String>.Enumerator lineEnumerator, ref List<String> list2, ref List<String> list3, ref String[] parts, ref Int32 index, ref String text2, ref String text3, ref List<String>.Enumerator enumerator2, ref String text4, ref List<String> collected, ref List<String> list5, ref String item, ref String text5, ref String text6, ref List<String> result, String root)
        {
            // List.Add keeps duplicates and order, so any de-duplication has to happen before this
            // step. A null collected list would throw here.
            collected.Add(item);

            nextBlock = 285;

            // The string return is always null; the gathered lines are exposed through the by-ref
            // collections.
            String returnValue = default(String);
            return returnValue;
        }


        /// <summary>
        /// Checks whether an enumerator over the key/value entries was obtained before iteration
        /// starts.
        /// </summary>
        private static List<String> HexIntPtrTypeMLangCodePageEncoding(ref Int32 nextBlock, ref Int32 state, ref Int32 exitBlock, Exception caught, ref List<String> result, ref Object value, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<String, String>> entryEnumerator, ref KeyValuePair<String, String> entry, ref String text1, ref String text2, ref DefaultInterpolatedStringHandler builder1, ref IEnumerator<(String, String)> pairEnumerator, ref (String, String) pair, ref String text3, ref Exception error, String source, CodeIDECSharpComponent component)
        {
            Int32 isMissing;
            // Testing for non-null rather than calling MoveNext avoids a NullReferenceException
            // when no entries were supplied.
            if (entryEnumerator != null)
            {
                isMissing = 0;
            }
            else
            {
                isMissing = 1;
            }

            // Present enumerator: 0 * 1 + 116 = 116; absent: 1 * 1 + 116 = 117, which lets the
            // step sequence skip the entry loop.
            Int32 nextValue = isMissing * 1 + 116;
            nextBlock = nextValue;

            List<String> returnValue = default(List<String>);
            return returnValue;
        }


        /// <summary>
        /// Compile-only step: it builds a script from the component's source text and reference set
        /// and asks Roslyn for a Compilation. The script is not run here; the run step further down
        /// reuses the script object stored in the shared script variable.
        /// </summary>
        private static void GetSourceLineInfoDelegateReset(ref Int32 nextBlock, ref Int32 state, ref Int32 exitBlock, Exception caught, ref String text, ref Exception error, ref Object value, ref Boolean flag, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> items, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameterItems, ref String name, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator itemEnumerator, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper current, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper previous, ref DefaultInterpolatedStringHandler builder1, ref String text2, ref Int32 index, ref String text3, ref String text4, ref String text5, ref String text6, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref String text7, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref String text8, ref Int32 count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref String text9, ref Int32 number, ref DefaultInterpolatedStringHandler builder10, ref String text10, ref Int32 position, ref List<String> lines, ref List<String> parts, ref String[] fragments, ref Int32 fragmentIndex, ref String text11, ref String text12, ref String text13, ref String text14, ref (Int32, Int32) range, ref DefaultInterpolatedStringHandler builder11, ref String text15, ref String text16, ref XDocument document, ref IEnumerator<String> stringEnumerator, ref String entry, ref String reference, ref IEnumerator<(String, String)> pairEnumerator, ref (String, String) pair, ref String text17, ref Exception scriptError, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errorText, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // ScriptOptions is immutable and WithReferences returns new options with the reference
            // list replaced, not extended, so every assembly the script needs must already be in
            // IsInvalidTimeDriveType.
            options = ScriptOptions.Default.WithReferences(component.IsInvalidTimeDriveType);
            // CSharpScript.Create only parses and prepares; errors in the source do not surface
            // until a compilation or run is requested.
            script = CSharpScript.Create<Object>(component.ThreadPoolChunkNumber, options);
            compilation = script.GetCompilation();
            // Diagnostics are produced by the component's own method from the compilation, and
            // GetResponseMaxTokenInfoClass turns them into the error text.
            diagnostics = component.ProbeForSufficientStackLdarg(compilation);
            errorText = component.GetResponseMaxTokenInfoClass(diagnostics);

            // An empty or null error text means no errors, giving 1 * 1 + 390 = 391. Any error
            // text gives 390, so the run step is reached only when compilation reported nothing.
            Int32 noErrors = String.IsNullOrEmpty(errorText) ? 1 : 0;
            nextBlock = noErrors * 1 + 390;
        }


        /// <summary>
        /// Adds one reference string taken from the reference enumeration to the component's
        /// reference collection, then loops back to 371.
        /// </summary>
        private static void SafeRegistryHandlegetVariantType(ref Int32 nextBlock, ref Int32 state, ref Int32 exitBlock, Exception caught, ref String text, ref Exception error, ref Object value, ref Boolean flag, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> items, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameterItems, ref String name, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator itemEnumerator, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper current, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper previous, ref DefaultInterpolatedStringHandler builder1, ref String text2, ref Int32 index, ref String text3, ref String text4, ref String text5, ref String text6, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref String text7, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref String text8, ref Int32 count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref String text9, ref Int32 number, ref DefaultInterpolatedStringHandler builder10, ref String text10, ref Int32 position, ref List<String> lines, ref List<String> parts, ref String[] fragments, ref Int32 fragmentIndex, ref String text11, ref String text12, ref String text13, ref String text14, ref (Int32, Int32) range, ref DefaultInterpolatedStringHandler builder11, ref String text15, ref String text16, ref XDocument document, ref IEnumerator<String> stringEnumerator, ref String entry, ref String reference, ref IEnumerator<(String, String)> pairEnumerator, ref (String, String) pair, ref String text17, ref Exception scriptError, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errorText, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // This collection is what the compile step passes to WithReferences, so references
            // added after compilation has started have no effect on that compilation. The
            // collection's type decides whether repeated references are stored twice.
            component.IsInvalidTimeDriveType.Add(reference);


            nextBlock = 371;
        }


        /// <summary>
        /// Executes the previously created script and keeps its return value on the component. It
        /// must follow the compile step, because script has to be non-null here.
        /// </summary>
        private static void getBlockLongPathsLastIndexOfAny(ref Int32 nextBlock, ref Int32 state, ref Int32 exitBlock, Exception caught, ref String text, ref Exception error, ref Object value, ref Boolean flag, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> items, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameterItems, ref String name, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator itemEnumerator, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper current, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper previous, ref DefaultInterpolatedStringHandler builder1, ref String text2, ref Int32 index, ref String text3, ref String text4, ref String text5, ref String text6, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref String text7, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref String text8, ref Int32 count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref String text9, ref Int32 number, ref DefaultInterpolatedStringHandler builder10, ref String text10, ref Int32 position, ref List<String> lines, ref List<String> parts, ref String[] fragments, ref Int32 fragmentIndex, ref String text11, ref String text12, ref String text13, ref String text14, ref (Int32, Int32) range, ref DefaultInterpolatedStringHandler builder11, ref String text15, ref String text16, ref XDocument document, ref IEnumerator<String> stringEnumerator, ref String entry, ref String reference, ref IEnumerator<(String, String)> pairEnumerator, ref (String, String) pair, ref String text17, ref Exception scriptError, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errorText, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // A default token can never be cancelled, so a script that does not finish keeps this
            // step waiting indefinitely.
            cancellationToken = default(CancellationToken);
            // Reading Result blocks the calling thread until the script completes. An exception
            // raised inside the script comes out wrapped in an AggregateException.
            scriptState = script.RunAsync(null, null, cancellationToken).Result;
            // The value is stored on the component, so later steps and other members see the
            // latest run's output even after this step returns.
            component.HostDetermineApplicationTrustCMSSCHEMAVERSIONV = scriptState.ReturnValue;

            // A script whose last expression is absent or evaluates to null counts as no output:
            // non-null gives 0 * 2 + 392 = 392, null gives 1 * 2 + 392 = 394.
            Int32 isMissing = component.HostDetermineApplicationTrustCMSSCHEMAVERSIONV != null ? 0 : 1;
            nextBlock = isMissing * 2 + 392;
        }

        /// <summary>
        /// One step of turning the method's parameters, read through Roslyn syntax and semantic
        /// models, into the list of parameter descriptions. It checks whether the current parameter
        /// declares a default value.
        /// </summary>
        private static List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> NativeMethodsAllClipboard(ref Int32 nextBlock, ref Int32 state, ref Int32 exitBlock, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> result, ref String text, ref String[] lines, ref Object value, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<String, String> descriptions, ref String description, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref String parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref Boolean isOptional, ref String typeName, ref Boolean isOut, ref Boolean isRef, CodeIDECSharpComponent component)
        {
            Int32 hasDefault;
            // Default is the equals-value clause of a declaration such as int count = 3; without
            // one it is null.
            if (parameter.Default == null)
            {
                hasDefault = 0;
            }
            else
            {
                hasDefault = 1;
            }

            // No default: 0 * 1 + 177 = 177; with a default: 1 * 1 + 177 = 178, which lets the
            // branches treat optional parameters separately.
            Int32 nextValue = hasDefault * 1 + 177;
            nextBlock = nextValue;

            // Returns null; the built list is carried in the by-ref result argument.
            List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> returnValue = default(List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>);
            return returnValue;
        }




        /// <summary>
        /// Read step that hands deserialization to the base component and passes its success flag
        /// straight back. It sets state to 0 so no further step runs for this read.
        /// </summary>
        private static Boolean TYPEFLAGFCANCREATEGetCertHash(ref Int32 nextBlock, ref Int32 state, ref Int32 exitBlock, Exception caught, ref Object value, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errorText, ref Boolean flag, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            Boolean result = component.ReadThroughBase(reader);

            state = 0;


            return result;
        }

        /// <summary>
        /// A static method cannot use the base keyword, so this instance wrapper is the only way
        /// the static read step reaches the base class implementation of Read.
        /// </summary>
        private Boolean ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }


        /// <summary>
        /// Preview step that does no drawing work: it returns false and sets state to 0, leaving
        /// the script and preview arguments untouched.
        /// </summary>
        private static Boolean GetCompressedStackgetPermissionState(ref Int32 nextBlock, ref Int32 state, ref Int32 exitBlock, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
        {
            Boolean result = false;



            state = 0;

            return result;
        }

        /// <summary>
        /// Starts iterating the parameter items and continues at 310.
        /// </summary>
        private static void getNInameGetModuleHandle(ref Int32 nextBlock, ref Int32 state, ref Int32 exitBlock, Exception caught, ref String text, ref Exception error, ref Object value, ref Boolean flag, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> items, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> parameterItems, ref String name, ref List<eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator itemEnumerator, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper current, ref eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper previous, ref DefaultInterpolatedStringHandler builder1, ref String text2, ref Int32 index, ref String text3, ref String text4, ref String text5, ref String text6, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref String text7, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref String text8, ref Int32 count, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref String text9, ref Int32 number, ref DefaultInterpolatedStringHandler builder10, ref String text10, ref Int32 position, ref List<String> lines, ref List<String> parts, ref String[] fragments, ref Int32 fragmentIndex, ref String text11, ref String text12, ref String text13, ref String text14, ref (Int32, Int32) range, ref DefaultInterpolatedStringHandler builder11, ref String text15, ref String text16, ref XDocument document, ref IEnumerator<String> stringEnumerator, ref String entry, ref String reference, ref IEnumerator<(String, String)> pairEnumerator, ref (String, String) pair, ref String text17, ref Exception scriptError, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String errorText, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // List<T>.Enumerator is a struct, so it is stored through the by-ref argument to keep
            // MoveNext progress across steps; a copy would not advance the shared position.
            // Changing parameterItems while this enumerator is in use makes the next MoveNext
            // throw InvalidOperationException.
            itemEnumerator = parameterItems.GetEnumerator();

            nextBlock = 310;
        }
    }
}

/*
 * Holds static step functions for a Grasshopper C# scripting component; each one does a small part
 * of a larger job on script text, parameter lists, reference paths, syntax trees or reflective
 * calls. All working variables are passed by reference, so values such as enumerators, builders
 * and the current line stay in the caller's locals between steps. Most steps test one condition
 * and turn it into a number in state, while others set exitKind, sometimes with a resumeState to
 * continue from. Enumerators set up by one step are advanced and read by later steps and disposed
 * by a separate step, so that order must hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Geometry;
using GhostWriter.src;
using System.Reflection;
using Microsoft.CodeAnalysis.Emit;
using GH_IO.Serialization;
using System.Text.Json;
namespace GhostWriter;
public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Takes the line enumerator's current item, keeps it as both currentLine and line, and chooses
    /// the next state by whether that line starts with a fixed two-character prefix.
    /// </summary>
    static void IMPLTYPEFLAGFDEFAULTsetAsyncResult(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object scratch, ref bool handled, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> inputParameters, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> allParameters, ref string name, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator parameterEnumerator, ref WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority parameter, ref WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority existingParameter, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int index5, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string line, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text16, ref Exception innerError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text17, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
        // Current is only meaningful after a MoveNext that returned true, so this step must run
        // after a successful advance of lineEnumerator.
        string current = lineEnumerator.Current;
        currentLine = current;
        string copy = currentLine;
        line = copy;
        string candidate = line;
        // The prefix characters are built here from constant pairs; the array is also parked in
        // scratch as an object so it outlives this call.
        char[] prefix = new char[]{unchecked((char)(232 ^ 198)), unchecked((char)(189 ^ 147))};
        object prefixObject = prefix;
        scratch = prefixObject;
        // The boolean picks one of two adjacent states: a line that starts with the prefix gives
        // 0*1+356 = 356, and any other line gives 1*1+356 = 357.
        int next = (candidate.StartsWith(new string(prefix)) ? 0 : 1) * 1 + 356;
        state = next;
    }
    /// <summary>
    /// Branches on whether the parameter at the current index of the component's parameter list is
    /// an output, using the shared index value.
    /// </summary>
    static void SynchronizedServerContextSinkUsagePatterns(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object target, ref object[] args1, ref object[] args2, ref int index, ref int count, ref object instance, ref Type type, ref object result, ref System.Reflection.MethodInfo method1, ref object[] args3, ref System.Reflection.MethodInfo method2, ref object value, ref Type valueType, ref object converted, ref System.Reflection.MethodInfo method3, ref object[] args4, ref object[] args5, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> parameters, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        // An output parameter gives 1*9+180 = 189 and an input gives 0*9+180 = 180; index must be
        // within the list bounds or the indexer throws ArgumentOutOfRangeException.
        int next = (component.GregorianCalendarHelperEventData[index].IsOutput ? 1 : 0) * 9 + 180;
        state = next;
    }
    /// <summary>
    /// Ends this path by setting exitKind to 0 and leaves state and resumeState unchanged.
    /// </summary>
    static void AssemblyHashConstruction(ref int state, ref int exitKind, ref int resumeState)
    {
        exitKind = 0;
    }
    /// <summary>
    /// Takes the shared script, compilation and reader variables but only moves on to state 396;
    /// none of them is read or changed here.
    /// </summary>
    static bool STOREASSEMBLYFILESTATUSFLAGPRESENTEncrypt(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref bool succeeded, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
    {
        // The returned bool is the default false, so the result of this step is carried only by
        // state.
        state = 396;
        return default;
    }
    /// <summary>
    /// Records the file location of the assembly that defines GH_Component in the shared location
    /// variable before the reference list is built.
    /// </summary>
    static List<string> SEPYearSuffMscorlibDictionaryDebugView(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string location, ref string path, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolved, ref Exception error, string code, CodeIDECSharpComponent component)
    {
        // Assembly.Location is the loaded assembly's file path and is an empty string for an
        // assembly loaded from bytes rather than from disk.
        string grasshopperLocation = typeof(GH_Component).Assembly.Location;
        location = grasshopperLocation;
        // State 96 is next; the default null list is returned, so the caller reads the outcome
        // through the ref variables, not through the return value.
        state = 96;
        return default;
    }
    /// <summary>
    /// Cleanup step for the parameter loop: it disposes the shared parameter enumerator and sets
    /// exitKind to 4.
    /// </summary>
    static void getOpenSoapNormalizedString(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object scratch, ref bool handled, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> inputParameters, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> allParameters, ref string name, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator parameterEnumerator, ref WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority parameter, ref WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority existingParameter, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int index5, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string line, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text16, ref Exception innerError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text17, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
        // Disposing a List enumerator releases no resources, but it marks the end of the walk that
        // began when the enumerator was obtained from allParameters.
        parameterEnumerator.Dispose();
        exitKind = 4;
    }
    /// <summary>
    /// Lookup step that reports no match: it returns false with exitKind 0 and leaves the method
    /// variable, type and methodName as they came in.
    /// </summary>
    static bool LPStrDestroy(ref int state, ref int exitKind, ref int resumeState, ref System.Reflection.MethodInfo method, Type type, string methodName)
    {
        // found starts and stays false here, so every caller of this step gets false.
        bool found = false;
        exitKind = 0;
        return found;
    }
    /// <summary>
    /// Starts a walk over allParameters by storing a fresh enumerator in the shared
    /// parameterEnumerator, then moves to state 300.
    /// </summary>
    static void IIDIDefinitionIdentityConstructorBuilder(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object scratch, ref bool handled, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> inputParameters, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> allParameters, ref string name, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator parameterEnumerator, ref WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority parameter, ref WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority existingParameter, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int index5, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string line, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text16, ref Exception innerError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text17, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
        // List enumerators are structs, so the enumerator is copied into the ref slot; later
        // MoveNext calls must act on parameterEnumerator itself, and changing allParameters during
        // the walk makes MoveNext throw InvalidOperationException.
        List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator enumerator = allParameters.GetEnumerator();
        parameterEnumerator = enumerator;
        // The next state is fixed at 300 whatever allParameters holds; an empty list is only found
        // out when the enumerator is first advanced.
        state = 300;
    }
    /// <summary>
    /// Advances the syntax parameter enumerator and picks the next state from whether another
    /// parameter declaration remains.
    /// </summary>
    static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> GetStubDataUtc(ref int state, ref int exitKind, ref int resumeState, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> parameters, ref string source, ref string[] lines, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties metadataProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax methodDeclaration, ref System.Collections.Generic.Dictionary<string, string> typeMap, ref string typeName, ref System.Xml.Linq.XDocument document, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameterSyntax, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref string name, ref Microsoft.CodeAnalysis.ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isList, ref string description, ref bool isOutput, ref bool isOptional, CodeIDECSharpComponent component)
    {
        // A successful move gives 1*(-13)+170 = 157, so processing continues with the new
        // parameterSyntax; an exhausted list gives 0*(-13)+170 = 170 and leaves the loop.
        int next = (parameterEnumerator.MoveNext() ? 1 : 0) * -13 + 170;
        state = next;
        return default;
    }
    /// <summary>
    /// Closes one group of lines: it joins the collected lines into one section string, then
    /// advances to the next group.
    /// </summary>
    static string IEnumConnectionPointsPopDirectionIsolate(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref VolumeLabelArgMapper mapper, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> sections, ref List<string>.Enumerator groupEnumerator, ref List<string> group, ref List<string> lines, ref string[] parts, ref int count, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> usings, ref List<string> body, ref string header, ref string footer, ref string result, ref List<string> output, string source)
    {
        // Lines are joined with Environment.NewLine, so a group of "a" and "b" becomes "a\r\nb" on
        // Windows and "a\nb" elsewhere; an empty lines list adds an empty string as a section.
        sections.Add(string.Join(Environment.NewLine, lines));
        // Another group gives 1*(-16)+268 = 252 and the loop goes on; no groups left gives 268.
        int next = (groupEnumerator.MoveNext() ? 1 : 0) * -16 + 268;
        state = next;
        return default;
    }
    /// <summary>
    /// Advances the group enumerator without adding a section, which is the path taken when the
    /// current group yields nothing to join.
    /// </summary>
    static string SynchronizationContextPropertiesResourceManagerStreamFound(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref VolumeLabelArgMapper mapper, ref object scratch, ref string text, ref HashSet<string> seen, ref List<string> sections, ref List<string>.Enumerator groupEnumerator, ref List<string> group, ref List<string> lines, ref string[] parts, ref int count, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> usings, ref List<string> body, ref string header, ref string footer, ref List<string> output, string source)
    {
        // Uses the same rule as the joining step, 252 while groups remain and 268 when they run
        // out, so both paths meet at the same states.
        int next = (groupEnumerator.MoveNext() ? 1 : 0) * -16 + 268;
        state = next;
        return default;
    }
    /// <summary>
    /// Leaves the class-scanning work with exitKind 3 and sets resumeState to 140, the state that
    /// work resumes from.
    /// </summary>
    static bool LastIndexOfSearchData(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties metadataProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool derives, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentType, ref bool matches, ref Exception error, ref string className, string source)
    {
        // exitKind and resumeState are set together here; state is not touched, so any later step
        // that relies on resumeState needs this pair set first.
        exitKind = 3;
        resumeState = 140;
        return default;
    }
    /// <summary>
    /// Sets exitKind 5 with resumeState 299 for the script-processing path; none of the many shared
    /// variables is changed.
    /// </summary>
    static void IsSetCurrentSize(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object scratch, ref bool handled, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> inputParameters, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> allParameters, ref string name, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator parameterEnumerator, ref WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority parameter, ref WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority existingParameter, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int index5, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string line, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text16, ref Exception innerError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text17, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
        // The resume point 299 comes just before the 300 that the enumerator setup step writes.
        exitKind = 5;
        resumeState = 299;
    }
    /// <summary>
    /// Disposes the shared pair enumerator and sets exitKind 4, ending the walk over pairs for the
    /// script-processing path.
    /// </summary>
    static void AsyncTaskMethodBuilderUrlMembershipCondition(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string code, ref Exception error, ref object scratch, ref bool handled, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> inputParameters, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> allParameters, ref string name, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator parameterEnumerator, ref WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority parameter, ref WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority existingParameter, ref DefaultInterpolatedStringHandler builder1, ref string text1, ref int index1, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler builder2, ref DefaultInterpolatedStringHandler builder3, ref DefaultInterpolatedStringHandler builder4, ref string text6, ref DefaultInterpolatedStringHandler builder5, ref DefaultInterpolatedStringHandler builder6, ref DefaultInterpolatedStringHandler builder7, ref string text7, ref int index2, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler builder8, ref DefaultInterpolatedStringHandler builder9, ref string text8, ref int index3, ref DefaultInterpolatedStringHandler builder10, ref string text9, ref int index4, ref List<string> lines1, ref List<string> lines2, ref string[] lineArray, ref int index5, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string currentLine, ref string line, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text16, ref Exception innerError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text17, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
        // pairEnumerator is a plain IEnumerator, so Dispose does release whatever the source
        // sequence holds, such as an iterator's pending finally blocks.
        pairEnumerator.Dispose();
        exitKind = 4;
    }
    /// <summary>
    /// Builds the sequence that enumerates the component's strings and returns it as
    /// IEnumerable&lt;string&gt; with exitKind 0.
    /// </summary>
    static IEnumerable<string> getAceQualifierCompoundAce(ref int state, ref int exitKind, ref int resumeState, CodeIDECSharpComponent component)
    {
        // The object is created with the argument -2 and serves as both the sequence and its
        // iterator.
        IntArrayAssemblyDescriptionAttribute iterator = new IntArrayAssemblyDescriptionAttribute(-2);
        // The component is attached before the sequence is returned, so the iterator can read the
        // component's state whenever it is enumerated.
        iterator.RequestedExecutionLevelUIAccesssetFilterLevel = component;
        exitKind = 0;
        return iterator;
    }
    /// <summary>
    /// Disposes the class declaration enumerator and sets exitKind 4 once the scan over classes is
    /// finished.
    /// </summary>
    static bool CanCastTosetActivationArguments(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties metadataProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref bool found, ref bool derives, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol currentType, ref bool matches, ref Exception error, ref string className, string source)
    {
        // Like the other List enumerators here, this one is a struct held in the caller's slot; it
        // has to be disposed through that ref, not through a copy.
        classEnumerator.Dispose();
        exitKind = 4;
        return default;
    }
    /// <summary>
    /// Sets exitKind 5 with resumeState 403 for the path that works with the reader and script
    /// state.
    /// </summary>
    static bool getMessageRestoreLock(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object scratch, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref bool succeeded, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
    {
        // The default false is returned, so success for this path is carried by the shared
        // succeeded variable and not by this return value.
        exitKind = 5;
        resumeState = 403;
        return default;
    }
    /// <summary>
    /// Takes the next name pair, tries to resolve it to a path, and branches on whether that
    /// worked.
    /// </summary>
    static List<string> getMinorSyncHashtable(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string location, ref string path, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolved, ref Exception error, string code, CodeIDECSharpComponent component)
    {
        // The pair is copied out of Current into the shared pair variable, so it stays usable
        // after the enumerator moves on.
        ValueTuple<string, string> currentPair = pairEnumerator.Current;
        pair = currentPair;
        // Both parts of the pair go to the resolver, and its result is kept in resolved for the
        // next step to add or report.
        string resolvedPath = GhostWriter.src.MDPOLICYCREATESECRET.ForegroundRedToUniversalTime.getReplacementFallbackSalt(pair.Item1, pair.Item2);
        resolved = resolvedPath;
        // A non-null result gives 0*2+111 = 111, and a null result gives 1*2+111 = 113, so
        // unresolved pairs take a separate path.
        int next = (resolved != null ? 0 : 1) * 2 + 111;
        state = next;
        return default;
    }
    /// <summary>
    /// Checks whether the component currently holds a script instance before any reflective call is
    /// tried.
    /// </summary>
    static void DSObjectAllFileSecurityStateAccess(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref object target, ref object[] args1, ref object[] args2, ref int index, ref int count, ref object instance, ref Type type, ref object result, ref System.Reflection.MethodInfo method1, ref object[] args3, ref System.Reflection.MethodInfo method2, ref object value, ref Type valueType, ref object converted, ref System.Reflection.MethodInfo method3, ref object[] args4, ref object[] args5, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> parameters, ref int inputIndex, ref int outputIndex, ref GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        // A present instance gives 0*1+195 = 195, and a missing one gives 1*1+195 = 196, so a null
        // instance never reaches the invocation steps.
        int next = (component.InteropXmlElementEntryPropertyAttributes != null ? 0 : 1) * 1 + 195;
        state = next;
    }
    /// <summary>
    /// Ends the file-writing work with exitKind 0 and leaves path, entries and builder as they are.
    /// </summary>
    static void FileSizeCORESERVER(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref string path, ref object scratch, ref string directory, ref string fileName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref string line, ref string text, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
    {
        exitKind = 0;
    }
    /// <summary>
    /// Gets the script instance used for bounds and picks the next state from whether one is
    /// present.
    /// </summary>
    static bool RemoveSpecificgetIsContainer(ref int state, ref int exitKind, ref int resumeState, ref CodeIDEScriptBase script, ref BoundingBox boundingBox, CodeIDECSharpComponent component)
    {
        // The box is reset to empty first, so if there is no script the result stays an empty box
        // rather than an earlier value.
        boundingBox = BoundingBox.Empty;
        // The as cast gives null when the stored instance is missing or is not a
        // CodeIDEScriptBase, so both cases are handled by one check.
        CodeIDEScriptBase scriptInstance = component.InteropXmlElementEntryPropertyAttributes as CodeIDEScriptBase;
        script = scriptInstance;
        // A usable script gives 0*1+214 = 214, and a null one gives 1*1+214 = 215.
        int next = (script != null ? 0 : 1) * 1 + 214;
        state = next;
        return default;
    }
    /// <summary>
    /// Leaves the reference-gathering work with exitKind 3 and sets resumeState to 119.
    /// </summary>
    static List<string> EventArgsMarshalerMethodDef(ref int state, ref int exitKind, ref int resumeState, Exception pendingException, ref List<string> references, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string location, ref string path, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolved, ref Exception error, string code, CodeIDECSharpComponent component)
    {
        // Like the other exitKind 3 steps, this sets the resume point together with the exit code
        // and leaves state unchanged.
        exitKind = 3;
        resumeState = 119;
        return default;
    }
}

/*
 * Each static method here runs one small step of a larger routine and hands every local of that
 * routine in and out through ref parameters. A step does one action, such as advancing an
 * enumerator, testing a file or a reflected method, reading or collecting text lines, or passing
 * outputs to Grasshopper. It then writes the number of the following step into nextState, or sets
 * exitKind (and sometimes resumeState) instead. Methods with identical parameter lists share state
 * and cover one task each: scanning Roslyn class declarations, walking key/path pairs, building
 * script text, merging file lines, or looking up preview methods by reflection. Most steps return
 * default; only the finishing ones return a meaningful value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using GhostWriter.Loops;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using System.Reflection;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Xml.Linq;
using System.Xml;
using Grasshopper.GUI;
using Rhino.DocObjects;
using GhostWriter.src.CanReadStrongNameIdentityPermission;
using Microsoft.CodeAnalysis.CSharp.Scripting.Hosting;
using System.Threading;
using Microsoft.CodeAnalysis.Emit;
using Python.Runtime;
using NuGet.Versioning;
using NuGet.Configuration;
using NuGet.Protocol;
using System.IO;
using NuGet.Protocol.Core.Types;
using NuGet.Common;
using NuGet.Packaging.Signing;
using Rhino.Collections;
using System.Net.NetworkInformation;
using Grasshopper.Kernel.Attributes;
using Instances = Grasshopper.Instances;
using System.Security.Cryptography;
using Eto.Forms;
using System.Runtime.ConstrainedExecution;
using System.Security.Policy;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;


namespace GhostWriter

{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Moves to the next ClassDeclarationSyntax in the shared list and chooses the next step from
    /// the result; hasBase, classSymbol and the other class-scanning values pass through unchanged.
    /// </summary>
    static bool GetFramemhandle(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool hasBase, ref bool isMatch, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol scriptSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref bool found, ref System.Exception error, ref string message, string code)
    {
        // MoveNext true gives 1 * -13 + 135 = 122, which continues with the class just fetched
        // into Current; false gives 0 * -13 + 135 = 135, which is past the end of the list.
        int state = (classEnumerator.MoveNext() ? 1 : 0) * -13 + 135;
        // The enumerator is a List<T>.Enumerator struct taken by ref, so MoveNext advances the
        // caller's own copy and Current stays valid for the next step.
        nextState = state;
        // The bool result is always default here; the real outcome of the class scan travels
        // through the ref parameters such as found and message.
        bool value = default;
        return value;
    }

    /// <summary>
    /// Takes the key/path pair the enumerator currently points at and branches on whether its path
    /// names an existing file.
    /// </summary>
    static System.Collections.Generic.List<string> AdminAddGroup(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string path, ref System.Collections.Generic.IEnumerator<(string Key, string Value)> entryEnumerator, ref (string Key, string Value) entry, ref string entryPath, ref System.Exception error, string source, CodeIDECSharpComponent component)
    {
        // Current is copied into the shared pair so that later steps can read pair.Key and
        // pair.Value without touching the enumerator again.
        var current = pairEnumerator.Current;
        pair = current;
        int branch;
        // File.Exists returns false rather than throwing for a null, empty or malformed path, so a
        // bad Value simply takes the missing-file branch.
        if (System.IO.File.Exists(pair.Value)) branch = 0; else
        {
            branch = 1;
        }
        // An existing file gives 0 * 2 + 82 = 82; a missing one gives 1 * 2 + 82 = 84.
        int state = branch * 2 + 82;
        nextState = state;
        System.Collections.Generic.List<string> value = default;
        return value;
    }

    /// <summary>
    /// Branches on whether the reference name currently being handled already appears in the
    /// component's ReplySetWinContextInIDispatchAttribute collection.
    /// </summary>
    static void WaitOneIDynamicMessageSink(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception caughtException, ref object lockObject, ref bool succeeded, ref System.Collections.Generic.List<getAsRGetConstructors> inputParams, ref System.Collections.Generic.List<getAsRGetConstructors> outputParams, ref string signatureText, ref System.Collections.Generic.List<getAsRGetConstructors>.Enumerator paramEnumerator, ref getAsRGetConstructors currentParam, ref getAsRGetConstructors lastParam, ref string paramText, ref int paramCount, ref string paramName, ref string typeName, ref string accessText, ref string descriptionText, ref string nicknameText, ref string defaultText, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string itemText, ref int itemIndex, ref string itemName, ref int paramIndex, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string header, ref string footer, ref (int ProcId, int ThreadId) processThread, ref string scriptPath, ref string scriptText, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string currentName, ref string referenceName, ref System.Collections.Generic.IEnumerator<(string Name, string Content)> fileEnumerator, ref (string Name, string Content) fileEntry, ref string fileContent, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, CodeIDECSharpComponent component)
    {
        // Found gives 1 * 2 + 356 = 358; not found gives 356. A referenceName that differs only in
        // case counts as present only if that collection's comparer treats case loosely.
        int state = (component.ReplySetWinContextInIDispatchAttribute.Contains(referenceName) ? 1 : 0) * 2 + 356;
        nextState = state;

    }
    /// <summary>
    /// Ends the routine with exitKind 0 and leaves nextState and resumeState untouched.
    /// </summary>
    static void SecurityNoThrowOnInvalidTime(ref int nextState, ref int exitKind, ref int resumeState, ref object lockObject, CodeIDECSharpComponent component)
    {
        exitKind = 0;
    }

    /// <summary>
    /// Looks up, on the given type, a public instance method of the given name whose only parameter
    /// is an IGH_PreviewArgs, and stores it in the shared method slot.
    /// </summary>
    static bool liveSessionListStrict(ref int nextState, ref int exitKind, ref int resumeState, ref MethodInfo method, Type type, string methodName)
    {
        // The exact type list makes overloads with other parameters invisible: a method of the
        // same name taking two arguments, or a static one, yields null here.
        MethodInfo found = type.GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(IGH_PreviewArgs) }, null);
        method = found;
        int branch;
        // The null test has to come after the assignment, because the later steps read
        // method.DeclaringType and GetBaseDefinition and must not run on null.
        if (method != null) branch = 0; else
        {
            branch = 1;
        }
        // A match gives 0 * 2 + 226 = 226; no match gives 1 * 2 + 226 = 228.
        int state = branch * 2 + 226;
        nextState = state;
        bool value = default;
        return value;
    }

    /// <summary>
    /// Guards the reflection lookup: it decides whether there is a type to search at all before any
    /// GetMethod call is made on it.
    /// </summary>
    static bool TokenRestrictedDeviceGroupsgetUserClaims(ref int nextState, ref int exitKind, ref int resumeState, ref MethodInfo method, Type type, string methodName)
    {
        int branch;
        // Checking for null first keeps the GetMethod call in the lookup step from running on a
        // missing type.
        if (type == null) branch = 0; else
        {
            branch = 1;
        }
        // A null type gives 0 * 1 + 230 = 230; a real type gives 231.
        int state = branch * 1 + 230;
        nextState = state;
        bool value = default;
        return value;
    }

    /// <summary>
    /// Final step of the line-merging routine: it releases the file-list enumerator and leaves with
    /// exitKind 4; resultText and output keep whatever earlier steps put in them.
    /// </summary>
    static string RsaAnyGetMethodSigHelper(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref CodeIDECSharpComponent.NoOptimizationAnnotation annotation, ref object lockObject, ref string resultText, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> files, ref System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref System.Collections.Generic.List<string> headerLines, ref System.Collections.Generic.List<string> keptLines, ref string[] fileLines, ref int lineIndex, ref string line, ref string trimmedLine, ref System.Collections.Generic.List<string>.Enumerator listEnumerator, ref string entry, ref System.Collections.Generic.List<string> firstLines, ref System.Collections.Generic.List<string> collectedLines, ref string currentLine, ref string text, ref string combined, ref System.Collections.Generic.List<string> output, string source)
    {
        // Dispose is called on the ref enumerator, so the disposal reaches the caller's struct
        // copy and not a separate duplicate.
        fileEnumerator.Dispose();
        // The returned string is default; the routine's text result, if any, lives in the ref
        // parameters.
        exitKind = 4;
        string value = default;
        return value;
    }

    /// <summary>
    /// Chooses the next class-scanning step depending on whether the hasBase flag is set.
    /// </summary>
    static bool TotalMinutesTokenGroups(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool hasBase, ref bool isMatch, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol scriptSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref bool found, ref System.Exception error, ref string message, string code)
    {
        int branch;
        // hasBase comes from an earlier step; this step only reads it and does not recompute it.
        if (hasBase) branch = 0; else
        {
            branch = 1;
        }
        // hasBase true gives 0 * 1 + 133 = 133; false gives 1 * 1 + 133 = 134.
        int state = branch * 1 + 133;
        nextState = state;
        bool value = default;
        return value;
    }

    /// <summary>
    /// Closes off the accumulated signature text and resets the per-parameter counters before the
    /// routine moves on to step 320.
    /// </summary>
    static void AddWeeksRefFlags(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception caughtException, ref object lockObject, ref bool succeeded, ref System.Collections.Generic.List<getAsRGetConstructors> inputParams, ref System.Collections.Generic.List<getAsRGetConstructors> outputParams, ref string signatureText, ref System.Collections.Generic.List<getAsRGetConstructors>.Enumerator paramEnumerator, ref getAsRGetConstructors currentParam, ref getAsRGetConstructors lastParam, ref string paramText, ref int paramCount, ref string paramName, ref string typeName, ref string accessText, ref string descriptionText, ref string nicknameText, ref string defaultText, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string itemText, ref int itemIndex, ref string itemName, ref int paramIndex, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string header, ref string footer, ref (int ProcId, int ThreadId) processThread, ref string scriptPath, ref string scriptText, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string currentName, ref string referenceName, ref System.Collections.Generic.IEnumerator<(string Name, string Content)> fileEnumerator, ref (string Name, string Content) fileEntry, ref string fileContent, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, CodeIDECSharpComponent component)
    {
        // Drops the last two characters of signatureText; for example "int a, int b, " (14
        // characters) becomes "int a, int b" (the first 12). The text must be at least two
        // characters long, otherwise Substring throws ArgumentOutOfRangeException.
        string trimmed = signatureText.Substring(0, signatureText.Length - 2);
        signatureText = trimmed;
        // A zero-length char array is built once, stored in lockObject and also used to produce
        // paramText, so both refer back to the same empty buffer.
        char[] chars = new char[0];
        object boxed = chars;
        lockObject = boxed;
        // new string on an empty array yields a zero-length string, so paramText starts fresh for
        // the next parameter.
        string empty = new string(chars);
        paramText = empty;
        // paramCount goes back to 0 together with paramText so that counting starts over for the
        // section that follows.
        int zero = 0;
        paramCount = zero;
        // The next step is always 320, whatever the contents of the signature.
        nextState = 320;

    }

    /// <summary>
    /// Looks up the parameter description at paramIndex in the component's setSoapActionSilverlight
    /// collection and branches on whether it is an output.
    /// </summary>
    static void TextInfoAddMethod(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception caughtException, ref object lockObject, ref bool succeeded, ref System.Collections.Generic.List<getAsRGetConstructors> inputParams, ref System.Collections.Generic.List<getAsRGetConstructors> outputParams, ref string signatureText, ref System.Collections.Generic.List<getAsRGetConstructors>.Enumerator paramEnumerator, ref getAsRGetConstructors currentParam, ref getAsRGetConstructors lastParam, ref string paramText, ref int paramCount, ref string paramName, ref string typeName, ref string accessText, ref string descriptionText, ref string nicknameText, ref string defaultText, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string itemText, ref int itemIndex, ref string itemName, ref int paramIndex, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string header, ref string footer, ref (int ProcId, int ThreadId) processThread, ref string scriptPath, ref string scriptText, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string currentName, ref string referenceName, ref System.Collections.Generic.IEnumerator<(string Name, string Content)> fileEnumerator, ref (string Name, string Content) fileEntry, ref string fileContent, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, CodeIDECSharpComponent component)
    {
        int branch;
        // paramIndex has to be a valid position in setSoapActionSilverlight, since the indexer is
        // used with no bounds check here.
        if (component.setSoapActionSilverlight[paramIndex].IsOutput) branch = 0; else
        {
            branch = 1;
        }
        // An output parameter gives 0 * 1 + 334 = 334; an input gives 1 * 1 + 334 = 335.
        int state = branch * 1 + 334;
        nextState = state;
    }

    /// <summary>
    /// Given a non-null method, decides whether it is declared directly on CodeIDEScriptBase or on
    /// some other type.
    /// </summary>
    static bool getCultureInfowFuncFlags(ref int nextState, ref int exitKind, ref int resumeState, ref MethodInfo method, Type type, string methodName)
    {
        int branch;
        // method must be non-null here; the earlier null check sends null lookups elsewhere. A
        // method declared on a class derived from CodeIDEScriptBase has a DeclaringType different
        // from CodeIDEScriptBase.
        if (method.DeclaringType != typeof(CodeIDEScriptBase)) branch = 0; else
        {
            branch = 1;
        }
        // Declared elsewhere gives 0 * 1 + 233 = 233; declared on CodeIDEScriptBase itself gives
        // 234.
        int state = branch * 1 + 233;
        nextState = state;
        bool value = default;
        return value;
    }

    /// <summary>
    /// Branches on whether the (key, value) tuple enumerator has been created yet, after the
    /// KeyValuePair loop over paths has been handled.
    /// </summary>
    static System.Collections.Generic.List<string> GetCustomAttributesgetMonitoringSurvivedProcessMemorySize(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string path, ref System.Collections.Generic.IEnumerator<(string Key, string Value)> entryEnumerator, ref (string Key, string Value) entry, ref string entryPath, ref System.Exception error, string source, CodeIDECSharpComponent component)
    {
        int branch;
        // A null entryEnumerator means no tuple enumeration was started, so the following step
        // must neither iterate nor dispose it.
        if (entryEnumerator != null) branch = 0; else
        {
            branch = 1;
        }
        // Non-null gives 0 * 1 + 114 = 114; null gives 1 * 1 + 114 = 115.
        int state = branch * 1 + 114;
        nextState = state;
        System.Collections.Generic.List<string> value = default;
        return value;
    }

    /// <summary>
    /// Starts work on one file of the merge list: it reads all of its lines and sets up fresh
    /// collections and a zero index for the per-line loop.
    /// </summary>
    static string PolicyManagerTypeInitializer(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref CodeIDECSharpComponent.NoOptimizationAnnotation annotation, ref object lockObject, ref string resultText, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> files, ref System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref System.Collections.Generic.List<string> headerLines, ref System.Collections.Generic.List<string> keptLines, ref string[] fileLines, ref int lineIndex, ref string line, ref string trimmedLine, ref System.Collections.Generic.List<string>.Enumerator listEnumerator, ref string entry, ref System.Collections.Generic.List<string> firstLines, ref System.Collections.Generic.List<string> collectedLines, ref string currentLine, ref string text, ref string combined, ref System.Collections.Generic.List<string> output, string source)
    {
        // ReadAllLines reads the whole file at the path the file enumerator currently holds, and
        // throws if that path cannot be read; each file is therefore loaded completely before any
        // line is looked at.
        string[] readLines = System.IO.File.ReadAllLines(fileEnumerator.Current);
        // headerLines and keptLines are replaced with new lists for every file, so lines from the
        // previous file never carry over into the current one.
        System.Collections.Generic.List<string> firstList = new System.Collections.Generic.List<string>();
        headerLines = firstList;
        System.Collections.Generic.List<string> secondList = new System.Collections.Generic.List<string>();
        keptLines = secondList;
        // fileLines keeps the array that was just read; the loop steps test lineIndex against its
        // Length.
        string[] allLines = readLines;
        fileLines = allLines;
        // lineIndex starts at 0, so the first line handled is the first line of the file.
        int start = 0;
        lineIndex = start;
        // Always goes on to step 255, which starts examining the line at lineIndex.
        nextState = 255;
        string value = default;
        return value;
    }

    /// <summary>
    /// Adds the current line to keptLines, moves to the next line and chooses between another turn
    /// of the loop and leaving it.
    /// </summary>
    static string ReadDecimalEnumConnectionPoints(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref CodeIDECSharpComponent.NoOptimizationAnnotation annotation, ref object lockObject, ref string resultText, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> files, ref System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref System.Collections.Generic.List<string> headerLines, ref System.Collections.Generic.List<string> keptLines, ref string[] fileLines, ref int lineIndex, ref string line, ref string trimmedLine, ref System.Collections.Generic.List<string>.Enumerator listEnumerator, ref string entry, ref System.Collections.Generic.List<string> firstLines, ref System.Collections.Generic.List<string> collectedLines, ref string currentLine, ref string text, ref string combined, ref System.Collections.Generic.List<string> output, string source)
    {
        // line has to be set by an earlier step from fileLines[lineIndex]; this step only appends
        // it to the list.
        keptLines.Add(line);
        // The index is raised before the bounds test, so the test checks whether another line
        // exists after the one just kept.
        int next = lineIndex + 1;
        lineIndex = next;
        // While lines remain, 1 * -6 + 256 = 250 returns to the top of the loop; otherwise 256.
        // With a 3-line file, keeping index 2 raises lineIndex to 3, and 3 < 3 is false, so the
        // loop leaves at 256.
        int state = (lineIndex < fileLines.Length ? 1 : 0) * -6 + 256;
        nextState = state;
        string value = default;
        return value;
    }

    /// <summary>
    /// Suspends the script-building routine: exitKind 5 marks the pause and resumeState 302 records
    /// where work continues afterwards.
    /// </summary>
    static void BrowserHomeCaseInsensitiveHashCodeProvider(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception caughtException, ref object lockObject, ref bool succeeded, ref System.Collections.Generic.List<getAsRGetConstructors> inputParams, ref System.Collections.Generic.List<getAsRGetConstructors> outputParams, ref string signatureText, ref System.Collections.Generic.List<getAsRGetConstructors>.Enumerator paramEnumerator, ref getAsRGetConstructors currentParam, ref getAsRGetConstructors lastParam, ref string paramText, ref int paramCount, ref string paramName, ref string typeName, ref string accessText, ref string descriptionText, ref string nicknameText, ref string defaultText, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string itemText, ref int itemIndex, ref string itemName, ref int paramIndex, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string header, ref string footer, ref (int ProcId, int ThreadId) processThread, ref string scriptPath, ref string scriptText, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string currentName, ref string referenceName, ref System.Collections.Generic.IEnumerator<(string Name, string Content)> fileEnumerator, ref (string Name, string Content) fileEntry, ref string fileContent, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, CodeIDECSharpComponent component)
    {
        // exitKind is set without any nextState, so nothing later in this step decides what runs
        // next.
        exitKind = 5;
        // 302 is the step number this routine resumes at once the suspended work is done.
        resumeState = 302;

    }

    /// <summary>
    /// Checks whether the class under inspection derives directly from the base symbol that was
    /// resolved earlier.
    /// </summary>
    static bool UnregisterTypeForComClientsgetWrappedObject(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool hasBase, ref bool isMatch, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol scriptSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref bool found, ref System.Exception error, ref string message, string code)
    {
        int branch;
        // SymbolEqualityComparer.Default compares Roslyn symbols by identity and not by name text.
        // Only the immediate BaseType is compared, so a class two levels below baseSymbol does not
        // match here.
        if (Microsoft.CodeAnalysis.SymbolEqualityComparer.Default.Equals(classSymbol.BaseType, baseSymbol)) branch = 0; else
        {
            branch = 1;
        }
        // A direct subclass gives 0 * 1 + 126 = 126; any other class gives 127.
        int state = branch * 1 + 126;
        nextState = state;
        bool value = default;
        return value;
    }

    /// <summary>
    /// Loop test over the output parameters: it decides whether outputIndex still points at an
    /// entry of outputParams.
    /// </summary>
    static void ProgramsgetPolicyStatement(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception caughtException, ref object lockObject, ref bool succeeded, ref System.Collections.Generic.List<getAsRGetConstructors> inputParams, ref System.Collections.Generic.List<getAsRGetConstructors> outputParams, ref string signatureText, ref System.Collections.Generic.List<getAsRGetConstructors>.Enumerator paramEnumerator, ref getAsRGetConstructors currentParam, ref getAsRGetConstructors lastParam, ref string paramText, ref int paramCount, ref string paramName, ref string typeName, ref string accessText, ref string descriptionText, ref string nicknameText, ref string defaultText, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string itemText, ref int itemIndex, ref string itemName, ref int paramIndex, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string header, ref string footer, ref (int ProcId, int ThreadId) processThread, ref string scriptPath, ref string scriptText, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string currentName, ref string referenceName, ref System.Collections.Generic.IEnumerator<(string Name, string Content)> fileEnumerator, ref (string Name, string Content) fileEntry, ref string fileContent, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, CodeIDECSharpComponent component)
    {
        // Entries remaining give 1 * -7 + 329 = 322, which handles outputParams[outputIndex];
        // otherwise 329. With two outputs, outputIndex 0 and 1 give 322, and 2 gives 329.
        int state = (outputIndex < outputParams.Count ? 1 : 0) * -7 + 329;
        nextState = state;
    }

    /// <summary>
    /// Passes one computed output to the Grasshopper component as a list, then goes to step 201.
    /// </summary>
    static void PopipoprCMSTIMEUNITTYPE(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object instance, ref object[] outputValues, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object inputValue, ref System.Type scriptType, ref object scriptInstance, ref System.Reflection.MethodInfo runMethod, ref object[] arguments, ref System.Reflection.MethodInfo previewMethod, ref object previewTarget, ref System.Type previewType, ref object previewInstance, ref System.Reflection.MethodInfo drawMethod, ref object[] previewArguments, ref object[] drawArguments, ref System.Collections.Generic.List<getAsRGetConstructors> parameters, ref int paramCount, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception error, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
    {
        // outputValues[outputIndex] has to be IEnumerable or null; any other value makes the cast
        // throw InvalidCastException. SetDataList writes it to the output parameter at
        // outputIndex.
        dataAccess.SetDataList(outputIndex, (System.Collections.IEnumerable)outputValues[outputIndex]);
        // This step always continues at 201, whatever was written to the output.
        nextState = 201;
    }

    /// <summary>
    /// Advances the enumerator over names and chooses between handling the name it found and
    /// leaving the loop.
    /// </summary>
    static bool RemovablegetSponsorshipTimeout(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref string folder, ref object lockObject, ref System.Collections.Generic.HashSet<string> names, ref GhostWriter.Properties.BgeSIsSecured.DecrementReferenceCountContextID settings, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string name, ref string path, ref bool found, CodeIDECSharpComponent component)
    {
        // MoveNext true gives 1 * -4 + 414 = 410; false gives 414. nameEnumerator must be non-null
        // here.
        int state = (nameEnumerator.MoveNext() ? 1 : 0) * -4 + 414;
        nextState = state;
        bool value = default;
        return value;
    }
    /// <summary>
    /// Pass-through step for the config-reading routine: it changes none of the config values and
    /// only sends control to step 72.
    /// </summary>
    static void MscorlibCollectionDebugViewDiscretionaryAclDefaulted(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref string folder, ref object lockObject, ref string configPath, ref string configText, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string pairValue, ref string line, ref string result, CodeIDECSharpComponent component)
    {
        // The jump to 72 does not depend on any condition.
        nextState = 72;
    }

    /// <summary>
    /// Ending step of the diagnostics-to-message routine; it hands back whatever message the
    /// earlier steps built.
    /// </summary>
    static string getRFCPatternBuiltinPerformanceMonitoringUsersSid(ref int nextState, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Diagnostic> errors, ref object lockObject, ref string message, System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics)
    {
        // The message is returned as it stands; a null message gives a null result.
        string text = message;
        // exitKind 0 ends the routine normally.
        exitKind = 0;
        return text;
    }

    /// <summary>
    /// Final step of the name loop: it releases the name enumerator and leaves with exitKind 3.
    /// </summary>
    static bool AsyncResultURI(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref string folder, ref object lockObject, ref System.Collections.Generic.HashSet<string> names, ref GhostWriter.Properties.BgeSIsSecured.DecrementReferenceCountContextID settings, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string name, ref string path, ref bool found, CodeIDECSharpComponent component)
    {
        // nameEnumerator is an IEnumerator<string>, and its Dispose is called through the ref
        // parameter once the names are used up.
        nameEnumerator.Dispose();
        // exitKind 3 differs from the 4 used by the other disposal steps; the bool return itself
        // is always default.
        exitKind = 3;
        bool value = default;
        return value;
    }

    /// <summary>
    /// Adds the current line to collectedLines, moves to the next line and loops or leaves, just as
    /// the keptLines loop does.
    /// </summary>
    static string GenerateManifestParent(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref CodeIDECSharpComponent.NoOptimizationAnnotation annotation, ref object lockObject, ref string resultText, ref System.Collections.Generic.HashSet<string> seen, ref System.Collections.Generic.List<string> files, ref System.Collections.Generic.List<string>.Enumerator fileEnumerator, ref System.Collections.Generic.List<string> headerLines, ref System.Collections.Generic.List<string> keptLines, ref string[] fileLines, ref int lineIndex, ref string line, ref string trimmedLine, ref System.Collections.Generic.List<string>.Enumerator listEnumerator, ref string entry, ref System.Collections.Generic.List<string> firstLines, ref System.Collections.Generic.List<string> collectedLines, ref string currentLine, ref string text, ref string combined, ref System.Collections.Generic.List<string> output, string source)
    {
        // currentLine is set by an earlier step; collectedLines must already have been created.
        collectedLines.Add(currentLine);
        int next = lineIndex + 1;
        lineIndex = next;
        // While lines remain, 1 * -6 + 274 = 268 continues the loop; after the last line it is
        // 274.
        int state = (lineIndex < fileLines.Length ? 1 : 0) * -6 + 274;
        nextState = state;
        string value = default;
        return value;
    }

    /// <summary>
    /// Final reflection check: reports whether the method's original declaration belongs to
    /// CodeIDEScriptBase.
    /// </summary>
    static bool GetSignatureFromTokenDriveInfo(ref int nextState, ref int exitKind, ref int resumeState, ref MethodInfo method, Type type, string methodName)
    {
        // GetBaseDefinition follows overrides back to the first declaration, so an override of a
        // CodeIDEScriptBase virtual returns true here even though its DeclaringType is the derived
        // class; a new, unrelated method returns false.
        bool overridesBase = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
        // This bool is the result of the lookup steps that start at the type null check.
        exitKind = 0;
        return overridesBase;
    }

    /// <summary>
    /// Ends the script-building routine with exitKind 4 and leaves nextState unchanged.
    /// </summary>
    static void getIsClosedEtwSession(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref string code, ref System.Exception caughtException, ref object lockObject, ref bool succeeded, ref System.Collections.Generic.List<getAsRGetConstructors> inputParams, ref System.Collections.Generic.List<getAsRGetConstructors> outputParams, ref string signatureText, ref System.Collections.Generic.List<getAsRGetConstructors>.Enumerator paramEnumerator, ref getAsRGetConstructors currentParam, ref getAsRGetConstructors lastParam, ref string paramText, ref int paramCount, ref string paramName, ref string typeName, ref string accessText, ref string descriptionText, ref string nicknameText, ref string defaultText, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string itemText, ref int itemIndex, ref string itemName, ref int paramIndex, ref System.Collections.Generic.List<string> usingLines, ref System.Collections.Generic.List<string> bodyLines, ref string[] lines, ref int lineIndex, ref string line, ref string trimmedLine, ref string header, ref string footer, ref (int ProcId, int ThreadId) processThread, ref string scriptPath, ref string scriptText, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> nameEnumerator, ref string currentName, ref string referenceName, ref System.Collections.Generic.IEnumerator<(string Name, string Content)> fileEnumerator, ref (string Name, string Content) fileEntry, ref string fileContent, ref System.Exception loadException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, CodeIDECSharpComponent component)
    {
        // Beyond exitKind, no shared value is touched, so result data stays wherever earlier steps
        // left it.
        exitKind = 4;
    }
    /// <summary>
    /// Starts the key/path routine by creating the empty list that later steps fill, then goes to
    /// step 79.
    /// </summary>
    static System.Collections.Generic.List<string> ArgNonZeroLowerBoundInitialCount(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> result, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> pair, ref string key, ref string path, ref System.Collections.Generic.IEnumerator<(string Key, string Value)> entryEnumerator, ref (string Key, string Value) entry, ref string entryPath, ref System.Exception error, string source, CodeIDECSharpComponent component)
    {
        // The list reaches the caller through the ref result parameter; the returned value is
        // default, which is null for a List.
        System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
        result = list;
        // Step 79 is the next step, whatever the input.
        nextState = 79;
        System.Collections.Generic.List<string> value = default;
        return value;
    }

    /// <summary>
    /// Final class-scanning step: it disposes the class enumerator and leaves with exitKind 4.
    /// </summary>
    static bool IdentityAuthoritysetEffectiveKeySize(ref int nextState, ref int exitKind, ref int resumeState, System.Exception pendingException, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseSymbol, ref bool hasBase, ref bool isMatch, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol scriptSymbol, ref Microsoft.CodeAnalysis.INamedTypeSymbol classSymbol, ref bool found, ref System.Exception error, ref string message, string code)
    {
        // Disposing through ref acts on the same struct enumerator that the MoveNext step
        // advanced.
        classEnumerator.Dispose();
        // found, message and the other results keep the values that earlier steps gave them.
        exitKind = 4;
        bool value = default;
        return value;
    }

    /// <summary>
    /// Ends the diagnostics routine with no message: exitKind 0 together with a null return.
    /// </summary>
    static string TransportHeadersTypeLibVarAttribute(ref int nextState, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Diagnostic> errors, ref object lockObject, ref string message, System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics)
    {
        // Callers tell this path apart from the message-returning one only by the null result,
        // since both set exitKind 0.
        exitKind = 0;
        return null;
    }

    /// <summary>
    /// Works out the folder one level above the path held in the component's
    /// TypeLibExporterFlagsgetZone and returns its full path.
    /// </summary>
    static string COMServerImplementedClsidInternetCache(ref int nextState, ref int exitKind, ref int resumeState, ref object lockObject, CodeIDECSharpComponent component)
    {
        // For "C:\a\b\file.txt" this gives "C:\a\b". The path needs a parent, because GetParent
        // returns null for a root such as "C:\".
        string parent = System.IO.Directory.GetParent(component.TypeLibExporterFlagsgetZone).FullName;
        // exitKind 0 with the path returned marks normal completion.
        exitKind = 0;
        return parent;
    }

    /// <summary>
    /// Advances through the Roslyn parameter list of the run method and chooses between handling
    /// the next parameter and finishing.
    /// </summary>
    static System.Collections.Generic.List<getAsRGetConstructors> HasClaimGetDllEntry(ref int nextState, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<getAsRGetConstructors> parameters, ref string code, ref string[] lines, ref object lockObject, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax runMethod, ref System.Collections.Generic.Dictionary<string, string> descriptions, ref string description, ref System.Xml.Linq.XDocument document, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax parameter, ref Microsoft.CodeAnalysis.SyntaxToken modifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
    {
        // MoveNext true gives 1 * -13 + 167 = 154, which handles the parameter just fetched; false
        // gives 167, after the last parameter. The parameters list built so far is carried in the
        // ref argument, not in the default return.
        int state = (parameterEnumerator.MoveNext() ? 1 : 0) * -13 + 167;
        nextState = state;
        System.Collections.Generic.List<getAsRGetConstructors> value = default;
        return value;
    }
  }

}

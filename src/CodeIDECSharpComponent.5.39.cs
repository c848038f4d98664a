/*
 * Static step functions for the C# script component. Each takes its working variables by
 * reference, does one small piece of work, and then either writes a step number into state or sets
 * nextState and returns a value. Branching steps turn a condition into 0 or 1 and scale it with
 * one arithmetic line, so that it picks one of two step numbers. The steps read parameter names
 * and types from a parsed method through a Roslyn semantic model, check whether paths exist on
 * disk, copy stored descriptions onto Grasshopper output parameters, invoke a stored method with
 * input and output arrays, and test project text for the script folder. Because all values travel
 * through the ref arguments, a later step only sees what earlier steps have already assigned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using GhostWriter.Properties;
using GhostWriter.src.AvailableWaitHandleNumLocalTimeMark;
using GhostWriter.src.getInstancesgetUnicodeEncoded;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter;

public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Receives the full set of working variables for the script handling sequence but reads and
    /// writes none of them. It only stores step 329.
    /// </summary>
    private static void getInterfaceTypesetXmlTypeNamespace(ref int state,
        ref int nextState, ref int branchState,
        Exception exception, ref string text1, ref Exception error1,
        ref object lockObject, ref bool lockTaken, ref List<GuestMemberAccessMask> members1,
        ref List<GuestMemberAccessMask> members2, ref string text2,
        ref List<GuestMemberAccessMask>.Enumerator memberEnumerator, ref GuestMemberAccessMask member1,
        ref GuestMemberAccessMask member2,
        ref DefaultInterpolatedStringHandler builder1, ref string text3,
        ref int count1, ref string text4,
        ref string text5, ref string text6,
        ref string text7, ref DefaultInterpolatedStringHandler builder2,
        ref DefaultInterpolatedStringHandler builder3,
        ref DefaultInterpolatedStringHandler builder4,
        ref string text8, ref DefaultInterpolatedStringHandler builder5,
        ref DefaultInterpolatedStringHandler builder6,
        ref DefaultInterpolatedStringHandler builder7,
        ref string text9, ref int count2,
        ref GH_ParamAccess access,
        ref DefaultInterpolatedStringHandler builder8,
        ref DefaultInterpolatedStringHandler builder9,
        ref string text10, ref int count3,
        ref DefaultInterpolatedStringHandler builder10, ref string text11,
        ref int count4, ref List<string> lines1,
        ref List<string> lines2, ref string[] parts,
        ref int index, ref string text12,
        ref string text13, ref string text14,
        ref string text15, ref ValueTuple<int, int> range,
        ref DefaultInterpolatedStringHandler builder11,
        ref string text16, ref string text17,
        ref XDocument document, ref IEnumerator<string> nameEnumerator,
        ref string text18, ref string text19,
        ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
        ref ValueTuple<string, string> pair,
        ref string name, ref Exception error2,
        ref ScriptOptions options, ref Script<object> script,
        ref Compilation compilation,
        ref IEnumerable<Diagnostic> diagnostics, ref string text20,
        ref CancellationToken cancellationToken, ref ScriptState<object> scriptState,
        ref MethodInfo method, ref Exception error3,
        CodeIDECSharpComponent component)
    {
        state = 329;
    }


    /// <summary>
    /// Returns the component's icon. It sets nextState to 0 instead of a step number, as the other
    /// steps here that hand back a result also do.
    /// </summary>
    private static Bitmap setQuotaSynchronizedQueue(ref int state,
        ref int nextState, ref int branchState)
    {
        // The bitmap comes from the project's embedded resources, so no file access happens here.
        Bitmap icon = Resources.CsCartoon2;
        nextState = 0;
        return icon;
    }


    /// <summary>
    /// Handles one parameter of a parsed method declaration. It takes the parameter's name and
    /// semantic type, sets the access mode to item, and then branches on whether the type is a
    /// named type. It returns default; the useful results are the ref variables it assigns.
    /// </summary>
    private static List<GuestMemberAccessMask> ActivationArgumentsFromTicks(ref int state,
        ref int nextState, ref int branchState,
        ref List<GuestMemberAccessMask> members, ref string text1,
        ref string[] lines, ref object lockObject,
        ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree,
        ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel, ref MethodDeclarationSyntax method,
        ref Dictionary<string, string> typeMap,
        ref string text2, ref XDocument document,
        ref SeparatedSyntaxList<ParameterSyntax> parameters,
        ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
        ref ParameterSyntax parameter,
        ref SyntaxToken identifier, ref string parameterName,
        ref ITypeSymbol parameterType,
        ref GH_ParamAccess access,
        ref INamedTypeSymbol namedType,
        ref ImmutableArray<ITypeSymbol> typeArguments,
        ref bool flag1, ref string text3,
        ref bool flag2, ref bool flag3,
        CodeIDECSharpComponent component)
    {
        // The enumerator must already have been advanced with MoveNext. Otherwise Current does not
        // refer to a valid parameter.
        ParameterSyntax current = parameterEnumerator.Current;
        parameter = current;
        SyntaxToken token = parameter.Identifier;
        identifier = token;
        string text = identifier.Text;
        parameterName = text;
        // A default token means the symbol lookup below cannot be cancelled.
        cancellationToken = default;
        // For a parameter node, GetDeclaredSymbol yields the parameter symbol, and its Type is the
        // declared type. This relies on the node belonging to the syntax tree that the semantic
        // model was built from.
        ITypeSymbol type = semanticModel.GetDeclaredSymbol(parameter, cancellationToken).Type;
        parameterType = type;
        // Access always starts as item in this step. Nothing here changes it, whatever the
        // parameter's type.
        GH_ParamAccess itemAccess = GH_ParamAccess.item;
        access = itemAccess;
        namedType = parameterType as INamedTypeSymbol;
        // Array and pointer types are not INamedTypeSymbol, so the cast yields null for them and
        // they take the second branch.
        int n;
        if (namedType != null)
            n = 0;
        else
        {
            n = 1;
        }

        // A named type gives n = 0 and step 153, while any other type gives n = 1 and step 154.
        int next = n * 1 + 153;
        state = next;
        return default;
    }


    /// <summary>
    /// Adds the value of the current key/value entry to the collected paths and moves on to step
    /// 98. Nothing is checked here, so duplicates or missing files are added as they are.
    /// </summary>
    private static List<string> SAKARemoveAllEventHandlers(ref int state,
        ref int nextState, ref int branchState,
        Exception exception, ref List<string> paths,
        ref object lockObject, ref CancellationToken cancellationToken,
        ref XDocument document,
        ref IEnumerator<KeyValuePair<string, string>> entryEnumerator,
        ref KeyValuePair<string, string> entry,
        ref string path, ref string text1,
        ref DefaultInterpolatedStringHandler builder,
        ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
        ref ValueTuple<string, string> pair,
        ref string text2, ref Exception error,
        string source, CodeIDECSharpComponent component)
    {
        // entry must already hold the current pair; an unassigned entry would add a null value.
        paths.Add(entry.Value);
        state = 98;
        return null;
    }


    /// <summary>
    /// Copies one stored output description onto the component's output parameter at outputIndex.
    /// It sets the name, nickname, description and access, then raises the parameter-change
    /// notification and moves to step 191.
    /// </summary>
    private static void RegistryWowKeyRestore(ref int state,
        ref int nextState,
        ref int branchState,
        ref List<GuestMemberAccessMask> inputs,
        ref List<GuestMemberAccessMask> outputs,
        ref int inputIndex, ref int inputSourceIndex, ref Type inputType,
        ref IGH_Param inputParam, ref object emptyText, ref IGH_Param newInputParam,
        ref int outputIndex, ref int outputSourceIndex, ref Type outputType, ref IGH_Param outputParam,
        ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
    {
            ((IGH_InstanceDescription)component.Params.Output[
                    outputIndex])
                .Name = component
                .FromFileTimeUtcRSAPKCSSignatureDescription[outputSourceIndex].Name;
            ((IGH_InstanceDescription)component.Params.Output[
                outputIndex]).NickName = component
                .FromFileTimeUtcRSAPKCSSignatureDescription[
                    outputSourceIndex]
                .Name;
            // Both indices must be in range: outputIndex for the component's outputs, and
            // outputSourceIndex for the stored description list.
            IGH_Param output = component.Params.Output[
                outputIndex];
            // The stored Name is used as both the display name and the nickname, so the two always
            // match after this step.
            string description;
            if (component.FromFileTimeUtcRSAPKCSSignatureDescription[
                    outputSourceIndex].Description == null)
            {
                // A null description becomes an empty string built from a zero-length char array.
                // The same array is also boxed into emptyText.
                char[] chars = new char[0];
                object boxed = chars;
                emptyText = boxed;
                description = new string(chars);
            }
            else
                description = component
                    .FromFileTimeUtcRSAPKCSSignatureDescription[
                        outputSourceIndex].Description;

            ((IGH_InstanceDescription)output).Description = description;
            // Access is copied directly from the stored entry, so item, list or tree access
            // follows whatever the entry holds.
            component.Params.Output[
                outputIndex].Access = component
                .FromFileTimeUtcRSAPKCSSignatureDescription[
                    outputSourceIndex].Access;
            // Raised after all the edits, so listeners see the finished name, description and
            // access together.
            component.Params.OnParametersChanged();
          
        state = 191;
    }


    /// <summary>
    /// Sets nextState to 4 and branchState to 135 and returns default, leaving state and every
    /// other argument untouched.
    /// </summary>
    private static bool GetRuntimeEventCompatibleImpl(ref int state,
        ref int nextState, ref int branchState, Exception exception,
        ref object lockObject, ref CancellationToken cancellationToken,
        ref SyntaxTree syntaxTree, ref SyntaxNode root,
        ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel,
        ref INamedTypeSymbol baseType, ref bool found, ref bool flag,
        ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration,
        ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseSymbol, ref bool isMatch,
        ref Exception error, ref string text, string source)
    {
        nextState = 4;
        branchState = 135;
        return default;
    }


    /// <summary>
    /// Sets nextState to 0 and returns null. The diagnostics argument and the error list are not
    /// examined in this step.
    /// </summary>
    private static string ModuleVersionIdgetCurrentThread(ref int state,
        ref int nextState, ref int branchState,
        ref List<Diagnostic> errors, ref object lockObject,
        ref string message, ref DefaultInterpolatedStringHandler builder,
        IEnumerable<Diagnostic> diagnostics)
    {
        nextState = 0;
        return null;
    }


    /// <summary>
    /// Branches on whether path exists on disk: an existing file gives u = 0 and step 94, a missing
    /// one gives u = 1 and step 97.
    /// </summary>
    private static List<string> setAssertionOSX(ref int state,
        ref int nextState, ref int branchState,
        Exception exception, ref List<string> paths,
        ref object lockObject, ref CancellationToken cancellationToken,
        ref XDocument document,
        ref IEnumerator<KeyValuePair<string, string>> entryEnumerator,
        ref KeyValuePair<string, string> entry,
        ref string path, ref string text1,
        ref DefaultInterpolatedStringHandler builder,
        ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
        ref ValueTuple<string, string> pair,
        ref string text2,
        ref Exception error,
        string source, CodeIDECSharpComponent component)
    {
        int u;
        // File.Exists returns false instead of throwing for a null, empty or malformed path, or
        // when access is denied. Those cases therefore take the missing-file branch.
        u = File.Exists(path) ? 0 : 1;
        int n = u * 3 + 94;
        state = n;
        return default;
    }


    /// <summary>
    /// Takes the enumerator's current entry and branches on whether the entry's value names an
    /// existing file.
    /// </summary>
    private static List<string> getHasValueCompatibleFrameworksData(ref int state,
        ref int nextState,
        ref int branchState, Exception exception,
        ref List<string> paths,
        ref object lockObject,
        ref CancellationToken cancellationToken, ref XDocument document,
        ref IEnumerator<KeyValuePair<string, string>> entryEnumerator,
        ref KeyValuePair<string, string> entry,
        ref string path, ref string text1,
        ref DefaultInterpolatedStringHandler builder,
        ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
        ref ValueTuple<string, string> pair,
        ref string text2,
        ref Exception error,
        string source, CodeIDECSharpComponent component)
    {
        // This step assumes MoveNext has just returned true, so Current is valid.
        entry = entryEnumerator.Current;
        int status = File.Exists(entry.Value) ? 0 : 1;
        // An existing file gives status 0 and step 80; a missing file gives status 1 and step 82.
        int y = status * 2 + 80;
        state = y;
        return default;
    }


    /// <summary>
    /// Branches on the access mode of the stored member at index: item access leads to step 205,
    /// and list or tree access leads to step 208.
    /// </summary>
    private static void GetAsyncBeginInfoInformationalVersion(ref int state,
        ref int nextState, ref int branchState, Exception exception,
        ref object lockObject, ref object[] inputs,
        ref object[] outputs, ref int index, ref int count,
        ref object instance1, ref Type type1, ref object value1,
        ref MethodInfo method1, ref object[] arguments1, ref MethodInfo method2,
        ref object instance2, ref Type type2, ref object value2,
        ref MethodInfo method3, ref object[] arguments2, ref object[] invokeArguments,
        ref List<GuestMemberAccessMask> members, ref int inputIndex,
        ref int outputIndex, ref GH_ParamAccess access,
        ref TargetInvocationException invocationError,
        ref Exception error,
        CodeIDECSharpComponent component,
        IGH_DataAccess dataAccess)
    {
        // index must be below the count of the stored list, or the indexer throws
        // ArgumentOutOfRangeException.
        int b = component
            .FromFileTimeUtcRSAPKCSSignatureDescription[index].Access == GH_ParamAccess.item
            ? 0
            : 1;
        int next = b * 3 + 205;
        state = next;
    }


    /// <summary>
    /// Writes the script file into the component's script folder, named with the component
    /// identifier, then sets nextState to 0.
    /// </summary>
    private static void ThreadPoolEnqueueWorkGenericRead(ref int state,
        ref int nextState, ref int branchState,
        ref object lockObject, CodeIDECSharpComponent component)
    {
        component.WriteScriptFile(
            component.GetScriptFolderPath(),
            component.GetComponentIdentifier);
        nextState = 0;
    }


    /// <summary>
    /// Sets nextState to 0 and returns false. None of the name set or enumerator arguments are
    /// touched.
    /// </summary>
    private static bool XMLLangGetEraName(ref int state,
        ref int nextState,
        ref int branchState,
        Exception exception,
        ref string text,
        ref object lockObject,
        ref HashSet<string> names,
        ref GetOrCreateEventRegistrationTokenTableGetTypeAndMethodNameFromSoapAction entry,
        ref IEnumerator<string> nameEnumerator,
        ref string name,
        ref string current,
        ref bool added, CodeIDECSharpComponent
        component)
    {
        bool result = false;
        nextState = 0;
        return result;
    }


    /// <summary>
    /// Loop test over the stored member list. While index is below Count, the expression gives 1 *
    /// -12 + 215 = 203; once it reaches Count, the result is 215.
    /// </summary>
    private static void CreateSubdirectoryProperty(ref int state,
        ref int nextState, ref int branchState,
        Exception exception, ref object lockObject,
        ref object[] inputs, ref object[] outputs,
        ref int index, ref int count,
        ref object instance1, ref Type type1,
        ref object value1, ref MethodInfo method1,
        ref object[] arguments1, ref MethodInfo method2,
        ref object instance2, ref Type type2,
        ref object value2, ref MethodInfo method3,
        ref object[] arguments2, ref object[] invokeArguments,
        ref List<GuestMemberAccessMask> members,
        ref int inputIndex, ref int outputIndex,
        ref GH_ParamAccess access, ref TargetInvocationException invocationError,
        ref Exception error,
        CodeIDECSharpComponent component,
        IGH_DataAccess dataAccess)
    {
        // Example: with 3 stored members, index 2 goes to step 203 and index 3 goes to step 215.
        // An empty list goes straight to 215.
        int next = (index < component.FromFileTimeUtcRSAPKCSSignatureDescription.Count ? 1 : 0) * -12 + 215;
        state = next;
    }


    /// <summary>
    /// Branches on whether filePath exists on disk. Here the mapping is reversed from the other
    /// file checks: an existing file gives step 41, and a missing or invalid path gives step 40.
    /// </summary>
    private static void CMSASSEMBLYREFERENCEFLAGPREREQUISITEUCOMIEnumConnectionPoints(ref int state,
        ref int nextState, ref int branchState, ref object lockObject,
        ref string text1, ref string text2, ref string text3, ref string text4, ref string text5,
        ref string text6, ref string text7, ref string text8, ref string text9, ref string text10,
        ref string text11, ref string text12, ref string text13, ref string filePath, ref string text14,
        ref string text15, ref string text16, ref string text17, ref string text18, ref string text19,
        ref DefaultInterpolatedStringHandler builder1, ref string text20, ref Guid guid, ref string text21,
        ref DefaultInterpolatedStringHandler builder2, ref string text22, ref string text23,
        ref string text24, ref string text25, string source, string target,
        CodeIDECSharpComponent component)
    {
        int next = (File.Exists(filePath) ? 1 : 0) * 1 + 40;
        state = next;
    }


    /// <summary>
    /// Branches on whether the named parameter type is generic: generic types go to step 155 and
    /// others to step 154. namedType must be non-null, or the property access throws.
    /// </summary>
    private static List<GuestMemberAccessMask> OSINFOARRAYTypeCode(ref int state,
        ref int nextState, ref int branchState,
        ref List<GuestMemberAccessMask> members, ref string text1,
        ref string[] lines, ref object lockObject,
        ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree,
        ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel, ref MethodDeclarationSyntax method,
        ref Dictionary<string, string> typeMap,
        ref string text2, ref XDocument document,
        ref SeparatedSyntaxList<ParameterSyntax> parameters,
        ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
        ref ParameterSyntax parameter,
        ref SyntaxToken identifier, ref string parameterName,
        ref ITypeSymbol parameterType,
        ref GH_ParamAccess access,
        ref INamedTypeSymbol namedType,
        ref ImmutableArray<ITypeSymbol> typeArguments,
        ref bool flag1, ref string text3,
        ref bool flag2, ref bool flag3,
        CodeIDECSharpComponent component)
    {
        // For example, a List<int> parameter gives 1 + 154 = 155, while a plain class type gives
        // 154.
        int next = (namedType.IsGenericType ? 1 : 0) * 1 + 154;
        state = next;
        return default;
    }


    /// <summary>
    /// Records the disk location of the assembly that defines Rhino.Geometry.Curve, then moves to
    /// step 65.
    /// </summary>
    private static void GetFieldNameEventIgnoreAttribute(ref int state,
        ref int nextState, ref int branchState, Exception exception,
        ref string text1, ref object lockObject, ref string text2, ref string text3,
        ref CancellationToken cancellationToken,
        ref IEnumerator<KeyValuePair<string, string>> entryEnumerator,
        ref KeyValuePair<string, string> entry, ref string text4,
        ref string rhinoAssemblyPath, ref string text5, ref string text6,
        ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
    {
        // Assembly.Location is an empty string for an assembly loaded from bytes instead of a
        // file, so rhinoAssemblyPath may be empty.
        string location = typeof(Rhino.Geometry.Curve).Assembly.Location;
        rhinoAssemblyPath = location;
        state = 65;
    }


    /// <summary>
    /// Shows the script name as the component's message text on the canvas, then sets nextState to
    /// 0.
    /// </summary>
    private static void ZeroFreeCoTaskMemAnsiHandleRef(ref int state,
        ref int nextState,
        ref int branchState,
        ref List<GuestMemberAccessMask> inputs,
        ref List<GuestMemberAccessMask> outputs,
        ref int inputIndex, ref int inputSourceIndex, ref Type inputType,
        ref IGH_Param inputParam, ref object emptyText, ref IGH_Param newInputParam,
        ref int outputIndex, ref int outputSourceIndex, ref Type outputType, ref IGH_Param outputParam,
        ref IGH_Param newOutputParam, CodeIDECSharpComponent component)
    {
        component.Message = component.ScriptName;
        nextState = 0;
    }


    /// <summary>
    /// Only sets nextState to 0. The text and error arguments are left as they are.
    /// </summary>
    private static void cParamssetLength(ref int state,
        ref int nextState,
        ref int branchState,
        Exception exception, ref object lockObject,
        ref string text1, ref string text2,
        ref string text3,
        ref string text4, ref Exception error,
        CodeIDECSharpComponent component)
    {
        nextState = 0;
    }


    /// <summary>
    /// Hands back the member list built up by earlier steps, with nextState set to 0. It returns
    /// the same list instance, not a copy.
    /// </summary>
    private static List<GuestMemberAccessMask> IsClassBgeUn(
        ref int state, ref int nextState,
        ref int branchState,
        ref List<GuestMemberAccessMask> members,
        ref string text1,
        ref string[] lines,
        ref object lockObject, ref CancellationToken cancellationToken,
        ref SyntaxTree syntaxTree, ref SyntaxNode root,
        ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel,
        ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeMap,
        ref string text2,
        ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters,
        ref SeparatedSyntaxList<ParameterSyntax>.Enumerator
            parameterEnumerator,
        ref ParameterSyntax parameter, ref SyntaxToken identifier,
        ref string parameterName, ref ITypeSymbol parameterType,
        ref GH_ParamAccess access, ref INamedTypeSymbol namedType,
        ref ImmutableArray<ITypeSymbol> typeArguments,
        ref bool flag1, ref string text3,
        ref bool flag2, ref bool
            flag3,
        CodeIDECSharpComponent component)
    {
        List<GuestMemberAccessMask> result =
            members;
        nextState = 0;
        return result;
    }


    /// <summary>
    /// Branches on whether name is already in the component's set: a name that is present gives
    /// step 371, and a new name gives step 369.
    /// </summary>
    private static void PausegetStringValue(ref int state,
        ref int nextState,
        ref int branchState,
        Exception exception,
        ref string text1, ref Exception error1,
        ref object lockObject, ref bool lockTaken,
        ref List<GuestMemberAccessMask> members1,
        ref List<GuestMemberAccessMask> members2,
        ref string text2,
        ref List<GuestMemberAccessMask>.Enumerator memberEnumerator,
        ref GuestMemberAccessMask member1,
        ref GuestMemberAccessMask member2,
        ref DefaultInterpolatedStringHandler builder1,
        ref string text3,
        ref int count1, ref string text4,
        ref string text5, ref string text6,
        ref string text7,
        ref DefaultInterpolatedStringHandler builder2,
        ref DefaultInterpolatedStringHandler builder3,
        ref DefaultInterpolatedStringHandler builder4,
        ref string text8,
        ref DefaultInterpolatedStringHandler builder5,
        ref DefaultInterpolatedStringHandler builder6,
        ref DefaultInterpolatedStringHandler builder7,
        ref string text9,
        ref int count2,
        ref GH_ParamAccess access,
        ref DefaultInterpolatedStringHandler builder8,
        ref DefaultInterpolatedStringHandler builder9,
        ref string text10, ref int count3,
        ref DefaultInterpolatedStringHandler builder10,
        ref string text11, ref int count4,
        ref List<string> lines1,
        ref List<string> lines2,
        ref string[] parts, ref int
            index,
        ref string text12,
        ref string text13,
        ref string text14,
        ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler
            builder11,
        ref string text16, ref string text17,
        ref XDocument document, ref IEnumerator<string> nameEnumerator,
        ref string text18, ref string text19,
        ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
        ref ValueTuple<string, string> pair,
        ref string name, ref Exception error2,
        ref ScriptOptions options,
        ref Script<object> script,
        ref Compilation compilation,
        ref IEnumerable<Diagnostic> diagnostics,
        ref string text20,
        ref CancellationToken cancellationToken,
        ref ScriptState<object> scriptState,
        ref MethodInfo method,
        ref Exception error3,
        CodeIDECSharpComponent component)
    {
        int n;
        // Membership uses the set's own comparer, so whether case matters depends on how that set
        // was created.
        if (component
                .getKeysOrderedAcrossPartitionsPropertyAttributes.Contains(name))
        {
            n = 1;
        }
        else
        {
            n = 0;
        }

        int next = n * 2 + 369;
        state = next;
    }


    /// <summary>
    /// Branches on whether an entry enumerator exists: a non-null enumerator gives step 101, and
    /// null gives step 102.
    /// </summary>
    private static List<string> ThrowHelpergetDeclaredMembers(ref
            int state,
        ref int nextState,
        ref int branchState,
        Exception exception,
        ref List<string> paths,
        ref object lockObject,
        ref CancellationToken cancellationToken,
        ref XDocument document,
        ref IEnumerator<KeyValuePair<string, string>> entryEnumerator,
        ref KeyValuePair<string, string> entry,
        ref string path,
        ref string text1,
        ref DefaultInterpolatedStringHandler builder,
        ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
        ref ValueTuple<string, string> pair,
        ref string text2,
        ref Exception error,
        string source,
        CodeIDECSharpComponent component)
    {
        int z;
        if (entryEnumerator != null)
            z = 0;
        else
        {
            z = 1;
        }

        int m = z * 1 + 101;
        state = m;
        return default;
    }


    /// <summary>
    /// Runs the stored method on its target object with the output and input arrays. It then
    /// selects the stored members that match a static predicate, resets both index counters and
    /// moves to step 229.
    /// </summary>
    private static void getASCIIResourceSetType(ref int state,
        ref int nextState, ref int branchState,
        Exception exception, ref object lockObject,
        ref object[] inputs,
        ref object[] outputs,
        ref int index,
        ref int count,
        ref object instance1,
        ref Type type1,
        ref object value1,
        ref MethodInfo method1,
        ref object[] arguments1,
        ref MethodInfo method2,
        ref object instance2,
        ref Type type2,
        ref object value2,
        ref MethodInfo method3,
        ref object[] arguments2,
        ref object[] invokeArguments,
        ref List<GuestMemberAccessMask> members,
        ref int inputIndex, ref int outputIndex,
        ref GH_ParamAccess access, ref
            TargetInvocationException invocationError,
        ref Exception error,
        CodeIDECSharpComponent component,
        IGH_DataAccess dataAccess)
    {
        // The argument order is outputs first, then inputs. It must match the parameter order of
        // the method being invoked, so that method can fill the outputs array.
        object[] b = new object[]
            { outputs, inputs };
        invokeArguments = b;
        // Any exception thrown inside the invoked method surfaces here wrapped in
        // TargetInvocationException, and the steps below do not run.
        component.InheritedObjectAceTypePresentCreateProxy
            .Invoke(
                component.IRuntimeFieldInfoControlPolicy,
                invokeArguments);
        // FindAll returns a new list of the matching entries in their original order. The ??=
        // builds the predicate delegate once and caches it in a static field for later calls.
        List<GuestMemberAccessMask> found =
            component.FromFileTimeUtcRSAPKCSSignatureDescription
                .FindAll(DevicesetFirstPermissionThatFailed
                    .getCurrentLeaseTimeIndexOfKey ??=
                    new Predicate<GuestMemberAccessMask>(
                        DevicesetFirstPermissionThatFailed
                            .ITypeLibExporterNameProviderLSATRANSLATEDSID
                            .TupleElementNamesAttributeUserData));

        members = found;
        // Both counters start at zero, so the input and output walks that follow begin at the
        // first selected member.
        int c = 0;
        inputIndex = c;
        int d = 0;
        outputIndex = d;
        state = 229;
    }


    /// <summary>
    /// Resolves the script folder and project file paths, then checks whether the project text
    /// already mentions the folder. The result of GetScriptFilePath is discarded.
    /// </summary>
    private static void TitlecaseLetterPlatformHelper(ref int state,
        ref int nextState, ref int branchState,
        Exception exception, ref object lockObject,
        ref string text1, ref string projectText,
        ref string scriptFolderPath, ref string csprojFilePath,
        ref XmlDocument document, ref XmlNode node1, ref string text2,
        ref bool found, ref IEnumerator nodeEnumerator,
        ref XmlNode node2, ref XmlAttribute attribute1,
        ref XmlNode node3,
        ref IDisposable disposable,
        ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2,
        ref XmlElement element3,
        ref string text3,
        ref Exception error, CodeIDECSharpComponent component)
    {
        component.GetScriptFilePath();
        string folder = component.GetScriptFolderPath();
        scriptFolderPath = folder;
        string csproj = component.GetCsprojFilePath();
        csprojFilePath = csproj;
        int n;
        // string.Contains compares ordinally and is case-sensitive, so a folder path that differs
        // only in case counts as absent. A null projectText throws here.
        if (projectText.Contains(scriptFolderPath))
            n = 0;
        else
        {
            n = 1;
        }

        // A match gives n = 0 and step 453; no match gives n = 1 and step 454.
        int X = n * 1 + 453;
        state = X;
    }


    /// <summary>
    /// Disposes the held disposable and sets nextState to 3. disposable must be non-null at this
    /// point.
    /// </summary>
    private static void getPrivilegeNamegetHash(ref int state,
        ref int nextState, ref int branchState,
        Exception exception, ref object lockObject,
        ref string text1, ref string projectText,
        ref string scriptFolderPath, ref string csprojFilePath,
        ref XmlDocument document, ref XmlNode node1,
        ref string text2, ref bool found,
        ref IEnumerator nodeEnumerator, ref XmlNode node2,
        ref XmlAttribute attribute1, ref XmlNode node3,
        ref IDisposable disposable, ref
            XmlElement element1,
        ref XmlAttribute attribute2,
        ref XmlElement element2,
        ref XmlElement element3,
        ref string text3,
        ref Exception error,
        CodeIDECSharpComponent component)
    {
        disposable.Dispose();
        nextState = 3;
    }


    /// <summary>
    /// Only moves on to step 109, leaving all other arguments unchanged.
    /// </summary>
    private static List<string> setClaimsPrincipalSelectorDefineUnmanagedMarshal(
        ref int state,
        ref int nextState,
        ref int branchState,
        Exception exception,
        ref List<string> paths,
        ref object lockObject,
        ref CancellationToken cancellationToken,
        ref XDocument document,
        ref IEnumerator<KeyValuePair<string, string>> entryEnumerator,
        ref KeyValuePair<string, string> entry,
        ref string path,
        ref string text1,
        ref DefaultInterpolatedStringHandler builder,
        ref IEnumerator<ValueTuple<string, string>> pairEnumerator,
        ref ValueTuple<string, string> pair, ref string text2,
        ref Exception error,
        string source,
        CodeIDECSharpComponent component)
    {
        state = 109;
        return default;
    }


    /// <summary>
    /// Sets found to true and then branches on it.
    /// </summary>
    private static bool InternalDecoderBestFitFallbackTokenizerStringBlock(ref int state,
        ref int nextState,
        ref int branchState, Exception exception,
        ref object lockObject, ref CancellationToken cancellationToken,
        ref SyntaxTree syntaxTree, ref SyntaxNode root,
        ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel, ref INamedTypeSymbol baseType,
        ref bool found,
        ref bool flag,
        ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
        ref ClassDeclarationSyntax classDeclaration,
        ref INamedTypeSymbol classSymbol,
        ref INamedTypeSymbol baseSymbol, ref bool isMatch,
        ref Exception error,
        ref string text,
        string source)
    {
        // Because found is assigned true immediately before the test, n is always 0 and this step
        // always stores step 131.
        bool value = true;
        found = value;
        int n;
        if (found)
            n = 0;
        else
        {
            n = 1;
        }

        int d = n * 1 + 131;
        state = d;
        return default;
    }
}

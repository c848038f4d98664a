using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Xml.Linq;
using Grasshopper.Kernel;
using GhostWriter.Handlers;
using GhostWriter.Code;
using System.Threading;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis;
using System.ComponentModel;
using Microsoft.CodeAnalysis.Scripting;
using System.Runtime.CompilerServices;
using GhostWriter.Compiler;
using Microsoft.CodeAnalysis.Emit;
using System.Reflection;
using System.Runtime.InteropServices;
using Grasshopper.GUI;
using GhostWriter.Properties;
using GhostWriter.Widgets;
using GhostWriter.Autocomplete;
using Grasshopper.GUI.Canvas;
#if NETCORE
using System.Reflection.Metadata;
#elif NETFRAMEWORK
using System.Reflection.PortableExecutable;
#endif

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private static void NextStateForParamLoop(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex, ref string message, ref Exception ex2, ref object syntaxNodeSymbolDict, ref bool flag, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> cSClasses, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> cSMethods, ref string cSMethod, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator enumerator, ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap keyValuePair2, ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap keyValuePair3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string cSClass, ref int i, ref string cSClassName, ref string value, ref string paramSpec, ref string delegateType, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string paramName, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string paramType, ref int paramTypeCount, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string methodName, ref int num, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string csparam, ref int index, ref List<string> cSInNode, ref List<string> cSInType, ref string[] typeParts, ref int typeIndex, ref string baseClass, ref string className, ref string baseDocument, ref string document, ref ValueTuple<int, int> valueTuple, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string componentFile, ref string content, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string fileProvider, ref string guid, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple2, ref string key, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> immutableArray, ref string text, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            nextState = ((index < codeIDECSharpComponent.DestroyStructureN.Count) ? 1 : 0) * -5 + 335;
        }

        private static List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> NextStateForDefaultValue(ref int nextState, ref int exitKind, ref int exitTarget, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> cSMethods, ref string cSMethod, ref string[] methodDeclarationSyntaxs, ref object syntaxNodeSymbolDict, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> nodeNameToSpecifiedDefaultValue, ref string nickName, ref XDocument xDocument, ref SeparatedSyntaxList<ParameterSyntax> separatedSyntaxList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax parameterSyntax, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess paramAccess, ref INamedTypeSymbol namedTypeSymbol, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool setOptionalByDefault, ref string typeName, ref bool isOutput, ref bool flag, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            nextState = ((parameterSyntax.Default != null) ? 1 : 0) * 1 + 162;
            return null;
        }

        private static List<string> LeaveFileScan(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex, ref List<string> cSInNode, ref object syntaxNodeSymbolDict, ref CancellationToken cancellationToken, ref XDocument xDocumentComponents, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string filePath, ref string guid, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> valueTuple, ref string key, ref Exception ex2, string value, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            exitKind = 4;
            exitTarget = 116;
            return null;
        }

        private static bool ReturnFlag(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex, ref string url, ref string serverPath, ref string normalizedPath, ref bool flag, ref string text, ref object obj, CodeIDECSharpComponent codeIDECSharpComponent, string value)
        {
            bool result = flag;
            exitKind = 0;
            return result;
        }

        private static List<string> ReturnFiles(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex, ref List<string> files, ref object syntaxNodeSymbolDict, ref CancellationToken cancellationToken, ref XDocument xDocumentComponents, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string filePath, ref string guid, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> valueTuple, ref string key, ref Exception ex2, string value, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            List<string> result = files;
            exitKind = 0;
            return result;
        }

        private static bool NextStateForFlag(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex, ref object syntaxNodeSymbolDict, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedTypeSymbol, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclarationSyntax, ref INamedTypeSymbol namedTypeSymbol2, ref INamedTypeSymbol namedTypeSymbol3, ref bool found, ref Exception ex2, ref string text, string diagnostics)
        {
            nextState = ((!flag) ? 1 : 0) * 1 + 131;
            return false;
        }

        private static void ExitManifestWrite(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex, ref string m, ref object obj, ref string fileName, ref string json, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string key, ref string sd, ref string componentManifestPath, ref string script, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            exitKind = 3;
        }

        private static List<string> DisposeTupleEnumerator(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex, ref List<string> files, ref object syntaxNodeSymbolDict, ref CancellationToken cancellationToken, ref XDocument xDocumentComponents, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string filePath, ref string guid, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> valueTuple, ref string key, ref Exception ex2, string value, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            enumerator2.Dispose();
            exitKind = 3;
            return null;
        }

        private static void LeaveBuildBlock(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex, ref string message, ref Exception ex2, ref object syntaxNodeSymbolDict, ref bool flag, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> cSClasses, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> cSMethods, ref string cSMethod, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator enumerator, ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap keyValuePair2, ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap keyValuePair3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string cSClass, ref int i, ref string cSClassName, ref string value, ref string paramSpec, ref string delegateType, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string paramName, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string paramType, ref int paramTypeCount, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string methodName, ref int num, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string csparam, ref int index, ref List<string> cSInNode, ref List<string> cSInType, ref string[] typeParts, ref int typeIndex, ref string baseClass, ref string className, ref string baseDocument, ref string document, ref ValueTuple<int, int> valueTuple, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string componentFile, ref string content, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string fileProvider, ref string guid, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple2, ref string key, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> immutableArray, ref string text, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            exitKind = 5;
            exitTarget = 299;
        }
        private static void RegisterNextInputParam(ref int nextState, ref int exitKind, ref int exitTarget, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> cSMethods, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> cSInNode, ref int num, ref int j, ref Type type, ref IGH_Param param, ref object value, ref IGH_Param param2, ref int paramTypeCount, ref int paramAccessCount, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            IGH_Param value2 = (IGH_Param)Activator.CreateInstance(type);
            param2 = value2;
            param2.Name = codeIDECSharpComponent.DestroyStructureN[j].Name;
            param2.NickName = codeIDECSharpComponent.DestroyStructureN[j].Name;
            IGH_Param obj = param2;
            string description;
            if (codeIDECSharpComponent.DestroyStructureN[j].Description == null)
            {
                char[] array = new char[0];
                object obj3 = array;
                value = obj3;
                description = new string(array);
            }
            else
            {
                description = codeIDECSharpComponent.DestroyStructureN[j].Description;
            }
            obj.Description = description;
            param2.Access = codeIDECSharpComponent.DestroyStructureN[j].Access;
            param2.Optional = codeIDECSharpComponent.DestroyStructureN[j].IsOptional;
            codeIDECSharpComponent.Params.RegisterInputParam(param2);
            num++;
            j++;
            nextState = ((j < codeIDECSharpComponent.DestroyStructureN.Count) ? 1 : 0) * -9 + 184;
        }

        private static void LeaveBuildScript(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex, ref string message, ref Exception ex2, ref object syntaxNodeSymbolDict, ref bool flag, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> cSClasses, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> cSMethods, ref string cSMethod, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator enumerator, ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap keyValuePair2, ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap keyValuePair3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string cSClass, ref int i, ref string cSClassName, ref string value, ref string paramSpec, ref string delegateType, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string paramName, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string paramType, ref int paramTypeCount, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string methodName, ref int num, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string csparam, ref int index, ref List<string> cSInNode, ref List<string> cSInType, ref string[] typeParts, ref int typeIndex, ref string baseClass, ref string className, ref string baseDocument, ref string document, ref ValueTuple<int, int> valueTuple, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string componentFile, ref string content, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string fileProvider, ref string guid, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple2, ref string key, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> immutableArray, ref string text, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            exitKind = 5;
            exitTarget = 373;
        }

        private static List<string> NextStateForFileEntry(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex, ref List<string> cSInNode, ref object syntaxNodeSymbolDict, ref CancellationToken cancellationToken, ref XDocument xDocumentComponents, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string filePath, ref string guid, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> valueTuple, ref string key, ref Exception ex2, string value, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            keyValuePair = enumerator.Current;
            nextState = ((File.Exists(keyValuePair.Value)) ? 0 : 1) * 2 + 80;
            return null;
        }

        private static void NextStateForOutputFlag(ref int nextState, ref int exitKind, ref int exitTarget, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> cSMethods, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> cSInNode, ref int num, ref int j, ref Type type, ref IGH_Param param, ref object value, ref IGH_Param param2, ref int paramTypeCount, ref int paramAccessCount, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            nextState = ((!codeIDECSharpComponent.DestroyStructureN[paramAccessCount].IsOutput) ? 1 : 0) * 6 + 186;
        }

        private static void NextStateForMethodLoop(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex, ref string message, ref Exception ex2, ref object syntaxNodeSymbolDict, ref bool flag, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> cSClasses, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> cSMethods, ref string cSMethod, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator enumerator, ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap keyValuePair2, ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap keyValuePair3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string cSClass, ref int i, ref string cSClassName, ref string value, ref string paramSpec, ref string delegateType, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string paramName, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string paramType, ref int paramTypeCount, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string methodName, ref int num, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string csparam, ref int index, ref List<string> cSInNode, ref List<string> cSInType, ref string[] typeParts, ref int typeIndex, ref string baseClass, ref string className, ref string baseDocument, ref string document, ref ValueTuple<int, int> valueTuple, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string componentFile, ref string content, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string fileProvider, ref string guid, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple2, ref string key, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> immutableArray, ref string text, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            nextState = ((num < cSMethods.Count) ? 1 : 0) * -2 + 329;
        }
        private static void ResolveNextKey(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex, ref string message, ref Exception ex2, ref object syntaxNodeSymbolDict, ref bool flag, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> cSClasses, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> cSMethods, ref string cSMethod, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator enumerator, ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap keyValuePair2, ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap keyValuePair3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string cSClass, ref int i, ref string cSClassName, ref string value, ref string paramSpec, ref string delegateType, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string paramName, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string paramType, ref int paramTypeCount, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string methodName, ref int num, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string csparam, ref int index, ref List<string> cSInNode, ref List<string> cSInType, ref string[] typeParts, ref int typeIndex, ref string baseClass, ref string className, ref string baseDocument, ref string document, ref ValueTuple<int, int> valueTuple, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string componentFile, ref string content, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string fileProvider, ref string guid, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple2, ref string key, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> immutableArray, ref string text, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            valueTuple2 = enumerator3.Current;
            key = ComputeHashgetOrdinal.CompleteOnCountdownPromiseNeutralCultures.DateTimeArrayReparsePoint(valueTuple2.Item1, valueTuple2.Item2);
            nextState = ((key != null) ? 0 : 1) * 2 + 363;
        }

        private static void DisposeFileEnumerator(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex, ref string message, ref Exception ex2, ref object syntaxNodeSymbolDict, ref bool flag, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> cSClasses, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> cSMethods, ref string cSMethod, ref List<ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator enumerator, ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap keyValuePair2, ref ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap keyValuePair3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string cSClass, ref int i, ref string cSClassName, ref string value, ref string paramSpec, ref string delegateType, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref string paramName, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref string paramType, ref int paramTypeCount, ref GH_ParamAccess paramAccess, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler9, ref string methodName, ref int num, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler10, ref string csparam, ref int index, ref List<string> cSInNode, ref List<string> cSInType, ref string[] typeParts, ref int typeIndex, ref string baseClass, ref string className, ref string baseDocument, ref string document, ref ValueTuple<int, int> valueTuple, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler11, ref string componentFile, ref string content, ref XDocument xDocument, ref IEnumerator<string> enumerator2, ref string fileProvider, ref string guid, ref IEnumerator<ValueTuple<string, string>> enumerator3, ref ValueTuple<string, string> valueTuple2, ref string key, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> immutableArray, ref string text, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            enumerator2.Dispose();
            exitKind = 2;
        }

        private static string AddTypeAndAdvance(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex, ref CodeIDECSharpComponent.InputEncodingCtorDelegate inputEncodingCtorDelegate, ref object syntaxNodeSymbolDict, ref string text, ref HashSet<string> hashSet, ref List<string> cSInNode, ref List<string>.Enumerator enumerator, ref List<string> cSInType, ref List<string> cSOutNode, ref string[] typeParts, ref int typeIndex, ref string baseClass, ref string parent, ref List<string>.Enumerator enumerator2, ref string member, ref List<string> properties, ref List<string> files, ref string type, ref string paramName, ref string paramType, ref List<string> interfaces, string redundantValue)
        {
            files.Add(type);
            int num = typeIndex + 1;
            typeIndex = num;
            nextState = ((typeIndex < typeParts.Length) ? 1 : 0) * -6 + 271;
            return null;
        }

        private static string NextStateForTypeLoop(ref int nextState, ref int exitKind, ref int exitTarget, Exception ex, ref CodeIDECSharpComponent.InputEncodingCtorDelegate inputEncodingCtorDelegate, ref object syntaxNodeSymbolDict, ref string text, ref HashSet<string> hashSet, ref List<string> cSInNode, ref List<string>.Enumerator enumerator, ref List<string> cSInType, ref List<string> cSOutNode, ref string[] typeParts, ref int typeIndex, ref string baseClass, ref string parent, ref List<string>.Enumerator enumerator2, ref string member, ref List<string> properties, ref List<string> files, ref string type, ref string paramName, ref string paramType, ref List<string> interfaces, string redundantValue)
        {
            nextState = ((typeIndex < typeParts.Length) ? 1 : 0) * -6 + 253;
            return null;
        }
    }
}

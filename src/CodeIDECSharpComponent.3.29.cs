/*
 * Holds single steps of longer state-driven routines in a Grasshopper component that compiles and
 * runs C# scripts. Each static helper takes the driving routine's working variables by reference,
 * plus the component, does one small action, and writes the number of the next step into state.
 * Most steps turn a condition into 0 or 1 and scale that into the next step number. The steps
 * cover resolving package assemblies into referencePaths, cleaning reference paths against the
 * script folder, splitting name@version specs, registering input parameters, trimming surplus
 * outputs, filtering files by extension, walking wildcard patterns and clearing the cached
 * compiled script. State is shared through the component's fields and through the by-reference
 * variables that earlier steps must already have filled.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Drops the compiled script, its saved run state and its entry method, then moves on to
        /// step 317, so any later run has to compile again before it can invoke anything.
        /// </summary>
        private static void ResetCompiledScript(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref string item, ref Exception ex2, ref object obj, ref bool flag, ref List<ScriptParameter> list, ref List<ScriptParameter> parameters, ref string item2, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter scriptParameter, ref ScriptParameter scriptParameter2, ref string item3, ref int num4, ref string item4, ref string text, ref string item5, ref string text2, ref string text3, ref string text4, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref string text5, ref int num6, ref string text6, ref int parameterIndex, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num8, ref string key, ref string text7, ref string text8, ref string item6, ref ValueTuple<int, int> valueTuple, ref string path, ref string relativePath, ref XDocument xdoc, ref IEnumerator<string> enumerator2, ref string csproj, ref string key2, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent component)
        {
            // All three fields are cleared together so none of them still points at an earlier
            // compilation while the others are gone.
            component.compiledScript = null;
            component.cachedState = null;
            component.entryMethod = null;
            state = 317;
        }

        /// <summary>
        /// Appends the assembly path found by ResolveCurrentPackage to the component's reference
        /// list and continues at step 396. Nothing here checks for duplicates, so the same path is
        /// added again each time this step is reached for it.
        /// </summary>
        private static void AddResolvedReference(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref string item, ref Exception ex2, ref object obj, ref bool flag, ref List<ScriptParameter> list, ref List<ScriptParameter> parameters, ref string item2, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter scriptParameter, ref ScriptParameter scriptParameter2, ref string item3, ref int num4, ref string item4, ref string text, ref string item5, ref string text2, ref string text3, ref string text4, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref string text5, ref int num6, ref string text6, ref int parameterIndex, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num8, ref string key, ref string text7, ref string text8, ref string item6, ref ValueTuple<int, int> valueTuple, ref string path, ref string relativePath, ref XDocument xdoc, ref IEnumerator<string> enumerator2, ref string csproj, ref string key2, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent component)
        {
            component.referencePaths.Add(resolvedPath);
            state = 396;
        }

        /// <summary>
        /// Reads the package the enumerator is on and tries to turn its two parts into an assembly
        /// path. packageEnumerator must already have been advanced by an earlier MoveNext, or
        /// Current has no defined element.
        /// </summary>
        private static void ResolveCurrentPackage(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref string item, ref Exception ex2, ref object obj, ref bool flag, ref List<ScriptParameter> list, ref List<ScriptParameter> parameters, ref string item2, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter scriptParameter, ref ScriptParameter scriptParameter2, ref string item3, ref int num4, ref string item4, ref string text, ref string item5, ref string text2, ref string text3, ref string text4, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref string text5, ref int num6, ref string text6, ref int parameterIndex, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num8, ref string key, ref string text7, ref string text8, ref string item6, ref ValueTuple<int, int> valueTuple, ref string path, ref string relativePath, ref XDocument xdoc, ref IEnumerator<string> enumerator2, ref string csproj, ref string key2, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent component)
        {
            ValueTuple<string, string> current = packageEnumerator.Current;
            package = current;
            // Item1 and Item2 of the tuple are passed in that order, and the result is kept in
            // resolvedPath for AddResolvedReference to use.
            string assemblyPath = PackageResolver.FindAssemblyPath(package.Item1, package.Item2);
            resolvedPath = assemblyPath;
            int branch;
            // A null result means the package could not be found, and the routine takes the other
            // branch.
            if (resolvedPath != null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            // A path found gives 0*2+393 = 393. No path gives 1*2+393 = 395.
            int next = branch * 2 + 393;
            state = next;
        }

        /// <summary>
        /// Picks the next step from whether preview is on: enabled gives 1+239 = 240, disabled
        /// gives 239. The bool returned is always its default; the outcome lives only in state.
        /// </summary>
        private static bool CheckPreviewState(ref int state, ref int resumeState, ref int finallyState, ref CodeIDEScriptBase scriptInstance, ref BoundingBox box, CodeIDECSharpComponent component)
        {
            int branch;
            if (component.previewEnabled)
            {
                branch = 1;
            }
            else
            {
                branch = 0;
            }
            int next = branch * 1 + 239;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Resets resumeState to 0 and leaves state untouched, so the driver's current step number
        /// decides where control goes next.
        /// </summary>
        private static void ClearPackageSpecResumeState(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref object obj, ref string packageSpec, ref string text, ref string item2, ref string packageName, ref string text2, ref string[] specParts, ref string text4, ref string text5, ref string text6, ref Exception ex2, CodeIDECSharpComponent component)
        {
            resumeState = 0;
        }

        /// <summary>
        /// Loop test over the component's input parameters. An index still inside the list gives
        /// 1*-12+215 = 203, where the next input is handled. An index at or past Count gives 215,
        /// which leaves the loop.
        /// </summary>
        private static void CheckInputIndex(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref object obj, ref object[] args, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object value, ref MethodInfo method, ref object[] invokeArgs, ref MethodInfo method2, ref object result, ref Type resultType, ref object resultItem, ref MethodInfo method3, ref object[] args3, ref object[] args4, ref List<ScriptParameter> outputDefinitions, ref int count, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            int branch;
            if (inputIndex < component.inputParameters.Count)
            {
                branch = 1;
            }
            else
            {
                branch = 0;
            }
            int next = branch * -12 + 215;
            state = next;
        }

        /// <summary>
        /// Removes the last output parameter, then checks whether outputs still outnumber the
        /// script's output definitions.
        /// </summary>
        private static void RemoveLastOutput(ref int state, ref int resumeState, ref int finallyState, ref List<ScriptParameter> list, ref List<ScriptParameter> outputDefinitions, ref int registeredCount, ref int parameterIndex, ref Type parameterType, ref IGH_Param igh_Param, ref object obj, ref IGH_Param param, ref int num6, ref int num7, ref Type type2, ref IGH_Param igh_Param3, ref IGH_Param igh_Param4, CodeIDECSharpComponent component)
        {
            // Outputs are always taken from the end, so the earlier outputs and their wires stay
            // in place. An empty Output list makes the index -1 and throws.
            component.Params.UnregisterOutputParameter(component.Params.Output[component.Params.Output.Count - 1], true);
            int branch;
            // With 5 outputs and 3 definitions, one removal leaves 4 > 3, giving 1*-2+174 = 172 to
            // remove again. The next pass leaves 3, giving 174 and ending the loop.
            if (component.Params.Output.Count > outputDefinitions.Count)
            {
                branch = 1;
            }
            else
            {
                branch = 0;
            }
            int next = branch * -2 + 174;
            state = next;
        }

        /// <summary>
        /// Branches on whether a type lookup succeeded: null gives 251, a found type gives 252. The
        /// return value is always false by default and carries nothing.
        /// </summary>
        private static bool CheckTypeFound(ref int state, ref int resumeState, ref int finallyState, ref MethodInfo methodInfo, Type type, string key)
        {
            int branch;
            if (type == null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            var next = branch * 1 + 251;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Takes a fresh enumerator over parameters, positioned before the first element, and goes
        /// to step 324. List&lt;T&gt;.Enumerator is a struct, so it is stored through the
        /// by-reference variable; every later MoveNext then advances this one copy and not a
        /// discarded duplicate.
        /// </summary>
        private static void BeginParameterEnumeration(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref string item, ref Exception ex2, ref object obj, ref bool flag, ref List<ScriptParameter> list, ref List<ScriptParameter> parameters, ref string item2, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter scriptParameter, ref ScriptParameter scriptParameter2, ref string item3, ref int num4, ref string item4, ref string text, ref string item5, ref string text2, ref string text3, ref string text4, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref string text5, ref int num6, ref string text6, ref int parameterIndex, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num8, ref string key, ref string text7, ref string text8, ref string item6, ref ValueTuple<int, int> valueTuple, ref string path, ref string relativePath, ref XDocument xdoc, ref IEnumerator<string> enumerator2, ref string csproj, ref string key2, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent component)
        {
            List<ScriptParameter>.Enumerator enumerator = parameters.GetEnumerator();
            parameterEnumerator = enumerator;
            state = 324;
        }

        /// <summary>
        /// Ends the extension check by clearing resumeState and returning false. It writes no new
        /// state.
        /// </summary>
        private static bool EndExtensionCheck(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref string item, ref object obj, ref HashSet<string> extensions, ref ScanContext scanContext, ref IEnumerator<string> fileEnumerator, ref string filePath, ref string extension, ref bool flag, CodeIDECSharpComponent component)
        {
            bool result = false;
            resumeState = 0;
            return result;
        }

        /// <summary>
        /// Cleans a raw reference path and branches on whether a file exists at the result.
        /// </summary>
        private static void NormalizeReferencePath(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref object obj, ref string rawPath, ref string referencePath, ref string scriptFolder, ref string csprojPath, ref XmlDocument document, ref XmlNode node, ref string text, ref bool flag, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node2, ref XmlAttribute attribute, ref XmlNode node3, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text2, ref Exception ex2, CodeIDECSharpComponent component)
        {
            // Trimming first means leading and trailing whitespace from typed input cannot make
            // File.Exists fail.
            string trimmed = rawPath.Trim();
            referencePath = trimmed;
            string source = referencePath;
            char[] removedChars = new char[1];
            obj = removedChars;
            // The one character to strip is computed from an XOR of two constants and kept in a
            // one-element array.
            removedChars[0] = (char)(85 ^ 119);
            string removed = new string(removedChars);
            char[] emptyChars = new char[0];
            obj = emptyChars;
            // Replace removes every occurrence of that character anywhere in the path, not only at
            // the ends.
            trimmed = source.Replace(removed, new string(emptyChars));
            referencePath = trimmed;
            int branch;
            // An existing file gives 1+476 = 477. A missing file gives 476.
            if (File.Exists(referencePath))
            {
                branch = 1;
            }
            else
            {
                branch = 0;
            }
            int next = branch * 1 + 476;
            state = next;
        }

        /// <summary>
        /// Sets the parameter's access to item, the default used when the declared type does not
        /// ask for something else, and continues at step 160. The list returned is always null; the
        /// result is the access value and state.
        /// </summary>
        private static List<ScriptParameter> DefaultToItemAccess(ref int state, ref int resumeState, ref int finallyState, ref List<ScriptParameter> parameters, ref string code, ref string[] lines, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string text, ref XDocument xdoc, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool flag, ref string text2, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component)
        {
            GH_ParamAccess itemAccess = GH_ParamAccess.item;
            access = itemAccess;
            state = 160;
            List<ScriptParameter> result = default;
            return result;
        }

        /// <summary>
        /// Advances the pattern enumerator. When another pattern is available the result is
        /// 1*-2+305 = 303, which processes it. When the patterns are exhausted the result is 305.
        /// The string returned is always null.
        /// </summary>
        private static string MoveToNextPattern(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref CodeIDECSharpComponent.WildcardRegex wildcardRegex, ref object obj, ref string item, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator patternEnumerator, ref List<string> list2, ref List<string> matchedPatterns, ref string[] text5, ref int num4, ref string text6, ref string item2, ref List<string>.Enumerator enumerator2, ref string item3, ref List<string> list4, ref List<string> list5, ref string item4, ref string text, ref string item5, ref List<string> list6, string input)
        {
            int branch;
            if (patternEnumerator.MoveNext())
            {
                branch = 1;
            }
            else
            {
                branch = 0;
            }
            int next = branch * -2 + 305;
            state = next;

            string result = default;
            return result;
        }

        /// <summary>
        /// Splits a package spec on '@'. The first part is always the package name.
        /// </summary>
        private static void SplitPackageVersion(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref object obj, ref string packageSpec, ref string text, ref string item2, ref string packageName, ref string text2, ref string[] specParts, ref string text4, ref string text5, ref string text6, ref Exception ex2, CodeIDECSharpComponent component)
        {
            string[] parts = packageSpec.Split(new char[]
            {
                    '@'
            });
            specParts = parts;
            string name = specParts[0];
            packageName = name;
            int branch;
            // A version part is present for 2 or more parts, giving 463; only a name gives 462.
            // "A@1@2" has 3 parts and still goes to 463.
            if (specParts.Length > 1)
            {
                branch = 1;
            }
            else
            {
                branch = 0;
            }
            int next = branch * 1 + 462;
            state = next;
        }

        /// <summary>
        /// Takes the file location of the Grasshopper I/O assembly, found through a type it
        /// defines, and continues at step 65 where that location is checked.
        /// </summary>
        private static void LocateGrasshopperIO(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref string item, ref object obj, ref string item2, ref string item3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text, ref string assemblyLocation, ref string item5, ref string item6, CodeIDECSharpComponent component)
        {
            // Assembly.Location can come back empty for an assembly loaded from memory, and that
            // is why the following step compares it before using it.
            string location = typeof(GH_ISerializable).Assembly.Location;
            assemblyLocation = location;
            state = 65;
        }

        /// <summary>
        /// Restores the script's dependencies, then records that this has happened and clears
        /// resumeState.
        /// </summary>
        private static void RestoreAndMarkDependencies(ref int state, ref int resumeState, ref int finallyState, ref object obj, ref string item, ref string item2, ref string item3, ref string item4, ref string item5, ref string item6, ref string text2, ref string item7, ref string item8, ref string item9, ref string item10, ref string item11, ref string item12, ref string item13, ref string item14, ref string item15, ref string item16, ref string item17, ref string item18, ref string item19, ref string item20, ref Guid guid, ref string item21, ref string item22, ref string item23, ref string item24, ref string item25, string item26, string item27, CodeIDECSharpComponent component)
        {
            component.RestoreDependencies();
            // The flag is set only after RestoreDependencies returns, so if that call throws, the
            // flag stays false and a later pass restores again.
            component.dependenciesRestored = true;
            resumeState = 0;
        }

        /// <summary>
        /// Branches on whether the reference enumerator exists: non-null gives 101, null gives 102.
        /// The list returned is always null.
        /// </summary>
        private static List<string> CheckReferenceEnumerator(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref List<string> list, ref object obj, ref CancellationToken cancellationToken, ref XDocument xdoc, ref IEnumerator<KeyValuePair<string, string>> referenceEnumerator, ref KeyValuePair<string, string> keyValuePair, ref string key, ref string val, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> valueTuple, ref string pattern, ref Exception ex2, string folderPath, CodeIDECSharpComponent component)
        {
            int branch;
            if (referenceEnumerator != null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 101;
            state = next;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Builds a Grasshopper input parameter from the parameter type already chosen and copies
        /// the script parameter's settings at parameterIndex onto it. parameterType must be an
        /// IGH_Param type with a public parameterless constructor, or creation or the cast throws.
        /// </summary>
        private static void RegisterInputParameter(ref int state, ref int resumeState, ref int finallyState, ref List<ScriptParameter> list, ref List<ScriptParameter> outputDefinitions, ref int registeredCount, ref int parameterIndex, ref Type parameterType, ref IGH_Param igh_Param, ref object obj, ref IGH_Param param, ref int num6, ref int num7, ref Type type2, ref IGH_Param igh_Param3, ref IGH_Param igh_Param4, CodeIDECSharpComponent component)
        {
            IGH_Param created = (IGH_Param)Activator.CreateInstance(parameterType);
            param = created;
            // Name and NickName both get the script parameter name, so the component shows the
            // name used in code.
            param.Name = component.inputParameters[parameterIndex].Name;
            param.NickName = component.inputParameters[parameterIndex].Name;
            IGH_Param target = param;

            object emptyChars;
            string text;
            // A null description is replaced by a string from a zero-length array, so Description
            // is never set to null.
            if (component.inputParameters[parameterIndex].Description != null)
            {
                text = component.inputParameters[parameterIndex].Description;
            }
            else
            {
                var array = new char[0];
                emptyChars = array;
                obj = emptyChars;
                text = new string(array);
            }
            target.Description = text;
            // Access and Optional come straight from the parsed script parameter, so list, tree
            // and optional inputs follow the code's declaration.
            param.Access = component.inputParameters[parameterIndex].Access;
            param.Optional = component.inputParameters[parameterIndex].IsOptional;
            // Registration adds the parameter at the end, so inputs appear in the order of
            // inputParameters.
            component.Params.RegisterInputParam(param);
            registeredCount++;
            parameterIndex++;
            int branch;
            // With 3 inputs and index 2 before this step, the index becomes 3 >= 3, which gives
            // 184 and ends the loop. Otherwise 1*-9+184 = 175 registers the next input.
            if (parameterIndex >= component.inputParameters.Count)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            var next = branch * -9 + 184;
            state = next;
        }

        /// <summary>
        /// Skips to the next input parameter without registering anything. Running past the last
        /// one gives 365; otherwise 1*-5+365 = 360 continues the loop.
        /// </summary>
        private static void AdvanceParameterIndex(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref string item, ref Exception ex2, ref object obj, ref bool flag, ref List<ScriptParameter> list, ref List<ScriptParameter> parameters, ref string item2, ref List<ScriptParameter>.Enumerator parameterEnumerator, ref ScriptParameter scriptParameter, ref ScriptParameter scriptParameter2, ref string item3, ref int num4, ref string item4, ref string text, ref string item5, ref string text2, ref string text3, ref string text4, ref int num5, ref GH_ParamAccess gH_ParamAccess, ref string text5, ref int num6, ref string text6, ref int parameterIndex, ref List<string> list3, ref List<string> list4, ref string[] array, ref int num8, ref string key, ref string text7, ref string text8, ref string item6, ref ValueTuple<int, int> valueTuple, ref string path, ref string relativePath, ref XDocument xdoc, ref IEnumerator<string> enumerator2, ref string csproj, ref string key2, ref IEnumerator<ValueTuple<string, string>> packageEnumerator, ref ValueTuple<string, string> package, ref string resolvedPath, ref Exception ex3, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> enumerable, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception ex4, CodeIDECSharpComponent component)
        {
            parameterIndex++;
            int branch;
            if (parameterIndex >= component.inputParameters.Count)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            var next = branch * -5 + 365;
            state = next;
        }

        /// <summary>
        /// Branches on whether a file enumerator exists: non-null gives 443, null gives 444. The
        /// return value is always false.
        /// </summary>
        private static bool CheckFileEnumerator(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref string item, ref object obj, ref HashSet<string> extensions, ref ScanContext scanContext, ref IEnumerator<string> fileEnumerator, ref string filePath, ref string extension, ref bool flag, CodeIDECSharpComponent component)
        {
            int branch;
            if (fileEnumerator != null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 443;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Looks up the script folder and project file paths, then tests whether the cleaned
        /// reference path lies under that folder.
        /// </summary>
        private static void ResolveProjectPaths(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref object obj, ref string rawPath, ref string referencePath, ref string scriptFolder, ref string csprojPath, ref XmlDocument document, ref XmlNode node, ref string text, ref bool flag, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node2, ref XmlAttribute attribute, ref XmlNode node3, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text2, ref Exception ex2, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            string folder = component.GetScriptFolderPath();
            scriptFolder = folder;
            string csproj = component.GetCsprojFilePath();
            csprojPath = csproj;
            int branch;
            // Contains is an ordinal, case-sensitive substring test. A path that holds the folder
            // text anywhere gives 478; any other path gives 479. A null scriptFolder throws.
            if (referencePath.Contains(scriptFolder))
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int next = branch * 1 + 478;
            state = next;
        }

        /// <summary>
        /// Clears resumeState and leaves state as it is.
        /// </summary>
        private static void ClearParameterResumeState(ref int state, ref int resumeState, ref int finallyState, ref List<ScriptParameter> list, ref List<ScriptParameter> outputDefinitions, ref int registeredCount, ref int parameterIndex, ref Type parameterType, ref IGH_Param igh_Param, ref object obj, ref IGH_Param param, ref int num6, ref int num7, ref Type type2, ref IGH_Param igh_Param3, ref IGH_Param igh_Param4, CodeIDECSharpComponent component)
        {
            resumeState = 0;
        }

        /// <summary>
        /// Keeps or skips a file by its extension. Path.GetExtension returns the last dot and what
        /// follows it, so "a.b.cs" gives ".cs". Whether ".CS" matches depends on the comparer the
        /// set was built with. A match gives 440 and a miss gives 439.
        /// </summary>
        private static bool CheckFileExtension(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref string item, ref object obj, ref HashSet<string> extensions, ref ScanContext scanContext, ref IEnumerator<string> fileEnumerator, ref string filePath, ref string extension, ref bool flag, CodeIDECSharpComponent component)
        {
            string fileExtension = Path.GetExtension(filePath);
            extension = fileExtension;
            int branch;
            if (extensions.Contains(extension))
            {
                branch = 1;
            }
            else
            {
                branch = 0;
            }
            int next = branch * 1 + 439;
            state = next;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Checks the Grasshopper I/O assembly location found earlier. A location that differs from
        /// a string built from a zero-length array gives 67; otherwise 1*2+67 = 69.
        /// </summary>
        private static void CheckAssemblyLocation(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref string item, ref object obj, ref string item2, ref string item3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> keyValuePair, ref string text, ref string assemblyLocation, ref string item5, ref string item6, CodeIDECSharpComponent component)
        {
            string location = assemblyLocation;
            char[] emptyChars = new char[0];
            obj = emptyChars;
            int branch;
            if (location != new string(emptyChars))
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            int next = branch * 2 + 67;
            state = next;
        }

        /// <summary>
        /// Sets resumeState to 3 and finallyState to 294 for the steps that follow. It does not
        /// touch state, so the current step number still decides what runs next. The return is
        /// always null.
        /// </summary>
        private static string SetPatternHandlers(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref CodeIDECSharpComponent.WildcardRegex wildcardRegex, ref object obj, ref string item, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator patternEnumerator, ref List<string> list2, ref List<string> matchedPatterns, ref string[] text5, ref int num4, ref string text6, ref string item2, ref List<string>.Enumerator enumerator2, ref string item3, ref List<string> list4, ref List<string> list5, ref string item4, ref string text, ref string item5, ref List<string> list6, string input)
        {
            resumeState = 3;
            finallyState = 294;
            string result = default;
            return result;
        }

        /// <summary>
        /// Branches on whether any pattern matched. The formula (hasMatches-1)*-1+290 gives 290
        /// when there are matches (0*-1) and 291 when the list is empty (-1*-1). The string
        /// returned is always null.
        /// </summary>
        private static string CheckMatchedPatterns(ref int state, ref int resumeState, ref int finallyState, Exception ex, ref CodeIDECSharpComponent.WildcardRegex wildcardRegex, ref object obj, ref string item, ref HashSet<string> hashSet, ref List<string> list, ref List<string>.Enumerator patternEnumerator, ref List<string> list2, ref List<string> matchedPatterns, ref string[] text5, ref int num4, ref string text6, ref string item2, ref List<string>.Enumerator enumerator2, ref string item3, ref List<string> list4, ref List<string> list5, ref string item4, ref string text, ref string item5, ref List<string> list6, string input)
        {
            int hasMatches;
            if (matchedPatterns.Count > 0)
            {
                hasMatches = 1;
            }
            else
            {
                hasMatches = 0;
            }
            int next = (hasMatches - 1) * -1 * 1 + 290;
            state = next;
            string result = default;
            return result;
        }
    }
}

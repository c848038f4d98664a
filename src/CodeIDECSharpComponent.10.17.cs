/*
 * Holds single-step helpers for CodeIDECSharpComponent. Each helper is a static method that takes
 * the caller's working variables by reference and, in most cases, the component instance as
 * context. A step does one small job, such as resolving the RhinoCommon assembly location,
 * expanding a template path, checking that a file exists or advancing an enumerator. It then
 * either writes the number of the next step into sourceLineNumber or ends the sequence by writing
 * exitState and, for some steps, exitTarget. Branching steps turn a test into a 0 or 1 branch
 * value and map it to the next step with a multiply-and-add. Results travel mostly through the ref
 * parameters, and a step relies on the values that other steps left in that shared ref state, such
 * as an enumerator already advanced before its Current is read.
 */
using Microsoft.CodeAnalysis;
using System.Xml.Linq;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

using System.IO;

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Linq;
using Grasshopper.Kernel;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the next step only from whether pathMapEnumerator is null. Every other ref
        /// parameter is passed through untouched, so this step has no effect on the rest of the
        /// shared working set.
        /// </summary>
        private static void TrySetCanceledChineseLunisolarCalendar(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref string errorText, ref Exception caughtException, ref object dataMod, ref bool handled, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> tokenLines, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> lines, ref string parameterText, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator lineEnumerator, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask currentToken, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask token, ref string tokenText, ref int fieldIndex, ref string sourceText, ref string segment, ref string typeText, ref string argText, ref string nameText, ref string defaultText, ref int accessIndex, ref GH_ParamAccess access, ref string accessText, ref int indentLevel, ref string hintText, ref int parameterIndex, ref List<string> inputNames, ref List<string> outputLines, ref string[] parts, ref int partIndex, ref string format, ref string formatText, ref string typeName, ref string valueText, ref ValueTuple<int, int> range, ref string exportFolder, ref string className, ref XDocument document, ref IEnumerator<string> fileEnumerator, ref string templatePath, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pathMapEnumerator, ref ValueTuple<string, string> pathMapEntry, ref string sourceDirName, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent context)
        {
            // Branch 0 or 1 is scaled by a step width of 1 and added to base 375 below.
            int branch;
            if (pathMapEnumerator != null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            // Worked: a non-null enumerator gives 0 * 1 + 375 = 375, and a null one gives 1 * 1 +
            // 375 = 376.
            sourceLineNumber = (branch * 1 + 375);
        }

        /// <summary>
        /// Finds where the assembly defining Rhino.Geometry.Curve was loaded from, stores that path
        /// in assemblyPath and moves on to step 96. The returned list is always default, so callers
        /// get the path only through the ref parameter and never through the return value.
        /// </summary>
        private static List<string> AssignDelegateIsPositiveInfinity(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref List<string> ret, ref object dataMod, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string assemblyPath, ref string wantedPath, ref IEnumerator<ValueTuple<string, string>> pathMapEnumerator, ref ValueTuple<string, string> pathMapEntry, ref string value, ref Exception caughtException, string componentIdentifier, CodeIDECSharpComponent context)
        {
            // Taking the type through typeof resolves the location of the RhinoCommon copy that
            // this process actually loaded, not a path from configuration.
            string location = typeof(Rhino.Geometry.Curve).Assembly.Location;

            assemblyPath = location;
            // Step 96 follows without any branch, whatever location was found.
            sourceLineNumber = 96;
            return default;
        }

        /// <summary>
        /// Compares the context's TraceLoggingDataCollectorIConvertible text with a string built
        /// from a zero-length character array. It selects one of two adjacent steps, and the
        /// filename parameter is not read. A null field is unequal to the built string, so null
        /// takes the same route as any differing text.
        /// </summary>
        private static string GetRuntimeResourceStringEntryPointCommandLineFile(ref int sourceLineNumber, ref int exitState, ref int exitTarget, ref object dataMod, ref string filename, CodeIDECSharpComponent context)
        {
            string current = context.TraceLoggingDataCollectorIConvertible;
            char[] empty = new char[0];
            // The array goes into dataMod, the shared scratch slot that other steps, such as
            // getWriteIsWriterLockHeld, reuse for their own arrays.
            dataMod = empty;
            int branch;
            if (current != new string(empty))
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }

            // Worked: a differing text gives 0 * 1 + 9 = 9, and an equal one gives 1 * 1 + 9 = 10.
            sourceLineNumber = (branch * 1 + 9);
            return default;
        }

        /// <summary>
        /// Tests whether the method's own declaring type is CodeIDEScriptBase and records the
        /// outcome only as the next step number. The returned false is fixed and is not the test
        /// result.
        /// </summary>
        private static bool ActivationDataITransportHeaders(ref int sourceLineNumber, ref int exitState, ref int exitTarget, ref MethodInfo method, Type type, string typeId)
        {
            int branch;
            // DeclaringType is the type that holds this particular method body, so an override
            // written in a derived script class counts as different here, unlike the
            // GetBaseDefinition test in CreatorOwnerSidsetApartmentState. A null method throws
            // before any step is chosen.
            if (method.DeclaringType != typeof(CodeIDEScriptBase))
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }
            // Worked: a method declared on a derived class gives branch 0 and step 236, and one
            // declared on CodeIDEScriptBase itself gives step 237.
            sourceLineNumber = (branch * 1 + 236);
            return false;
        }

        /// <summary>
        /// Picks the next step from whether path is set, using a step width of 3, so the two
        /// outcomes are not adjacent. Worked: a non-null path gives 0 * 3 + 71 = 71, and a null
        /// path gives 1 * 3 + 71 = 74.
        /// </summary>
        private static void CodeXmlNamespaceForClrTypeNamespacegetValidOn(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref string errorText, ref object dataMod, ref string componentsFolder, ref string assemblyPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string text, ref string path, ref string value, ref string masterString, CodeIDECSharpComponent context)
        {
            int branch;
            if (path != null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }

            sourceLineNumber = (branch * 3 + 71);
        }

        /// <summary>
        /// Records exit state 4 with exit target 366. It leaves sourceLineNumber and every other
        /// ref value as they were.
        /// </summary>
        private static void getCheckIdsetBinder(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref string errorText, ref Exception caughtException, ref object dataMod, ref bool handled, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> tokenLines, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> lines, ref string parameterText, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator lineEnumerator, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask currentToken, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask token, ref string tokenText, ref int fieldIndex, ref string sourceText, ref string segment, ref string typeText, ref string argText, ref string nameText, ref string defaultText, ref int accessIndex, ref GH_ParamAccess access, ref string accessText, ref int indentLevel, ref string hintText, ref int parameterIndex, ref List<string> inputNames, ref List<string> outputLines, ref string[] parts, ref int partIndex, ref string format, ref string formatText, ref string typeName, ref string valueText, ref ValueTuple<int, int> range, ref string exportFolder, ref string className, ref XDocument document, ref IEnumerator<string> fileEnumerator, ref string templatePath, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pathMapEnumerator, ref ValueTuple<string, string> pathMapEntry, ref string sourceDirName, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent context)
        {
            exitState = 4;
            exitTarget = 366;
        }

        /// <summary>
        /// Finishes with exit state 0 and returns the list held in ret as it stands, null included.
        /// The other steps with this signature return default instead.
        /// </summary>
        private static List<string> RuntimeFieldHandleInternalEnumerateFileSystemEntries(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref List<string> ret, ref object dataMod, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string assemblyPath, ref string wantedPath, ref IEnumerator<ValueTuple<string, string>> pathMapEnumerator, ref ValueTuple<string, string> pathMapEntry, ref string value, ref Exception caughtException, string componentIdentifier, CodeIDECSharpComponent context)
        {
            List<string> result = ret;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Records exit state 5 with exit target 449 and changes nothing else, so sourceLineNumber
        /// keeps its current value.
        /// </summary>
        private static void SiteStringCMSUSAGEPATTERNSCOPEMASK(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref object dataMod, ref string errorText, ref string argument, ref string fieldText, ref string injectedText, ref string masterString, ref string[] masterlist, ref string fullString, ref string text, ref string value, ref Exception caughtException, CodeIDECSharpComponent context)
        {
            exitState = 5;
            exitTarget = 449;
        }

        /// <summary>
        /// Fetches the object held by the context's CriticalgetHasInfo property into
        /// scriptInstance. It chooses step 222 when that object is a CodeIDEScriptBase and step 223
        /// otherwise. The preview args are not used, and the false return value is fixed.
        /// </summary>
        private static bool AtIdAM(ref int sourceLineNumber, ref int exitState, ref int exitTarget, ref CodeIDEScriptBase scriptInstance, CodeIDECSharpComponent context, IGH_PreviewArgs args)
        {
            // The as cast yields null both when the property is null and when it holds another
            // type, so both cases take the 223 branch.
            CodeIDEScriptBase instance = context.CriticalgetHasInfo as CodeIDEScriptBase;
            scriptInstance = instance;
            int branch;
            if (scriptInstance != null)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }

            // Worked: a usable script instance gives 0 * 1 + 222 = 222, and a null one gives 1 * 1
            // + 222 = 223.
            sourceLineNumber = (branch * 1 + 222);
            return false;
        }

        /// <summary>
        /// Branches only on the found flag, and the false return value is fixed rather than derived
        /// from it.
        /// </summary>
        private static bool WindowsImpersonationFlowModeGetTimeSpan(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref object dataMod, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool isDerived, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool isMatch, ref Exception caughtException, ref string message, string componentIdentifier)
        {
            int branch;
            if (found)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }

            // Worked: found true gives 136, and found false gives 1 * 1 + 136 = 137.
            sourceLineNumber = (branch * 1 + 136);
            return false;
        }

        /// <summary>
        /// Checks whether filePath is already in the context's setCultureInfoKeyedHashAlgorithm
        /// collection. Present gives 1 * 2 + 359 = 361, and absent gives 0 * 2 + 359 = 359.
        /// </summary>
        private static void HaveMinuteSoapHexBinary(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref string errorText, ref Exception caughtException, ref object dataMod, ref bool handled, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> tokenLines, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> lines, ref string parameterText, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator lineEnumerator, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask currentToken, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask token, ref string tokenText, ref int fieldIndex, ref string sourceText, ref string segment, ref string typeText, ref string argText, ref string nameText, ref string defaultText, ref int accessIndex, ref GH_ParamAccess access, ref string accessText, ref int indentLevel, ref string hintText, ref int parameterIndex, ref List<string> inputNames, ref List<string> outputLines, ref string[] parts, ref int partIndex, ref string format, ref string formatText, ref string typeName, ref string valueText, ref ValueTuple<int, int> range, ref string exportFolder, ref string className, ref XDocument document, ref IEnumerator<string> fileEnumerator, ref string templatePath, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pathMapEnumerator, ref ValueTuple<string, string> pathMapEntry, ref string sourceDirName, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent context)
        {
            // getWriteIsWriterLockHeld is one step that fills filePath, by expanding the template
            // path against the export folder.
            sourceLineNumber = (context.setCultureInfoKeyedHashAlgorithm.Contains(filePath) ? 1 : 0) * 2 + 359;
        }

        /// <summary>
        /// Compares parameterIndex with the count of the context's SecurityPermissionFindName list.
        /// The negative factor sends a still-in-range index to the earlier step and an exhausted
        /// index on to 341.
        /// </summary>
        private static void ResolveMethodHandleRenewalTime(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref string errorText, ref Exception caughtException, ref object dataMod, ref bool handled, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> tokenLines, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> lines, ref string parameterText, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator lineEnumerator, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask currentToken, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask token, ref string tokenText, ref int fieldIndex, ref string sourceText, ref string segment, ref string typeText, ref string argText, ref string nameText, ref string defaultText, ref int accessIndex, ref GH_ParamAccess access, ref string accessText, ref int indentLevel, ref string hintText, ref int parameterIndex, ref List<string> inputNames, ref List<string> outputLines, ref string[] parts, ref int partIndex, ref string format, ref string formatText, ref string typeName, ref string valueText, ref ValueTuple<int, int> range, ref string exportFolder, ref string className, ref XDocument document, ref IEnumerator<string> fileEnumerator, ref string templatePath, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pathMapEnumerator, ref ValueTuple<string, string> pathMapEntry, ref string sourceDirName, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent context)
        {
            // Worked with a count of 3: indexes 0, 1 and 2 give 1 * -5 + 341 = 336, and index 3
            // gives 341.
            sourceLineNumber = ((parameterIndex < context.SecurityPermissionFindName.Count) ? 1 : 0) * -5 + 341;
        }

        /// <summary>
        /// Ends the sequence with exit state 0 and has no other effect.
        /// </summary>
        private static void IIDIEnumSTOREDEPLOYMENTMETADATAPROPERTYgetSynchronizationContextNoFlow(ref int sourceLineNumber, ref int exitState, ref int exitTarget, ref object dataMod, CodeIDECSharpComponent context)
        {
            exitState = 0;
        }

        /// <summary>
        /// Builds a file path by replacing every occurrence of a two-character marker in
        /// templatePath with exportFolder. It stores the result in filePath, then picks step 358 if
        /// that file exists on disk or step 360 if not.
        /// </summary>
        private static void getWriteIsWriterLockHeld(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref string errorText, ref Exception caughtException, ref object dataMod, ref bool handled, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> tokenLines, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> lines, ref string parameterText, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator lineEnumerator, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask currentToken, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask token, ref string tokenText, ref int fieldIndex, ref string sourceText, ref string segment, ref string typeText, ref string argText, ref string nameText, ref string defaultText, ref int accessIndex, ref GH_ParamAccess access, ref string accessText, ref int indentLevel, ref string hintText, ref int parameterIndex, ref List<string> inputNames, ref List<string> outputLines, ref string[] parts, ref int partIndex, ref string format, ref string formatText, ref string typeName, ref string valueText, ref ValueTuple<int, int> range, ref string exportFolder, ref string className, ref XDocument document, ref IEnumerator<string> fileEnumerator, ref string templatePath, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pathMapEnumerator, ref ValueTuple<string, string> pathMapEntry, ref string sourceDirName, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent context)
        {
            string template = templatePath;
            // Both marker characters are written through dataMod before the string is built from
            // this same array, so Replace sees the finished marker only because those writes come
            // first.
            char[] marker = new char[2];
            object markerObject = marker;
            dataMod = markerObject;
            ((char[])dataMod)[0] = unchecked((char)(227u ^ 205u));
            ((char[])dataMod)[1] = unchecked((char)(9u ^ 39u));
            // templatePath must be non-null because Replace is called on it directly. A null
            // exportFolder makes Replace delete the marker instead of substituting it.
            string fileName = template.Replace(new string(marker), exportFolder);
            filePath = fileName;
            int branch;
            // File.Exists returns false instead of throwing for a null, malformed or inaccessible
            // path, so those cases also go to step 360.
            if (System.IO.File.Exists(filePath))
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }

            sourceLineNumber = (branch * 2 + 358);
        }

        /// <summary>
        /// Branches on found with a step width of 2, and the fixed false return carries no result.
        /// </summary>
        private static bool CCMPWCDECLgetIsJITOptimizerDisabled(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref object dataMod, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool found, ref bool isDerived, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentType, ref bool isMatch, ref Exception caughtException, ref string message, string componentIdentifier)
        {
            // Worked: found true gives 1 * 2 + 133 = 135, and found false gives 133.
            sourceLineNumber = (found ? 1 : 0) * 2 + 133;
            return false;
        }

        /// <summary>
        /// Writes the script file into the folder returned by the context's GetScriptFolderPath,
        /// passing GetComponentIdentifier, then ends with exit state 0. The exit state is set only
        /// after the write returns, so a write that throws leaves it unset.
        /// </summary>
        private static void AccessAllowedCallbackObjectManifestResourceInfo(ref int sourceLineNumber, ref int exitState, ref int exitTarget, ref object dataMod, CodeIDECSharpComponent context)
        {
            context.WriteScriptFile(context.GetScriptFolderPath(), context.GetComponentIdentifier);
            exitState = 0;
        }

        /// <summary>
        /// Passes the current message text to the context's IsBitOperatingSystemGetResourceSet,
        /// then records exit state 4 with exit target 386. The call comes first, so if it throws,
        /// no exit state is recorded.
        /// </summary>
        private static void PropertyBuildersetAllLocalFiles(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref string errorText, ref Exception caughtException, ref object dataMod, ref bool handled, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> tokenLines, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> lines, ref string parameterText, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator lineEnumerator, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask currentToken, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask token, ref string tokenText, ref int fieldIndex, ref string sourceText, ref string segment, ref string typeText, ref string argText, ref string nameText, ref string defaultText, ref int accessIndex, ref GH_ParamAccess access, ref string accessText, ref int indentLevel, ref string hintText, ref int parameterIndex, ref List<string> inputNames, ref List<string> outputLines, ref string[] parts, ref int partIndex, ref string format, ref string formatText, ref string typeName, ref string valueText, ref ValueTuple<int, int> range, ref string exportFolder, ref string className, ref XDocument document, ref IEnumerator<string> fileEnumerator, ref string templatePath, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pathMapEnumerator, ref ValueTuple<string, string> pathMapEntry, ref string sourceDirName, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent context)
        {
            context.IsBitOperatingSystemGetResourceSet(message);
            exitState = 4;
            exitTarget = 386;
        }

        /// <summary>
        /// Advances lineEnumerator one token line and picks the next step from whether an element
        /// was available. List&lt;T&gt;.Enumerator is a struct, so the advance persists only
        /// because the enumerator arrives by ref. MoveNext throws if the list was changed since
        /// enumeration began.
        /// </summary>
        private static void QuickCacheEntryTypeRam(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref string errorText, ref Exception caughtException, ref object dataMod, ref bool handled, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> tokenLines, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> lines, ref string parameterText, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator lineEnumerator, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask currentToken, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask token, ref string tokenText, ref int fieldIndex, ref string sourceText, ref string segment, ref string typeText, ref string argText, ref string nameText, ref string defaultText, ref int accessIndex, ref GH_ParamAccess access, ref string accessText, ref int indentLevel, ref string hintText, ref int parameterIndex, ref List<string> inputNames, ref List<string> outputLines, ref string[] parts, ref int partIndex, ref string format, ref string formatText, ref string typeName, ref string valueText, ref ValueTuple<int, int> range, ref string exportFolder, ref string className, ref XDocument document, ref IEnumerator<string> fileEnumerator, ref string templatePath, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pathMapEnumerator, ref ValueTuple<string, string> pathMapEntry, ref string sourceDirName, ref Exception loadException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent context)
        {
            // Worked: another element gives 1 * -2 + 303 = 301, and the end of the list gives 303.
            sourceLineNumber = (lineEnumerator.MoveNext() ? 1 : 0) * -2 + 303;
        }

        /// <summary>
        /// Reports whether the method's first declaration lies on CodeIDEScriptBase and returns
        /// that flag with exit state 0. GetBaseDefinition walks an override back to the virtual
        /// member it overrides. An override in a derived class therefore returns true, while a
        /// method introduced only in the derived class returns false.
        /// </summary>
        private static bool CreatorOwnerSidsetApartmentState(ref int sourceLineNumber, ref int exitState, ref int exitTarget, ref MethodInfo method, Type type, string typeId)
        {
            // method must be non-null; a null reference throws before exitState is set.
            bool isScriptMethod = method.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            exitState = 0;
            return isScriptMethod;
        }

        /// <summary>
        /// Records exit state 5 with exit target 265 and returns null. No file, line or path state
        /// is touched.
        /// </summary>
        private static string UnhandledExceptionEventHandleraddEventWritten(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref addEventWrittenHeaderVersionNumber header, ref object dataMod, ref string line, ref HashSet<string> seenIds, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> addedLines, ref List<string> parameterQueue, ref string[] allLines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref List<string>.Enumerator pendingEnumerator, ref string text, ref List<string> outputLines, ref List<string> graphPaths, ref string accessorText, ref string csPath, ref string exportFolder, ref List<string> resultPaths, string componentIdentifier)
        {
            exitState = 5;
            exitTarget = 265;
            string result = default;
            return result;
        }

        /// <summary>
        /// Steps the parameter-list enumerator, held by ref so that its struct position survives
        /// between steps. Each further parameter gives 1 * -13 + 170 = 157, and the end of the list
        /// gives 170. The return value is always default.
        /// </summary>
        private static List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> readLenAssumeUniversal(ref int sourceLineNumber, ref int exitState, ref int exitTarget, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result, ref string methodRefLineTrim, ref string[] trimmed, ref object dataMod, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties props, ref SemanticModel sModel, ref MethodDeclarationSyntax methodDecl, ref Dictionary<string, string> allMethods, ref string tag, ref XDocument xFile, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string paraString, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<ITypeSymbol> typeArguments, ref bool isOut, ref string fullName, ref bool isGeneric, ref bool boolType, CodeIDECSharpComponent context)
        {
            sourceLineNumber = (parameterEnumerator.MoveNext() ? 1 : 0) * -13 + 170;
            return default;
        }

        /// <summary>
        /// Compares the context's SendOrPostCallbackOnlyGACDomainNeutral text with assemblyPath
        /// using string equality, which is ordinal and case-sensitive. Paths differing only in
        /// letter case therefore count as different. Two nulls count as equal, and a null on one
        /// side only does not.
        /// </summary>
        private static void getLeaseManagerPollTimeGetMachineStoreForApplication(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref string errorText, ref object dataMod, ref string componentsFolder, ref string assemblyPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string text, ref string path, ref string value, ref string masterString, CodeIDECSharpComponent context)
        {
            int branch;
            if (context.SendOrPostCallbackOnlyGACDomainNeutral == assemblyPath)
            {
                branch = 0;
            }
            else
            {
                branch = 1;
            }

            // Worked: equal paths give 0 * 1 + 55 = 55, and different paths give 56.
            sourceLineNumber = (branch * 1 + 55);
        }

        /// <summary>
        /// Checks whether value is already in ret with default, case-sensitive string comparison.
        /// ret must be non-null because Contains is called on it directly. The returned list is
        /// always default.
        /// </summary>
        private static List<string> WindowsImpersonationFlowModeCausalityRelation(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref List<string> ret, ref object dataMod, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> settingEnumerator, ref KeyValuePair<string, string> setting, ref string assemblyPath, ref string wantedPath, ref IEnumerator<ValueTuple<string, string>> pathMapEnumerator, ref ValueTuple<string, string> pathMapEntry, ref string value, ref Exception caughtException, string componentIdentifier, CodeIDECSharpComponent context)
        {
            // Worked: a value already present gives 1 * 2 + 112 = 114, and a new value gives 112.
            sourceLineNumber = (ret.Contains(value) ? 1 : 0) * 2 + 112;
            return default;
        }

        /// <summary>
        /// Returns Grasshopper's tertiary exposure level with exit state 0, placing the component
        /// in the third group of its toolbar panel.
        /// </summary>
        private static GH_Exposure AlreadyInstalledAddBinary(ref int sourceLineNumber, ref int exitState, ref int exitTarget)
        {
            GH_Exposure exposure = GH_Exposure.tertiary;
            exitState = 0;
            return exposure;
        }

        /// <summary>
        /// Loads the file that fileEnumerator currently points at, resets the per-file working
        /// state and moves on to step 258. Current is defined only after a true MoveNext, so the
        /// enumerator must already have been advanced onto a file.
        /// </summary>
        private static string SorterObjectArrayCreateFlags(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref addEventWrittenHeaderVersionNumber header, ref object dataMod, ref string line, ref HashSet<string> seenIds, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> addedLines, ref List<string> parameterQueue, ref string[] allLines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref List<string>.Enumerator pendingEnumerator, ref string text, ref List<string> outputLines, ref List<string> graphPaths, ref string accessorText, ref string csPath, ref string exportFolder, ref List<string> resultPaths, string componentIdentifier)
        {
            // File.ReadAllLines throws if the file is missing or unreadable, and since it runs
            // first, such a failure leaves addedLines, parameterQueue, allLines and lineIndex
            // unchanged.
            string[] fileLines = System.IO.File.ReadAllLines(fileEnumerator.Current);
            // Each call creates fresh lists, so entries gathered from one file do not carry over
            // into the next.
            List<string> rowValues = new List<string>();
            addedLines = rowValues;
            List<string> queue = new List<string>();
            parameterQueue = queue;
            string[] linesRead = fileLines;
            allLines = linesRead;
            // A file with no lines gives an empty array, in which case an index of 0 is already at
            // its end.
            int num = 0;
            lineIndex = num;
            sourceLineNumber = 258;
            return default;
        }

        /// <summary>
        /// Chooses the next step from whether a file exists at filePath. The filename and
        /// folderPath parameters are not read here.
        /// </summary>
        private static void COREREMOTINGgetTypeInitializer(ref int sourceLineNumber, ref int exitState, ref int exitTarget, ref object dataMod, ref string errorText, ref string cacheFolder, ref string stackClass, ref string text, ref string value, ref string masterString, ref string pattern, ref string sourcePath, ref string filePath, ref string text2, ref string documentId, ref string version, ref string text3, ref string token, ref string creation, ref string match, ref string extension, ref string value2, ref string position, ref string element, ref string extraText, ref Guid signature, ref string langCode, ref string additionalFile, ref string stackTrace, ref string output, string filename, string folderPath, CodeIDECSharpComponent context)
        {
            // Worked: an existing file gives 1 * 5 + 31 = 36, and a missing one gives 31.
            sourceLineNumber = (System.IO.File.Exists(filePath) ? 1 : 0) * 5 + 31;
        }

        /// <summary>
        /// Sets isValid to true, records exit state 5 with exit target 24 and returns a fixed
        /// false. The true result travels only through the isValid ref parameter.
        /// </summary>
        private static bool GetInterfaceMapReleasePointer(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref string path, ref string pathToOpen, ref string path2, ref bool isValid, ref string fname, ref object dataMod, CodeIDECSharpComponent context, string componentIdentifier)
        {
            bool valid = true;
            isValid = valid;
            exitState = 5;
            exitTarget = 24;
            return false;
        }

        /// <summary>
        /// Calls the context's RestoreDependencies and only then sets SetPermissionInitialLeaseTime
        /// to true, finishing with exit state 0. If RestoreDependencies throws, the flag keeps its
        /// previous value.
        /// </summary>
        private static void FullTrustZoneInternetAccountDomainGuestsSid(ref int sourceLineNumber, ref int exitState, ref int exitTarget, ref object dataMod, ref string errorText, ref string cacheFolder, ref string stackClass, ref string text, ref string value, ref string masterString, ref string pattern, ref string sourcePath, ref string filePath, ref string text2, ref string documentId, ref string version, ref string text3, ref string token, ref string creation, ref string match, ref string extension, ref string value2, ref string position, ref string element, ref string extraText, ref Guid signature, ref string langCode, ref string additionalFile, ref string stackTrace, ref string output, string filename, string folderPath, CodeIDECSharpComponent context)
        {
            context.RestoreDependencies();
            context.SetPermissionInitialLeaseTime = true;
            exitState = 0;
        }

        /// <summary>
        /// Advances fileEnumerator, which must be a ref parameter for the struct's new position to
        /// stick. Another file gives 1 * -2 + 281 = 279, and the end of the list gives 281. The
        /// returned string is always null.
        /// </summary>
        private static string SchemaVersionInheritanceFlags(ref int sourceLineNumber, ref int exitState, ref int exitTarget, Exception ex, ref addEventWrittenHeaderVersionNumber header, ref object dataMod, ref string line, ref HashSet<string> seenIds, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> addedLines, ref List<string> parameterQueue, ref string[] allLines, ref int lineIndex, ref string currentLine, ref string trimmedLine, ref List<string>.Enumerator pendingEnumerator, ref string text, ref List<string> outputLines, ref List<string> graphPaths, ref string accessorText, ref string csPath, ref string exportFolder, ref List<string> resultPaths, string componentIdentifier)
        {
            sourceLineNumber = (fileEnumerator.MoveNext() ? 1 : 0) * -2 + 281;
            string result = default;
            return result;
        }
    }
}

/*
 * Static step methods of the C# code component, each running one small piece of a larger
 * state-driven routine and handing control back through ref integers. Most methods receive the
 * routine's working variables by reference, so a value written in one step (a list, an enumerator,
 * an index, a parsed document) is what later steps read; any single method touches only a few of
 * them. Each step either writes the number of the step to run next into nextState, or sets
 * exitMode (sometimes with resumeState) to leave the normal flow. Branches are encoded
 * arithmetically: a condition becomes 0 or 1 and is scaled and offset into the next state number.
 * The steps cover reading source and reference files, collecting assembly locations, checking
 * Roslyn class symbols and methods, walking XML nodes, and small helpers for the clipboard and the
 * default agents text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Grasshopper.GUI;
using Grasshopper.GUI.Base;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using GH_IO;
using Rhino.Geometry;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Xml.Linq;
using System.Reflection;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Loop step over the component's StoreOperationStageComponentReadSubTree collection. It
        /// advances the shared index num13 and continues at 333 while the new index is still in
        /// range, or goes to 338 once it reaches the end.
        /// </summary>
        private static void AdvanceInputIndex(ref int nextState, ref int exitMode, ref int resumeState, System.Exception getFileTypeLoadException, ref string defaultProgramType, ref System.Exception str, ref object LongVal, ref bool AddStandardOutput, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> atIndex, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> num3, ref string error_row, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator writeInt16, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle readUIntPtr, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle num4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref string num5, ref int num6, ref string branchProbability, ref string text, ref string newText, ref string contextPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler num7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler num8, ref string num9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler num10, ref string text2, ref int num11, ref Grasshopper.Kernel.GH_ParamAccess syntax, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref string num12, ref int task, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string elemType, ref int num13, ref System.Collections.Generic.List<string> localbuilder, ref System.Collections.Generic.List<string> permission, ref string[] fNotTitleCase, ref int num14, ref string num15, ref string exceptionForHR, ref string value2, ref string isolatedStorageFile, ref System.ValueTuple<int, int> num16, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref string url, ref string item, ref System.Xml.Linq.XDocument num17, ref System.Collections.Generic.IEnumerator<string> num18, ref string text3, ref string args, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> num19, ref System.ValueTuple<string, string> item2, ref string serveruri, ref System.Exception reason, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions msg, ref Microsoft.CodeAnalysis.Scripting.Script<object> num20, ref Microsoft.CodeAnalysis.Compilation value, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> tempForTarg, ref string text4, ref System.Threading.CancellationToken loc, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> objectArray, ref System.Reflection.MethodInfo p, ref System.Exception ps, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // The increment is written back through the ref parameter, so the next pass of the
            // loop sees the advanced index rather than the old one.
            int num21 = num13 + 1;
            num13 = num21;
            // The in-range flag is turned into a state number. With a Count of 3, an index that
            // becomes 2 gives 1 * -5 + 338 = 333, and an index that becomes 3 gives 0 * -5 + 338 =
            // 338.
            int val = ((num13 < codeIDECSharpComponent.StoreOperationStageComponentReadSubTree.Count) ? 1 : 0) * -5 + 338;
            nextState = val;
        }

        /// <summary>
        /// Puts the component's current script text on the Windows clipboard and ends this path
        /// with exit mode 0.
        /// </summary>
        private static void CopyScriptToClipboard(ref int nextState, ref int exitMode, ref int resumeState, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Clipboard.SetText throws for null or empty text, and it needs a single-threaded
            // apartment thread, so this must run on the UI thread.
            Clipboard.SetText(codeIDECSharpComponent.ScriptCode);
            exitMode = 0;
        }

        /// <summary>
        /// Starts processing one source file. It reads every line of the file the enumerator
        /// currently points at, gives both working lists a fresh start, and resets the line index
        /// before handing over to state 255.
        /// </summary>
        private static string ReadSourceFileLines(ref int nextState, ref int exitMode, ref int resumeState, System.Exception reason, ref CodeIDECSharpComponent.RijndaelManagedTransformModeGetData getMediaims, ref object array, ref string eventParameters, ref HashSet<string> apdOptions, ref System.Collections.Generic.List<string> PreIndento, ref System.Collections.Generic.List<string>.Enumerator isAnyParameterOfType, ref System.Collections.Generic.List<string> syntaxNode, ref System.Collections.Generic.List<string> symbolNode, ref string[] array2, ref int num, ref string dllFileList, ref string text, ref System.Collections.Generic.List<string>.Enumerator ActivatedUsageElement, ref string alwaysElement, ref System.Collections.Generic.List<string> nodeIndent, ref System.Collections.Generic.List<string> targetName, ref string getCurrentText, ref string row, ref string lineFormatless, ref System.Collections.Generic.List<string> Of, string ReoccurringActivity)
        {
            // Precondition: the enumerator must already have been advanced with MoveNext, or
            // Current is not a valid path. The whole file is read into memory, and a missing or
            // locked file throws here.
            string[] source = File.ReadAllLines(isAnyParameterOfType.Current);
            List<string> codes = new List<string>();
            // New lists replace those from any previous file, so lines gathered for one file do
            // not carry over into the next.
            syntaxNode = codes;
            List<string> list = new List<string>();
            symbolNode = list;
            string[] array3 = source;
            array2 = array3;
            int num2 = 0;
            // The line index starts at 0 so that the bounds check in CheckLineIndex begins at the
            // first line of the array.
            num = num2;
            nextState = 255;
            // The string return value carries nothing; callers read the outcome from nextState.
            return null;
        }

        /// <summary>
        /// Builds the combined list Of in a fixed order: every entry of apdOptions, then one empty
        /// entry, then every entry of targetName. It then branches on whether PreIndento has any
        /// items.
        /// </summary>
        private static string CombineHeaderAndBody(ref int nextState, ref int exitMode, ref int resumeState, System.Exception reason, ref CodeIDECSharpComponent.RijndaelManagedTransformModeGetData getMediaims, ref object array, ref string eventParameters, ref HashSet<string> apdOptions, ref System.Collections.Generic.List<string> PreIndento, ref System.Collections.Generic.List<string>.Enumerator isAnyParameterOfType, ref System.Collections.Generic.List<string> syntaxNode, ref System.Collections.Generic.List<string> symbolNode, ref string[] array2, ref int num, ref string dllFileList, ref string text, ref System.Collections.Generic.List<string>.Enumerator ActivatedUsageElement, ref string alwaysElement, ref System.Collections.Generic.List<string> nodeIndent, ref System.Collections.Generic.List<string> targetName, ref string getCurrentText, ref string row, ref string lineFormatless, ref System.Collections.Generic.List<string> Of, string ReoccurringActivity)
        {
            List<string> asReferences = new List<string>();
            Of = asReferences;
            // A HashSet does not guarantee enumeration order, so the order of these leading
            // entries is whatever the set yields.
            Of.AddRange(apdOptions);
            object obj = System.Array.Empty<char>();
            array = obj;
            // The empty entry sits between the two groups, so the apdOptions entries and the
            // targetName entries stay apart in the result.
            Of.Add(new string(System.Array.Empty<char>()));
            Of.AddRange(targetName);
            // The count test maps to 281 or 282. A non-empty PreIndento gives ((1 + -1) * -1) +
            // 281 = 281, and an empty one gives ((0 + -1) * -1) + 281 = 282.
            int val = (((PreIndento.Count > 0) ? 1 : 0) + -1) * -1 * 1 + 281;
            nextState = val;
            return null;
        }

        /// <summary>
        /// Bounds check for the loop over num3 using index num11. It goes to 322 while the index is
        /// in range and to 329 once it is past the end.
        /// </summary>
        private static void CheckParameterIndex(ref int nextState, ref int exitMode, ref int resumeState, System.Exception getFileTypeLoadException, ref string defaultProgramType, ref System.Exception str, ref object LongVal, ref bool AddStandardOutput, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> atIndex, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> num3, ref string error_row, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator writeInt16, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle readUIntPtr, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle num4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref string num5, ref int num6, ref string branchProbability, ref string text, ref string newText, ref string contextPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler num7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler num8, ref string num9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler num10, ref string text2, ref int num11, ref Grasshopper.Kernel.GH_ParamAccess syntax, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref string num12, ref int task, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string elemType, ref int num13, ref System.Collections.Generic.List<string> localbuilder, ref System.Collections.Generic.List<string> permission, ref string[] fNotTitleCase, ref int num14, ref string num15, ref string exceptionForHR, ref string value2, ref string isolatedStorageFile, ref System.ValueTuple<int, int> num16, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref string url, ref string item, ref System.Xml.Linq.XDocument num17, ref System.Collections.Generic.IEnumerator<string> num18, ref string text3, ref string args, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> num19, ref System.ValueTuple<string, string> item2, ref string serveruri, ref System.Exception reason, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions msg, ref Microsoft.CodeAnalysis.Scripting.Script<object> num20, ref Microsoft.CodeAnalysis.Compilation value, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> tempForTarg, ref string text4, ref System.Threading.CancellationToken loc, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> objectArray, ref System.Reflection.MethodInfo p, ref System.Exception ps, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Worked example: with 4 items and num11 = 3 the result is 1 * -7 + 329 = 322; with
            // num11 = 4 it is 0 * -7 + 329 = 329.
            int val = ((num11 < num3.Count) ? 1 : 0) * -7 + 329;
            nextState = val;
        }

        /// <summary>
        /// Returns the embedded def_AGENTS resource as text and ends with exit mode 0, so the
        /// caller uses the returned string directly.
        /// </summary>
        private static string GetDefaultAgentsText(ref int nextState, ref int exitMode, ref int resumeState)
        {
            // The resource bytes are decoded as UTF-8, and Trim strips leading and trailing
            // whitespace from the decoded text.
            string result = Encoding.UTF8.GetString(Properties.Resources.def_AGENTS).Trim();
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Bounds check for the per-line loop over the array filled in ReadSourceFileLines. It goes
        /// to 250 while num indexes a valid line and to 256 after the last one.
        /// </summary>
        private static string CheckLineIndex(ref int nextState, ref int exitMode, ref int resumeState, System.Exception reason, ref CodeIDECSharpComponent.RijndaelManagedTransformModeGetData getMediaims, ref object array, ref string eventParameters, ref HashSet<string> apdOptions, ref System.Collections.Generic.List<string> PreIndento, ref System.Collections.Generic.List<string>.Enumerator isAnyParameterOfType, ref System.Collections.Generic.List<string> syntaxNode, ref System.Collections.Generic.List<string> symbolNode, ref string[] array2, ref int num, ref string dllFileList, ref string text, ref System.Collections.Generic.List<string>.Enumerator ActivatedUsageElement, ref string alwaysElement, ref System.Collections.Generic.List<string> nodeIndent, ref System.Collections.Generic.List<string> targetName, ref string getCurrentText, ref string row, ref string lineFormatless, ref System.Collections.Generic.List<string> Of, string ReoccurringActivity)
        {
            // For a 3-line file, num = 2 gives 1 * -6 + 256 = 250 and num = 3 gives 0 * -6 + 256 =
            // 256. An empty file goes straight to 256.
            int val = ((num < array2.Length) ? 1 : 0) * -6 + 256;
            nextState = val;
            return null;
        }

        /// <summary>
        /// Looks up the semantic symbol for the class declaration the enumerator is positioned on.
        /// It continues at 123 when one exists and falls to 134 when none does.
        /// </summary>
        private static bool ResolveClassSymbol(ref int nextState, ref int exitMode, ref int resumeState, System.Exception reason, ref object array, ref System.Threading.CancellationToken TailMergeTerminator, ref SyntaxTree SubTreeNextIterator, ref SyntaxNode SubTreeIterator, ref MetadataReferenceProperties properties, ref SemanticModel TempModel, ref INamedTypeSymbol typeSymbol, ref bool hasChanges, ref bool hasClassOrInterface2, ref List<ClassDeclarationSyntax>.Enumerator typeDeclaration, ref ClassDeclarationSyntax classDecl, ref INamedTypeSymbol symbol, ref INamedTypeSymbol interfaceSymbol, ref bool isGhostWriter, ref System.Exception UTCstr, ref string verStr, string poi)
        {
            // The current declaration is copied into classDecl so later steps, such as
            // CheckClassHasMethods, can inspect the same class without touching the enumerator.
            ClassDeclarationSyntax current = typeDeclaration.Current;
            classDecl = current;
            SemanticModel tempModel = TempModel;
            ClassDeclarationSyntax classDecl2 = classDecl;
            // A default CancellationToken can never be cancelled, so the lookup always runs to
            // completion.
            TailMergeTerminator = default(CancellationToken);
            // GetDeclaredSymbol returns null when the model has no symbol for this node, and the
            // null check below relies on that.
            INamedTypeSymbol typeSymbol2 = tempModel.GetDeclaredSymbol(classDecl2, TailMergeTerminator);
            symbol = typeSymbol2;
            int num = default(int);
            if (symbol != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            // A found symbol gives 0 * 11 + 123 = 123. A missing one gives 1 * 11 + 123 = 134, the
            // same state that SkipToMethodCheck and a negative CheckClassHasMethods lead to.
            int val = num * 11 + 123;
            nextState = val;
            return default(bool);
        }

        /// <summary>
        /// Records the file locations of the assemblies that define Curve, GH_Component,
        /// GH_ISerializable and CodeIDEScriptBase into four shared strings. It then branches on
        /// whether the last of these is empty.
        /// </summary>
        private static void CollectAssemblyLocations(ref int nextState, ref int exitMode, ref int resumeState, ref object array2, ref string NumOfstack_trace, ref string supplyHolder, ref string log2, ref string GetPublicly, ref string array, ref string fileID, ref string getReflectionDirty, ref string num, ref string GetData, ref string byteArray, ref string text2, ref string newText, ref string html, ref string decodeTup, ref string dataFolder, ref string num2, ref string num3, ref string WrapLine, ref string patternArray, ref string Message, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler Rn, ref string text, ref System.Guid string_0, ref string empty, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string replaceWith, ref string oldValue, ref string supplyRightOperand, string Logaddress, string item, CodeIDECSharpComponent GtrDiscoverFiles)
        {
            // Each location is stored through a ref parameter so that later steps can read the
            // paths.
            string location = typeof(Curve).Assembly.Location;
            num2 = location;
            string location2 = typeof(GH_Component).Assembly.Location;
            num3 = location2;
            string location3 = typeof(GH_ISerializable).Assembly.Location;
            WrapLine = location3;
            string location4 = typeof(CodeIDEScriptBase).Assembly.Location;
            patternArray = location4;
            char[] sr = Array.Empty<char>();
            object obj = sr;
            array2 = obj;
            // Only the CodeIDEScriptBase location is tested. Assembly.Location is empty for an
            // assembly loaded from bytes; that case gives 1 * 2 + 29 = 31, and a real path gives
            // 29.
            int val = ((location4 == new string(Array.Empty<char>())) ? 1 : 0) * 2 + 29;
            nextState = val;
        }

        /// <summary>
        /// Null check on the key/value enumerator action. It continues at 75 when the enumerator
        /// exists and at 76 when it is null, which keeps later steps from calling MoveNext on a
        /// null reference.
        /// </summary>
        private static void CheckPairEnumerator(ref int nextState, ref int exitMode, ref int resumeState, System.Exception reason, ref string defaultProgramType, ref object volumeName, ref string key, ref string runtimeIdentifier, ref System.Threading.CancellationToken serializedVersionBinaryWriter, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> action, ref System.Collections.Generic.KeyValuePair<string, string> connectorSymbol, ref string text, ref string objString, ref string stateFixed, ref string getClientLifeTime, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler innerHandler, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int val;
            if (action != null)
            {
                val = 0;
            }
            else
            {
                val = 1;
            }

            int val2 = val * 1 + 75;
            nextState = val2;
        }

        /// <summary>
        /// Passes runtimeKey to the component's BaseChannelSinkWithPropertiesModifyAccessRule. It
        /// then leaves with exit mode 4 and records 431 as the state to resume at, instead of
        /// setting nextState.
        /// </summary>
        private static void ApplyRuntimeKey(ref int nextState, ref int exitMode, ref int resumeState, System.Exception reason, ref object array, ref string text2, ref string elemNames, ref string runtimeKey, ref string PersistiaRows, ref System.Exception setPropValueBinaryOperator, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            codeIDECSharpComponent.BaseChannelSinkWithPropertiesModifyAccessRule(runtimeKey);
            exitMode = 4;
            resumeState = 431;
        }

        /// <summary>
        /// Ends this path with exit mode 0 and a result of false.
        /// </summary>
        private static bool ReturnNotFound(ref int nextState, ref int exitMode, ref int resumeState, System.Exception reason, ref string text2, ref object array, ref System.Collections.Generic.HashSet<string> dateFormats, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator ex_189, ref System.Collections.Generic.IEnumerator<string> iEnumerator, ref string connectString, ref string uid, ref bool size, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            bool result = false;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Adds the current dllFileList entry to syntaxNode, the list that ReadSourceFileLines
        /// created fresh for this file, and then moves on to state 254.
        /// </summary>
        private static string AddDllFile(ref int nextState, ref int exitMode, ref int resumeState, System.Exception reason, ref CodeIDECSharpComponent.RijndaelManagedTransformModeGetData getMediaims, ref object array, ref string eventParameters, ref HashSet<string> apdOptions, ref System.Collections.Generic.List<string> PreIndento, ref System.Collections.Generic.List<string>.Enumerator isAnyParameterOfType, ref System.Collections.Generic.List<string> syntaxNode, ref System.Collections.Generic.List<string> symbolNode, ref string[] array2, ref int num, ref string dllFileList, ref string text, ref System.Collections.Generic.List<string>.Enumerator ActivatedUsageElement, ref string alwaysElement, ref System.Collections.Generic.List<string> nodeIndent, ref System.Collections.Generic.List<string> targetName, ref string getCurrentText, ref string row, ref string lineFormatless, ref System.Collections.Generic.List<string> Of, string ReoccurringActivity)
        {
            syntaxNode.Add(dllFileList);
            nextState = 254;
            return null;
        }

        /// <summary>
        /// Does no work of its own. It only sets exit mode 3 with resume state 209 and leaves
        /// nextState untouched, so the caller decides how to continue from those two values.
        /// </summary>
        private static void SetInvokeResumeState(ref int nextState, ref int exitMode, ref int resumeState, System.Exception reason, ref object array, ref object[] array2, ref object[] array3, ref int num, ref int num2, ref object arr, ref System.Type schemeFactory, ref object value2, ref System.Reflection.MethodInfo m, ref object[] obj, ref System.Reflection.MethodInfo m2, ref object value3, ref System.Type actualType, ref object obj2, ref System.Reflection.MethodInfo m3, ref object[] array4, ref object[] oTemp, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> getHandle, ref int num3, ref int num4, ref Grasshopper.Kernel.GH_ParamAccess param, ref System.Reflection.TargetInvocationException targetInvocationException, ref System.Exception reason2, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess DA)
        {
            exitMode = 3;
            resumeState = 209;
        }

        /// <summary>
        /// Stores the path of the assembly that defines GH_Component in append for later steps and
        /// continues at 93. The null return carries no list; the result is in the ref parameter.
        /// </summary>
        private static List<string> GetGrasshopperLocation(ref int nextState, ref int exitMode, ref int resumeState, System.Exception reason, ref System.Collections.Generic.List<string> localbuilder, ref object buffer, ref System.Threading.CancellationToken TailMergeTerminator, ref System.Xml.Linq.XDocument sec, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> syntaxBranchMap, ref System.Collections.Generic.KeyValuePair<string, string> symbol, ref string append, ref string dllFileList, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> args, ref System.ValueTuple<string, string> arg, ref string whiteSpace, ref System.Exception RemotingConfigUseXMLFileError, string sv, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            string location = typeof(GH_Component).Assembly.Location;
            append = location;
            nextState = 93;
            return null;
        }

        /// <summary>
        /// Tests whether the current class declares at least one method that the cached predicate
        /// accepts. It goes to 135 if so and to 134 if not.
        /// </summary>
        private static bool CheckClassHasMethods(ref int nextState, ref int exitMode, ref int resumeState, System.Exception reason, ref object array, ref System.Threading.CancellationToken TailMergeTerminator, ref SyntaxTree SubTreeNextIterator, ref SyntaxNode SubTreeIterator, ref MetadataReferenceProperties properties, ref SemanticModel TempModel, ref INamedTypeSymbol typeSymbol, ref bool hasChanges, ref bool hasClassOrInterface2, ref List<ClassDeclarationSyntax>.Enumerator typeDeclaration, ref ClassDeclarationSyntax classDecl, ref INamedTypeSymbol symbol, ref INamedTypeSymbol interfaceSymbol, ref bool isGhostWriter, ref System.Exception UTCstr, ref string verStr, string poi)
        {
            // The predicate delegate is created only on first use and kept in a static field, so
            // later calls reuse it instead of allocating a new one. Only direct
            // MethodDeclarationSyntax members of this declaration are examined, not nested types.
            bool flag = Enumerable.Any<MethodDeclarationSyntax>(((TypeDeclarationSyntax)classDecl).Members.OfType<MethodDeclarationSyntax>(), CodeIDECSharpComponent.CheckNameFNonExtensible.CodebasegetIV ?? (CodeIDECSharpComponent.CheckNameFNonExtensible.CodebasegetIV = new Func<MethodDeclarationSyntax, bool>(CodeIDECSharpComponent.CheckNameFNonExtensible.ComConversionLossAttributeGetMany.TrySetApartmentStateSetCachePath)));
            hasClassOrInterface2 = flag;
            // A match gives 1 * 1 + 134 = 135, and no match gives 134.
            int val = (hasClassOrInterface2 ? 1 : 0) * 1 + 134;
            nextState = val;
            return default(bool);
        }

        /// <summary>
        /// Fallback answer for the override check: it reports false and ends with exit mode 0.
        /// </summary>
        private static bool ReturnNoOverride(ref int nextState, ref int exitMode, ref int resumeState, ref System.Reflection.MethodInfo m, System.Type t, string name)
        {
            bool result = false;
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Loads an XML document from the file at item and passes it to GetTargetFramework. It then
        /// takes an enumerator over the Values of what EventKeywordsRtFieldInfo returns for that
        /// document, url and true, and goes to 351 to start consuming it.
        /// </summary>
        private static void LoadPackageDocument(ref int nextState, ref int exitMode, ref int resumeState, System.Exception getFileTypeLoadException, ref string defaultProgramType, ref System.Exception str, ref object LongVal, ref bool AddStandardOutput, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> atIndex, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> num3, ref string error_row, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator writeInt16, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle readUIntPtr, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle num4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref string num5, ref int num6, ref string branchProbability, ref string text, ref string newText, ref string contextPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler num7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler num8, ref string num9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler num10, ref string text2, ref int num11, ref Grasshopper.Kernel.GH_ParamAccess syntax, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref string num12, ref int task, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string elemType, ref int num13, ref System.Collections.Generic.List<string> localbuilder, ref System.Collections.Generic.List<string> permission, ref string[] fNotTitleCase, ref int num14, ref string num15, ref string exceptionForHR, ref string value2, ref string isolatedStorageFile, ref System.ValueTuple<int, int> num16, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref string url, ref string item, ref System.Xml.Linq.XDocument num17, ref System.Collections.Generic.IEnumerator<string> num18, ref string text3, ref string args, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> num19, ref System.ValueTuple<string, string> item2, ref string serveruri, ref System.Exception reason, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions msg, ref Microsoft.CodeAnalysis.Scripting.Script<object> num20, ref Microsoft.CodeAnalysis.Compilation value, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> tempForTarg, ref string text4, ref System.Threading.CancellationToken loc, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> objectArray, ref System.Reflection.MethodInfo p, ref System.Exception ps, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // The whole file is read and parsed at once, so malformed XML or an unreadable file
            // throws here before any state changes.
            XDocument num21 = XDocument.Parse(File.ReadAllText(item));
            num17 = num21;
            TypeNamelcid.DebuggerVisualizerAttributeValueType.GetTargetFramework(num17);
            // The enumerator is kept in num18 for later steps. As an IEnumerator<string> it is
            // disposable, and whichever step finishes the loop owns its disposal.
            IEnumerator<string> enumerator = TypeNamelcid.DebuggerVisualizerAttributeValueType.EventKeywordsRtFieldInfo(num17, url, true).Values.GetEnumerator();
            num18 = enumerator;
            nextState = 351;
        }

        /// <summary>
        /// Reports whether method m is, or overrides, a method first declared on CodeIDEScriptBase,
        /// and ends with exit mode 0.
        /// </summary>
        private static bool IsScriptBaseOverride(ref int nextState, ref int exitMode, ref int resumeState, ref System.Reflection.MethodInfo m, System.Type t, string name)
        {
            // GetBaseDefinition walks up the override chain to the first declaration. A method
            // declared directly on CodeIDEScriptBase returns itself and matches, while a method
            // that hides a base method with new instead of overriding it stops at its own type and
            // does not match.
            bool result = m.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            exitMode = 0;
            return result;
        }

        /// <summary>
        /// Compares the text of node ex with value and continues at 460 when they are equal, or 461
        /// when they are not.
        /// </summary>
        private static void CompareNodeText(ref int nextState, ref int exitMode, ref int resumeState, System.Exception reason, ref object array, ref string defaultProgramType, ref string value, ref string name, ref string num, ref XmlDocument num2, ref XmlNode num3, ref string xpath, ref bool choose, ref System.Collections.IEnumerator enumerator, ref XmlNode valueNode, ref XmlAttribute num4, ref XmlNode ex, ref System.IDisposable disposable, ref XmlElement num5, ref XmlAttribute readChar, ref XmlElement parentElement, ref XmlElement num6, ref string path, ref System.Exception readString, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int val;
            // InnerText joins all descendant text of the node. The comparison is ordinal and
            // case-insensitive, with no culture rules, so "Release" matches "RELEASE".
            if (string.Equals(ex.InnerText, value, StringComparison.OrdinalIgnoreCase))
            {
                val = 0;
            }
            else
            {
                val = 1;
            }

            int val2 = val * 1 + 460;
            nextState = val2;
        }

        /// <summary>
        /// Branches on the component's ItemsXdrPrimitive flag: 217 when it is set and 216 when it
        /// is not.
        /// </summary>
        private static bool CheckPreviewFlag(ref int nextState, ref int exitMode, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent codeIDECSharpComponent, IGH_PreviewArgs args)
        {
            int val = (codeIDECSharpComponent.ItemsXdrPrimitive ? 1 : 0) * 1 + 216;
            nextState = val;
            return default(bool);
        }

        /// <summary>
        /// Disposes the shared disposable held by the routine and ends with exit mode 3.
        /// </summary>
        private static void DisposeNodeEnumerator(ref int nextState, ref int exitMode, ref int resumeState, System.Exception reason, ref object array, ref string defaultProgramType, ref string value, ref string name, ref string num, ref XmlDocument num2, ref XmlNode num3, ref string xpath, ref bool choose, ref System.Collections.IEnumerator enumerator, ref XmlNode valueNode, ref XmlAttribute num4, ref XmlNode ex, ref System.IDisposable disposable, ref XmlElement num5, ref XmlAttribute readChar, ref XmlElement parentElement, ref XmlElement num6, ref string path, ref System.Exception readString, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            disposable.Dispose();
            exitMode = 3;
        }

        /// <summary>
        /// Unconditional jump to state 134, the same state that a missing symbol or a class without
        /// matching methods reaches.
        /// </summary>
        private static bool SkipToMethodCheck(ref int nextState, ref int exitMode, ref int resumeState, System.Exception reason, ref object array, ref System.Threading.CancellationToken TailMergeTerminator, ref SyntaxTree SubTreeNextIterator, ref SyntaxNode SubTreeIterator, ref MetadataReferenceProperties properties, ref SemanticModel TempModel, ref INamedTypeSymbol typeSymbol, ref bool hasChanges, ref bool hasClassOrInterface2, ref List<ClassDeclarationSyntax>.Enumerator typeDeclaration, ref ClassDeclarationSyntax classDecl, ref INamedTypeSymbol symbol, ref INamedTypeSymbol interfaceSymbol, ref bool isGhostWriter, ref System.Exception UTCstr, ref string verStr, string poi)
        {
            nextState = 134;
            return default(bool);
        }

        /// <summary>
        /// Ends the file loop by disposing the file-path enumerator and leaving with exit mode 1.
        /// </summary>
        private static string DisposeFileEnumerator(ref int nextState, ref int exitMode, ref int resumeState, System.Exception reason, ref CodeIDECSharpComponent.RijndaelManagedTransformModeGetData getMediaims, ref object array, ref string eventParameters, ref HashSet<string> apdOptions, ref System.Collections.Generic.List<string> PreIndento, ref System.Collections.Generic.List<string>.Enumerator isAnyParameterOfType, ref System.Collections.Generic.List<string> syntaxNode, ref System.Collections.Generic.List<string> symbolNode, ref string[] array2, ref int num, ref string dllFileList, ref string text, ref System.Collections.Generic.List<string>.Enumerator ActivatedUsageElement, ref string alwaysElement, ref System.Collections.Generic.List<string> nodeIndent, ref System.Collections.Generic.List<string> targetName, ref string getCurrentText, ref string row, ref string lineFormatless, ref System.Collections.Generic.List<string> Of, string ReoccurringActivity)
        {
            // List<T>.Enumerator is a struct, so it is passed by ref here and in
            // ReadSourceFileLines; without ref these steps would act on a copy instead of the
            // caller's enumerator.
            isAnyParameterOfType.Dispose();
            exitMode = 1;
            return null;
        }

        /// <summary>
        /// Adds serveruri to the component's NTAuthoritySidDirectoryName collection and continues
        /// at 369. The entry stays on the component itself, so it outlives this routine's working
        /// variables.
        /// </summary>
        private static void AddDirectoryName(ref int nextState, ref int exitMode, ref int resumeState, System.Exception getFileTypeLoadException, ref string defaultProgramType, ref System.Exception str, ref object LongVal, ref bool AddStandardOutput, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> atIndex, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle> num3, ref string error_row, ref System.Collections.Generic.List<GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator writeInt16, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle readUIntPtr, ref GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle num4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref string num5, ref int num6, ref string branchProbability, ref string text, ref string newText, ref string contextPath, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler num7, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler num8, ref string num9, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler4, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler num10, ref string text2, ref int num11, ref Grasshopper.Kernel.GH_ParamAccess syntax, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler6, ref string num12, ref int task, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler7, ref string elemType, ref int num13, ref System.Collections.Generic.List<string> localbuilder, ref System.Collections.Generic.List<string> permission, ref string[] fNotTitleCase, ref int num14, ref string num15, ref string exceptionForHR, ref string value2, ref string isolatedStorageFile, ref System.ValueTuple<int, int> num16, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler8, ref string url, ref string item, ref System.Xml.Linq.XDocument num17, ref System.Collections.Generic.IEnumerator<string> num18, ref string text3, ref string args, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> num19, ref System.ValueTuple<string, string> item2, ref string serveruri, ref System.Exception reason, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions msg, ref Microsoft.CodeAnalysis.Scripting.Script<object> num20, ref Microsoft.CodeAnalysis.Compilation value, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> tempForTarg, ref string text4, ref System.Threading.CancellationToken loc, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> objectArray, ref System.Reflection.MethodInfo p, ref System.Exception ps, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            codeIDECSharpComponent.NTAuthoritySidDirectoryName.Add(serveruri);
            nextState = 369;
        }
    }
}

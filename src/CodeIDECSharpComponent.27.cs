/*
 * Holds single steps of several component routines, each written as a static method that receives
 * all of its routine's locals by ref. What one step writes, such as the loop indices i, j and ret,
 * storeKey, classSymbol or verified, is exactly what the next step of the same routine reads, and
 * steps with identical parameter lists share one routine's locals. Every static step ends by
 * writing either the next state code or returnValue, at times paired with catchReturnValue. Any
 * value a static step returns is default, so results travel only through the ref locals and the
 * fields of the component passed as __this. Fields such as the message reported by the error steps
 * are shared across routines.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using System.Xml;
using System.Runtime.CompilerServices;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Scripting.Hosting;
using GH_IO.Serialization;
using ScriptEntry = GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Step of the routine whose locals hold an XmlDocument and its nodes. It only writes 3
        /// into returnValue and leaves state and every other local untouched, so the routine
        /// finishes with whatever those locals already hold.
        /// </summary>
        private static void ExitProjectFileUpdate(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref object monitor, ref string fqPath, ref string totalName, ref string newSrcPath, ref string newFile, ref System.Xml.XmlDocument xmlProjFile, ref System.Xml.XmlNode itemGroupNode, ref string mdPath, ref bool fileExists, ref System.Collections.IEnumerator en, ref System.Xml.XmlNode item, ref System.Xml.XmlAttribute updated, ref System.Xml.XmlNode newOneItemNode, ref IDisposable disposable, ref System.Xml.XmlElement noneNode, ref System.Xml.XmlAttribute updatedAttr, ref System.Xml.XmlElement compileNode, ref System.Xml.XmlElement includeAttributeElement, ref string nextFile, ref Exception inner, CodeIDECSharpComponent __this)
        {
            returnValue = 3;
        }

        /// <summary>
        /// Loop step over the stop array: moves the index ret forward by one, then picks state 354
        /// to visit the next element or 361 once every element has been seen.
        /// </summary>
        private static void AdvanceStopIndex(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref string libPath, ref Exception inner, ref object monitor, ref bool found, ref List<ScriptEntry> probes, ref List<ScriptEntry> tried, ref string storeKey, ref List<ScriptEntry>.Enumerator probesEnum, ref ScriptEntry probe, ref ScriptEntry match, ref DefaultInterpolatedStringHandler header, ref string sourceDir, ref int position, ref string terminator, ref string result, ref string file, ref string version, ref DefaultInterpolatedStringHandler dirMessage, ref DefaultInterpolatedStringHandler askMessage, ref DefaultInterpolatedStringHandler queryMessage, ref string source, ref DefaultInterpolatedStringHandler fieldMessage, ref DefaultInterpolatedStringHandler innerMessage, ref DefaultInterpolatedStringHandler typeMessage, ref string typeName, ref int assemblyIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler countMessage, ref DefaultInterpolatedStringHandler itemMessage, ref string fileVol, ref int number, ref DefaultInterpolatedStringHandler actionMessage, ref string cache, ref int gather, ref List<string> text, ref List<string> find, ref string[] stop, ref int ret, ref string countWait, ref string check, ref string getChar, ref string sourceCount, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler listMessage, ref string value, ref string typeChar, ref XDocument document, ref IEnumerator<string> sourceEnum, ref string gathered, ref string authResult, ref IEnumerator<ValueTuple<string, string>> pairEnum, ref ValueTuple<string, string> pair, ref string entry, ref Exception caught, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken ct, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception innerError, CodeIDECSharpComponent __this)
        {
            int incrRet = ret + 1;
            ret = incrRet;
            // Example: with stop holding three entries and ret at 1, ret becomes 2 and 2 < 3 gives
            // 354; the next pass makes ret 3, which fails the test and gives 361. On an empty
            // array any call gives 361.
            state = (ret < stop.Length) ? 354 : 361;
        }

        /// <summary>
        /// Stores the file location of the assembly that defines GH_Component in verified, where
        /// later steps of this routine read it.
        /// </summary>
        private static void ResolveGrasshopperAssemblyPath(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref string libPath, ref object monitor, ref string storeKey, ref string asmName, ref System.Threading.CancellationToken ct, ref IEnumerator<KeyValuePair<string, string>> libDir, ref KeyValuePair<string, string> asm, ref string existing, ref string verified, ref string path, ref string candidate, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler hdr, CodeIDECSharpComponent __this)
        {
            string corePath = typeof(GH_Component).Assembly.Location;
            verified = corePath;
            // Shares state 77 with ResolveSerializationAssemblyPath, so the step reached next
            // works on verified no matter which of the two assemblies filled it.
            state = 77;
        }

        /// <summary>
        /// Branches on whether the parameter in param carries a default value. The returned list is
        /// always null, because the outcome is carried by state alone.
        /// </summary>
        private static List<ScriptEntry> CheckParameterDefault(ref int state, ref int returnValue, ref int catchReturnValue, ref List<ScriptEntry> text, ref string message, ref string[] tu, ref object monitor, ref System.Threading.CancellationToken ct, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties props, ref SemanticModel model, ref MethodDeclarationSyntax getValueMethod, ref System.Collections.Generic.Dictionary<string, string> allParams, ref string paramName, ref XDocument xFile, ref SeparatedSyntaxList<ParameterSyntax> @params, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator pEnumerator, ref ParameterSyntax param, ref SyntaxToken identifier, ref string paramType, ref ITypeSymbol typeSymbol, ref GH_ParamAccess paramMethod, ref INamedTypeSymbol immutableArrayType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool listAccess, ref string typeOfT, ref bool isPascalCase, ref bool isList, CodeIDECSharpComponent __this)
        {
            // Gives 178 for a parameter written with a default, such as int n = 5, and 177 for one
            // written as plain int n.
            state = (param.Default != null) ? 178 : 177;
            return default;
        }

        /// <summary>
        /// Reports the message stored in IStoreBindingResultEphemeralKeySet as an error on the
        /// component, then ends with returnValue 0. ReportSolveErrorInCatch reports the same field
        /// but ends with a different pair of codes.
        /// </summary>
        private static void ReportSolveError(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref object monitor, ref object[] components, ref object[] instances, ref int i, ref int j, ref object instance, ref Type type, ref object watcher, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object watcher2, ref Type type2, ref object path2, ref MethodInfo method3, ref object[] refParams, ref object[] paramSet, ref List<ScriptEntry> messages, ref int index, ref int messageCount, ref GH_ParamAccess access, ref TargetInvocationException tie, ref Exception inner, CodeIDECSharpComponent __this, IGH_DataAccess DA)
        {
            __this.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, __this.IStoreBindingResultEphemeralKeySet);
            returnValue = 0;
        }

        /// <summary>
        /// Body of the loop over paths: appends total to v3Check, then advances i and picks state
        /// 281 for another pass or 287 once i reaches paths.Length.
        /// </summary>
        private static string CollectPathEntry(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref CodeIDECSharpComponent.VTNULLIServerFormatterSinkProvider _this, ref object monitor, ref string path, ref HashSet<string> pathsSet, ref List<string> pathsList, ref List<string>.Enumerator pathsEnum, ref List<string> v2, ref List<string> v3, ref string[] paths, ref int i, ref string currentPath, ref string newPath, ref List<string>.Enumerator pathsEnum2, ref string val, ref List<string> v2Check, ref List<string> v3Check, ref string total, ref string select, ref string number, ref List<string> goal, string input)
        {
            // List.Add keeps duplicates, so a total that is added on two passes appears twice in
            // v3Check.
            v3Check.Add(total);
            int incrI = i + 1;
            i = incrI;
            // Example: with three paths and i at 2, i becomes 3, 3 < 3 fails, and the loop leaves
            // through 287.
            state = (i < paths.Length) ? 281 : 287;
            return default;
        }

        /// <summary>
        /// Prepares the component for reading saved data. It hands error to
        /// getPropertyNameArgumentNull, clears three fields including ScriptCode, then runs the
        /// base class Read and keeps its result in any.
        /// </summary>
        private static bool ResetAndReadBase(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref object monitor, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> errors, ref string error, ref bool any, ref System.Threading.CancellationToken ct, ref ScriptState<object> state2, ref MethodInfo runMethod, CodeIDECSharpComponent __this, GH_IO.Serialization.GH_IReader reader)
        {
            __this.getPropertyNameArgumentNull(error);
            // Clearing these before the base read means no value left from earlier content
            // survives into the newly read component unless a later step sets it again.
            __this.setIsApplicationTrustedToRunWriteEventErrorCode = null;
            __this.ScriptCode = null;
            __this.ComponentGuaranteesAttributeIsThreadOwnerTrackingEnabled = null;
            // The read goes through ReadBaseComponent because a static method has no base access
            // of its own.
            bool r = __this.ReadBaseComponent(reader);
            any = r;
            // Ends with returnValue 5 paired with catchReturnValue 414 rather than a new state.
            // The result of the read lives only in any, since the method itself returns false.
            returnValue = 5;
            catchReturnValue = 414;
            return default;
        }

        /// <summary>
        /// Instance wrapper that lets the static steps call the Read of the base component, because
        /// base.Read can only be written inside an instance member of this class.
        /// </summary>
        private bool ReadBaseComponent(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Writes the script into the folder given by GetScriptFolderPath, passing
        /// GetComponentIdentifier as the second argument, and ends with returnValue 0.
        /// </summary>
        private static void WriteScriptToFolder(ref int state, ref int returnValue, ref int catchReturnValue, ref object monitor, CodeIDECSharpComponent __this)
        {
            __this.WriteScriptFile(__this.GetScriptFolderPath(), __this.GetComponentIdentifier);
            returnValue = 0;
        }

        /// <summary>
        /// Tests whether root lies directly inside the folder path. Both paths are made absolute,
        /// trailing separators are stripped from the folder and from root's parent, and the two are
        /// compared ordinally and case-insensitively, giving 17 on a match and 16 otherwise.
        /// </summary>
        private static bool CheckParentDirectory(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref string path, ref string fullDir, ref string fullPath, ref bool inDir, ref string fullPath2, ref object monitor, CodeIDECSharpComponent __this, string root)
        {
            string fullPath3 = System.IO.Path.GetFullPath(path);
            // Stripping both separator kinds lets C:\a\b\ and C:\a\b compare equal.
            fullDir = fullPath3.TrimEnd(new char[] { System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar });
            string fullPath4 = System.IO.Path.GetFullPath(root);
            fullPath = fullPath4;
            // Example: path C:\a\b\ with root C:\a\b\c.cs gives C:\a\b on both sides and so 17.
            // Root C:\a\b\x\c.cs has parent C:\a\b\x and gives 16. If root is a drive root,
            // GetDirectoryName returns null, the ?. keeps the null, and the comparison yields 16.
            state = (string.Equals(System.IO.Path.GetDirectoryName(fullPath)?.TrimEnd(new char[] { System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar }), fullDir, StringComparison.OrdinalIgnoreCase)) switch { 
            true => 17,
            false => 16};
            return default;
        }

        /// <summary>
        /// Gives 188 when NodeKeyValueEnumeratorConstructorCallMessage holds a list and 185 when it
        /// is null. The Count of this same field bounds the loop in AdvanceOutputIndex.
        /// </summary>
        private static void CheckOutputMessages(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref object monitor, ref object[] components, ref object[] instances, ref int i, ref int j, ref object instance, ref Type type, ref object watcher, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object watcher2, ref Type type2, ref object path2, ref MethodInfo method3, ref object[] refParams, ref object[] paramSet, ref List<ScriptEntry> messages, ref int index, ref int messageCount, ref GH_ParamAccess access, ref TargetInvocationException tie, ref Exception inner, CodeIDECSharpComponent __this, IGH_DataAccess DA)
        {
            state = (__this.NodeKeyValueEnumeratorConstructorCallMessage != null)  ? 188 : 185;
        }

        /// <summary>
        /// Sends the element of components at index messageCount to the output of the same index as
        /// a list, then moves to state 214.
        /// </summary>
        private static void SetOutputList(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref object monitor, ref object[] components, ref object[] instances, ref int i, ref int j, ref object instance, ref Type type, ref object watcher, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object watcher2, ref Type type2, ref object path2, ref MethodInfo method3, ref object[] refParams, ref object[] paramSet, ref List<ScriptEntry> messages, ref int index, ref int messageCount, ref GH_ParamAccess access, ref TargetInvocationException tie, ref Exception inner, CodeIDECSharpComponent __this, IGH_DataAccess DA)
        {
            // The cast throws InvalidCastException when that element is not enumerable. The
            // indexing throws IndexOutOfRangeException when messageCount is not below
            // components.Length.
            DA.SetDataList(messageCount, (System.Collections.IEnumerable)components[messageCount]);
            state = 214;
            return;
        }

        /// <summary>
        /// Clears the message field that both error steps report, then ends with returnValue 0.
        /// </summary>
        private static void ClearErrorMessage(ref int state, ref int returnValue, ref int catchReturnValue, CodeIDECSharpComponent __this)
        {
            __this.IStoreBindingResultEphemeralKeySet = null;
            returnValue = 0;
        }

        /// <summary>
        /// Copies the symbol that ResolveClassSymbol found for the current class into baseType and
        /// moves to state 141.
        /// </summary>
        private static bool AssignBaseType(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref object monitor, ref System.Threading.CancellationToken ct, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties props, ref SemanticModel model, ref INamedTypeSymbol desktopClass, ref bool inheritDesktop, ref bool isClass, ref List<ClassDeclarationSyntax>.Enumerator cEnumerator, ref ClassDeclarationSyntax classDecl, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool returnValue2, ref Exception inner, ref string msg, string line)
        {
            INamedTypeSymbol inheritedFromDesktopClass = classSymbol;
            baseType = inheritedFromDesktopClass;
            state = 141;
            return default;
        }

        /// <summary>
        /// Looks up the script folder through GetScriptFolderPath, keeps it in fld for later steps,
        /// and branches on whether that folder exists on disk.
        /// </summary>
        private static bool CheckScriptFolderExists(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref string fld, ref string ownerName, ref string ownerType, ref bool found, ref string dirPath, ref object monitor, CodeIDECSharpComponent __this, string path)
        {
            string folderPath = __this.GetScriptFolderPath();
            fld = folderPath;
            // Directory.Exists returns false rather than throwing for a null, empty or malformed
            // path, so such a folder takes branch 13 just as a missing one does.
            state = Directory.Exists(fld) ? 14 : 13;
            return default;
        }

        /// <summary>
        /// Catch-side twin of ReportSolveError: reports the same message field as an error, but
        /// ends with returnValue 5 paired with catchReturnValue 222 instead of 0.
        /// </summary>
        private static void ReportSolveErrorInCatch(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref object monitor, ref object[] components, ref object[] instances, ref int i, ref int j, ref object instance, ref Type type, ref object watcher, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object watcher2, ref Type type2, ref object path2, ref MethodInfo method3, ref object[] refParams, ref object[] paramSet, ref List<ScriptEntry> messages, ref int index, ref int messageCount, ref GH_ParamAccess access, ref TargetInvocationException tie, ref Exception inner, CodeIDECSharpComponent __this, IGH_DataAccess DA)
        {
            __this.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, __this.IStoreBindingResultEphemeralKeySet);
            returnValue = 5;
            catchReturnValue = 222;
            return;
        }

        /// <summary>
        /// Unconditional jump: sets state 290 and changes nothing else.
        /// </summary>
        private static string JumpToPathResult(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref CodeIDECSharpComponent.VTNULLIServerFormatterSinkProvider _this, ref object monitor, ref string path, ref HashSet<string> pathsSet, ref List<string> pathsList, ref List<string>.Enumerator pathsEnum, ref List<string> v2, ref List<string> v3, ref string[] paths, ref int i, ref string currentPath, ref string newPath, ref List<string>.Enumerator pathsEnum2, ref string val, ref List<string> v2Check, ref List<string> v3Check, ref string total, ref string select, ref string number, ref List<string> goal, string input)
        {
            state = 290;
            return default;
        }

        /// <summary>
        /// Advances the enumerator over project nodes, giving 469 when a node is available and 475
        /// once the sequence is exhausted.
        /// </summary>
        private static void MoveToNextProjectNode(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref object monitor, ref string fld, ref string ownerName, ref string ownerType, ref string dirPath, ref XmlDocument doc, ref XmlNode compile, ref string incAttr, ref bool shouldProceed, ref System.Collections.IEnumerator pEnumerator, ref XmlNode project, ref XmlAttribute itemNode, ref XmlNode newItem, ref IDisposable disposable, ref XmlElement includeAttr, ref XmlAttribute condition, ref XmlElement include, ref XmlElement importElem, ref string projPath, ref Exception inner, CodeIDECSharpComponent __this)
        {
            // Current of a non-generic IEnumerator is only valid after MoveNext has returned true,
            // so steps on the 469 branch may read pEnumerator.Current while those on the 475
            // branch must not.
            state = pEnumerator.MoveNext() switch { 
            true => 469,
            false => 475};
        }

        /// <summary>
        /// Branches on isClass, giving 154 when it is true and 153 otherwise; nothing else changes.
        /// </summary>
        private static bool CheckIsClass(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref object monitor, ref System.Threading.CancellationToken ct, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties props, ref SemanticModel model, ref INamedTypeSymbol desktopClass, ref bool inheritDesktop, ref bool isClass, ref List<ClassDeclarationSyntax>.Enumerator cEnumerator, ref ClassDeclarationSyntax classDecl, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool returnValue2, ref Exception inner, ref string msg, string line)
        {
            state = isClass switch { 
            true => 154,
            false => 153};
            return default;
        }

        /// <summary>
        /// Advances the output loop. i and j move forward together, and state is 189 while i stays
        /// below the Count of the message list field, and 201 after that.
        /// </summary>
        private static void AdvanceOutputIndex(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref object monitor, ref object[] components, ref object[] instances, ref int i, ref int j, ref object instance, ref Type type, ref object watcher, ref MethodInfo method, ref object[] parameters, ref MethodInfo method2, ref object watcher2, ref Type type2, ref object path2, ref MethodInfo method3, ref object[] refParams, ref object[] paramSet, ref List<ScriptEntry> messages, ref int index, ref int messageCount, ref GH_ParamAccess access, ref TargetInvocationException tie, ref Exception inner, CodeIDECSharpComponent __this, IGH_DataAccess DA)
        {
            int incrI = i + 1;
            i = incrI;
            int incrJ = j + 1;
            j = incrJ;
            // Example: with two messages and i at 1, i becomes 2 and j also rises by one; 2 < 2
            // fails, so the loop leaves through 201. The field must not be null here, because its
            // Count is read.
            state = i < __this.NodeKeyValueEnumeratorConstructorCallMessage.Count ? 189 : 201;
            return;
        }

        /// <summary>
        /// Tries to treat the object in setOpcodegetActivityOptions as a CodeIDEScriptBase and
        /// stores the result in casted for later steps.
        /// </summary>
        private static bool CheckScriptInstance(ref int state, ref int returnValue, ref int catchReturnValue, ref CodeIDEScriptBase casted, CodeIDECSharpComponent __this, Grasshopper.Kernel.IGH_PreviewArgs args)
        {
            // The as cast gives null both when the field is null and when it holds some other
            // type, so both cases take branch 233; only a real CodeIDEScriptBase reaches 232.
            casted = __this.setOpcodegetActivityOptions as CodeIDEScriptBase;
            state = casted switch { 
            not null => 232,
            null => 233};
            return default;
        }

        /// <summary>
        /// Drops the last two characters of storeKey and resets the scan locals before moving to
        /// state 333: monitor gets a new empty char array, sourceDir gets the empty string built
        /// from it, and position is set to 0.
        /// </summary>
        private static void TrimStoreKey(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref string libPath, ref Exception inner, ref object monitor, ref bool found, ref List<ScriptEntry> probes, ref List<ScriptEntry> tried, ref string storeKey, ref List<ScriptEntry>.Enumerator probesEnum, ref ScriptEntry probe, ref ScriptEntry match, ref DefaultInterpolatedStringHandler header, ref string sourceDir, ref int position, ref string terminator, ref string result, ref string file, ref string version, ref DefaultInterpolatedStringHandler dirMessage, ref DefaultInterpolatedStringHandler askMessage, ref DefaultInterpolatedStringHandler queryMessage, ref string source, ref DefaultInterpolatedStringHandler fieldMessage, ref DefaultInterpolatedStringHandler innerMessage, ref DefaultInterpolatedStringHandler typeMessage, ref string typeName, ref int assemblyIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler countMessage, ref DefaultInterpolatedStringHandler itemMessage, ref string fileVol, ref int number, ref DefaultInterpolatedStringHandler actionMessage, ref string cache, ref int gather, ref List<string> text, ref List<string> find, ref string[] stop, ref int ret, ref string countWait, ref string check, ref string getChar, ref string sourceCount, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler listMessage, ref string value, ref string typeChar, ref XDocument document, ref IEnumerator<string> sourceEnum, ref string gathered, ref string authResult, ref IEnumerator<ValueTuple<string, string>> pairEnum, ref ValueTuple<string, string> pair, ref string entry, ref Exception caught, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken ct, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception innerError, CodeIDECSharpComponent __this)
        {
            // Example: a storeKey of abcdef becomes abcd. A key shorter than two characters makes
            // Substring throw ArgumentOutOfRangeException.
            string vol = storeKey.Substring(0, storeKey.Length - 2);
            storeKey = vol;
            char[] dir = new char[0];
            object dirObject = dir;
            monitor = dirObject;
            string emptyDir = new string(dir);
            sourceDir = emptyDir;
            position = 0;
            state = 333;
        }

        /// <summary>
        /// Same as ResolveGrasshopperAssemblyPath, but takes the location of the assembly that
        /// defines GH_ISerializable, so verified then names that assembly's file.
        /// </summary>
        private static void ResolveSerializationAssemblyPath(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref string libPath, ref object monitor, ref string storeKey, ref string asmName, ref System.Threading.CancellationToken ct, ref IEnumerator<KeyValuePair<string, string>> libDir, ref KeyValuePair<string, string> asm, ref string existing, ref string verified, ref string path, ref string candidate, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler hdr, CodeIDECSharpComponent __this)
        {
            string serPath = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            verified = serPath;
            state = 77;
        }

        /// <summary>
        /// Checks whether the value of the current spec pair already appears in text, giving 113
        /// when it does and 93 when it does not.
        /// </summary>
        private static List<string> CheckSpecLoaded(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref List<string> text, ref object monitor, ref System.Threading.CancellationToken ct, ref XDocument xFile, ref IEnumerator<KeyValuePair<string, string>> specEnum, ref KeyValuePair<string, string> spec, ref string allPaths, ref string val_resource, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler loaded, ref IEnumerator<(string, string)> pEnum, ref (string, string) values, ref string propName, ref Exception inner, string input, CodeIDECSharpComponent __this)
        {
            // List.Contains compares strings with ordinal, case-sensitive equality, so entries
            // that differ only in case count as different. A null Value matches only a null entry.
            state = (text.Contains(spec.Value)) switch { 
            true => 113,
            false => 93};
            return default;
        }

        /// <summary>
        /// Takes the class declaration the enumerator is on and asks the semantic model for the
        /// symbol it declares, storing both for later steps.
        /// </summary>
        private static bool ResolveClassSymbol(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref object monitor, ref System.Threading.CancellationToken ct, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties props, ref SemanticModel model, ref INamedTypeSymbol desktopClass, ref bool inheritDesktop, ref bool isClass, ref List<ClassDeclarationSyntax>.Enumerator cEnumerator, ref ClassDeclarationSyntax classDecl, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseType, ref bool returnValue2, ref Exception inner, ref string msg, string line)
        {
            ClassDeclarationSyntax classDecl2 = cEnumerator.Current;
            classDecl = classDecl2;
            SemanticModel semanticModel = model;
            ClassDeclarationSyntax classDeclarationSyntax = classDecl;
            // A default token means the symbol lookup cannot be cancelled.
            ct = default(System.Threading.CancellationToken);
            INamedTypeSymbol declaredSymbol = semanticModel.GetDeclaredSymbol(classDeclarationSyntax, ct);
            classSymbol = declaredSymbol;
            // Gives 147 when no symbol comes back and 136 when one does, so steps on the 136 path
            // can rely on classSymbol being set.
            state = classSymbol == null ? 147 : 136;
            return default;
        }

        /// <summary>
        /// Hands errorText to getPropertyNameArgumentNull and ends with returnValue 3 paired with
        /// catchReturnValue 396.
        /// </summary>
        private static void ReportErrorText(ref int state, ref int returnValue, ref int catchReturnValue, Exception ex, ref string libPath, ref Exception inner, ref object monitor, ref bool found, ref List<ScriptEntry> probes, ref List<ScriptEntry> tried, ref string storeKey, ref List<ScriptEntry>.Enumerator probesEnum, ref ScriptEntry probe, ref ScriptEntry match, ref DefaultInterpolatedStringHandler header, ref string sourceDir, ref int position, ref string terminator, ref string result, ref string file, ref string version, ref DefaultInterpolatedStringHandler dirMessage, ref DefaultInterpolatedStringHandler askMessage, ref DefaultInterpolatedStringHandler queryMessage, ref string source, ref DefaultInterpolatedStringHandler fieldMessage, ref DefaultInterpolatedStringHandler innerMessage, ref DefaultInterpolatedStringHandler typeMessage, ref string typeName, ref int assemblyIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler countMessage, ref DefaultInterpolatedStringHandler itemMessage, ref string fileVol, ref int number, ref DefaultInterpolatedStringHandler actionMessage, ref string cache, ref int gather, ref List<string> text, ref List<string> find, ref string[] stop, ref int ret, ref string countWait, ref string check, ref string getChar, ref string sourceCount, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler listMessage, ref string value, ref string typeChar, ref XDocument document, ref IEnumerator<string> sourceEnum, ref string gathered, ref string authResult, ref IEnumerator<ValueTuple<string, string>> pairEnum, ref ValueTuple<string, string> pair, ref string entry, ref Exception caught, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken ct, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception innerError, CodeIDECSharpComponent __this)
        {
            __this.getPropertyNameArgumentNull(errorText);
            returnValue = 3;
            catchReturnValue = 396;
        }
    }
}

/*
 * Carries out single steps of longer operations on a CodeIDECSharpComponent: locating RhinoCommon,
 * stepping through reference paths and names, resolving class symbols with a Roslyn semantic
 * model, filtering script diagnostics, checking a project file for the script folder, and writing
 * output trees through Grasshopper's data access. Each helper receives its operation's locals by
 * ref, so whatever it assigns, such as the current class or an enumerator position, stays visible
 * to the next step. The next step is handed back through the ref integers state, doWhileCond and
 * switchCaseLocal. Two-way choices are written as a 0-or-1 flag, scaled and added to a base
 * number. Most return values are default placeholders.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GhostWriter.Properties;
using GhostWriter.src.eventMessageControlCHooker;
using Microsoft.CodeAnalysis.Scripting;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Closes a scope of the run operation by setting doWhileCond to 4 and switchCaseLocal to
        /// 315. State is left as it was, and none of the many ref locals is read or written, so all
        /// of them keep their values for the step that follows. It takes the same parameter list as
        /// LeaveSolveScope, which differs only in setting doWhileCond to 1 and leaving
        /// switchCaseLocal alone.
        /// </summary>
        private static void LeaveRunScope(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref string? generatedConditionHelper, ref Exception? generatedConditionHelper2, ref object generatedConditionHelper3, ref bool currentValue, ref List<NumberNegativePatternObjectCloneHelper> generatedConditionHelper7, ref List<NumberNegativePatternObjectCloneHelper> generatedConditionHelper8, ref string line, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator generatedConditionHelper10, ref NumberNegativePatternObjectCloneHelper generatedConditionHelper11, ref NumberNegativePatternObjectCloneHelper generatedConditionHelper12, ref DefaultInterpolatedStringHandler generatedConditionHelper13, ref string generatedConditionHelper14, ref int generatedConditionHelper15, ref string generatedConditionHelper16, ref string generatedConditionHelper17, ref string output, ref string generatedConditionHelper19, ref DefaultInterpolatedStringHandler generatedConditionHelper20, ref DefaultInterpolatedStringHandler generatedConditionHelper21, ref DefaultInterpolatedStringHandler generatedConditionHelper22, ref string generatedConditionHelper23, ref DefaultInterpolatedStringHandler generatedConditionHelper24, ref DefaultInterpolatedStringHandler generatedConditionHelper25, ref DefaultInterpolatedStringHandler generatedConditionHelper26, ref string generatedConditionHelper27, ref int generatedConditionHelper28, ref GH_ParamAccess generatedConditionHelper29, ref DefaultInterpolatedStringHandler generatedConditionHelper30, ref DefaultInterpolatedStringHandler generatedConditionHelper31, ref string generatedConditionHelper32, ref int index7, ref DefaultInterpolatedStringHandler generatedConditionHelper33, ref string generatedConditionHelper34, ref int generatedConditionHelper35, ref List<string> generatedConditionHelper36, ref List<string> generatedConditionHelper37, ref string[] generatedConditionHelper38, ref int generatedConditionHelper39, ref string generatedConditionHelper40, ref string generatedConditionHelper41, ref string generatedConditionHelper42, ref string? generatedConditionHelper43, ref (int start, int length) generatedConditionHelper44, ref DefaultInterpolatedStringHandler generatedConditionHelper45, ref string generatedConditionHelper46, ref string generatedConditionHelper47, ref XDocument generatedConditionHelper48, ref IEnumerator<string> generatedConditionHelper49, ref string directory, ref string generatedConditionHelper51, ref IEnumerator<(string Name, string Path)> generatedConditionHelper52, ref (string Name, string Path) generatedConditionHelper53, ref string generatedConditionHelper54, ref Exception stateMemory10, ref ScriptOptions generatedConditionHelper55, ref Script<object> generatedConditionHelper56, ref Compilation generatedConditionHelper57, ref IEnumerable<Diagnostic> generatedConditionHelper58, ref string generatedConditionHelper59, ref CancellationToken generatedConditionHelper60, ref ScriptState<object> generatedConditionHelper61, ref MethodInfo generatedConditionHelper62, ref Exception generatedConditionHelper63, CodeIDECSharpComponent codeIDECSharpComponentLocal)
        {
            doWhileCond = 4;
            switchCaseLocal = 315;
        }
        /// <summary>
        /// Records where the RhinoCommon assembly sits on disk by asking for the location of the
        /// assembly that defines Rhino.Geometry.Curve. It stores that location in the shared
        /// rhinoCommonPath local and moves to state 106. The List&lt;string&gt; return is a
        /// placeholder, null by default, so the path reaches later steps only through the ref
        /// local.
        /// </summary>
        private static List<string> StoreRhinoCommonLocation(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref List<string> stateMemory0, ref object generatedConditionHelper, ref CancellationToken generatedConditionHelper2, ref XDocument generatedConditionHelper3, ref IEnumerator<KeyValuePair<string, string>> generatedConditionHelper4, ref KeyValuePair<string, string> generatedConditionHelper5, ref string rhinoCommonPath, ref string currentValue3, ref DefaultInterpolatedStringHandler generatedConditionHelper8, ref IEnumerator<(string Name, string Path)> generatedConditionHelper10, ref (string Name, string Path) generatedConditionHelper11, ref string generatedConditionHelper13, ref Exception generatedConditionHelper16, string? stateLocal, CodeIDECSharpComponent codeIDECSharpComponentLocal)
        {
            // Assembly.Location is an empty string for an assembly loaded from a byte array rather
            // than from a file, so rhinoCommonPath is not guaranteed to be a usable path.
            string s = typeof(Curve).Assembly.Location;
            rhinoCommonPath = s;
            state = 106;
            return default(List<string>);
        }
        /// <summary>
        /// Advances the read operation to state 406 and returns false as a placeholder. The script,
        /// compilation and diagnostic locals passed by ref are not changed here, so their values
        /// from earlier steps carry over.
        /// </summary>
        private static bool AdvanceReadState(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref object generatedConditionHelper, ref ScriptOptions stateMemory4, ref Script<object> generatedConditionHelper6, ref Compilation generatedConditionHelper7, ref IEnumerable<Diagnostic> generatedConditionHelper8, ref string currentValue10, ref bool generatedConditionHelper10, ref CancellationToken generatedConditionHelper11, ref ScriptState<object> generatedConditionHelper12, ref MethodInfo generatedConditionHelper13, CodeIDECSharpComponent codeIDECSharpComponentLocal, GH_IReader reader)
        {
            state = 406;
            return default(bool);
        }
        /// <summary>
        /// Turns on class searching and picks the next state from the flag it has just set.
        /// </summary>
        private static bool SetClassSearchFlag(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref object generatedConditionHelper, ref CancellationToken generatedConditionHelper0, ref SyntaxTree? generatedConditionHelper1, ref SyntaxNode? generatedConditionHelper2, ref MetadataReferenceProperties generatedConditionHelper3, ref SemanticModel? generatedConditionHelper4, ref INamedTypeSymbol? generatedConditionHelper5, ref bool searchClasses, ref bool currentValue, ref List<ClassDeclarationSyntax>.Enumerator generatedConditionHelper9, ref ClassDeclarationSyntax stateMemory9, ref INamedTypeSymbol generatedConditionHelper11, ref INamedTypeSymbol stateMemory11, ref bool stateMemory12, ref Exception generatedConditionHelper14, ref string currentValue9, string? stateLocal)
        {
            bool result = true;
            searchClasses = result;
            // The flag term is 1 only when searchClasses is false, which gives 147, and 0 when it
            // is true, which gives 146. The line above always assigns true, so this step always
            // leads to state 146.
            state = ((!searchClasses) ? 1 : 0) + 146;
            return default(bool);
        }
        /// <summary>
        /// Tests whether the component's RequestMinimumTimeZoneInfoResult holds any text by
        /// comparing it with a string built from a zero-length char array. That array is kept,
        /// boxed, in boxedChars for later steps.
        /// </summary>
        private static string CheckResultIsEmpty(ref int state, ref int doWhileCond, ref int switchCaseLocal, ref object boxedChars, ref string generatedConditionHelper4, CodeIDECSharpComponent codeIDECSharpComponentLocal)
        {
            char[] emptyChars = new char[0];
            boxedChars = emptyChars;
            // Any value other than a zero-length string makes the inequality true, the flag 0 and
            // the state 9; this includes null. A zero-length result gives flag 1 and state 10. For
            // example, "abc" goes to 9 and "" goes to 10.
            state = ((!(codeIDECSharpComponentLocal.RequestMinimumTimeZoneInfoResult != new string(emptyChars))) ? 1 : 0) + 9;
            return default(string);
        }
        /// <summary>
        /// Ends the current check with a false result and sets doWhileCond to 0. Unlike most
        /// helpers here, its return value is real data, and it does not change state.
        /// </summary>
        private static bool ExitWithFalse(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref string? generatedConditionHelper, ref string generatedConditionHelper2, ref string generatedConditionHelper3, ref bool currentValue3, ref string generatedConditionHelper5, ref object generatedConditionHelper6, CodeIDECSharpComponent codeIDECSharpComponentLocal, string? stateLocal)
        {
            doWhileCond = 0;
            return false;
        }
        /// <summary>
        /// Loop test for walking referencePaths by position. While index is below the array length,
        /// the flag is 1 and the state becomes 287 - 6 = 281; once index reaches the length, the
        /// state becomes 287. With three paths, index values 0, 1 and 2 go to 281 and index 3 goes
        /// to 287. An empty array goes straight to 287. referencePaths must not be null, or reading
        /// Length throws.
        /// </summary>
        private static string CheckReferenceIndex(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref SEPUnksetCodeBase generatedConditionHelper, ref object generatedConditionHelper2, ref string generatedConditionHelper3, ref HashSet<string> currentValue3, ref List<string> generatedConditionHelper5, ref List<string>.Enumerator generatedConditionHelper6, ref List<string> stateMemory6, ref List<string> generatedConditionHelper8, ref string[] referencePaths, ref int index, ref string generatedConditionHelper11, ref string stateMemory11, ref List<string>.Enumerator generatedConditionHelper13, ref string currentValue6, ref List<string> generatedConditionHelper15, ref List<string> generatedConditionHelper16, ref string generatedConditionHelper17, ref string generatedConditionHelper18, ref string generatedConditionHelper19, ref List<string> generatedConditionHelper20, string? stateLocal)
        {
            state = ((index < referencePaths.Length) ? 1 : 0) * -6 + 287;
            return default(string);
        }
        /// <summary>
        /// Moves the reference operation to state 290 without changing any shared local. The string
        /// return is a default placeholder.
        /// </summary>
        private static string AdvanceReferenceState(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref SEPUnksetCodeBase generatedConditionHelper, ref object generatedConditionHelper2, ref string generatedConditionHelper3, ref HashSet<string> currentValue2, ref List<string> generatedConditionHelper5, ref List<string>.Enumerator generatedConditionHelper6, ref List<string> stateMemory5, ref List<string> generatedConditionHelper8, ref string[] generatedConditionHelper9, ref int generatedConditionHelper10, ref string generatedConditionHelper11, ref string stateMemory11, ref List<string>.Enumerator generatedConditionHelper13, ref string generatedConditionHelper14, ref List<string> generatedConditionHelper15, ref List<string> generatedConditionHelper16, ref string generatedConditionHelper17, ref string generatedConditionHelper18, ref string generatedConditionHelper19, ref List<string> generatedConditionHelper20, string? stateLocal)
        {
            state = 290;
            return default(string);
        }
        /// <summary>
        /// Handles an exception caught during invocation by treating it as a
        /// TargetInvocationException, the type MethodInfo.Invoke wraps around exceptions thrown by
        /// the invoked method.
        /// </summary>
        private static void HandleInvocationException(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref object generatedConditionHelper, ref object?[] generatedConditionHelper4, ref object?[] generatedConditionHelper5, ref int stateMemory5, ref int currentValue4, ref object generatedConditionHelper8, ref Type? generatedConditionHelper9, ref object generatedConditionHelper10, ref MethodInfo generatedConditionHelper11, ref object?[] generatedConditionHelper12, ref MethodInfo generatedConditionHelper13, ref object generatedConditionHelper14, ref Type? generatedConditionHelper15, ref object generatedConditionHelper16, ref MethodInfo generatedConditionHelper17, ref object?[] generatedConditionHelper18, ref object?[] generatedConditionHelper19, ref List<NumberNegativePatternObjectCloneHelper> generatedConditionHelper20, ref int index4, ref int index5, ref GH_ParamAccess paramAccess, ref TargetInvocationException targetInvocationException, ref Exception caughtException, CodeIDECSharpComponent codeIDECSharpComponentLocal, IGH_DataAccess DA)
        {
            // The cast throws InvalidCastException if exceptionLocal is any other type, so this
            // step must be reached only for that exception type.
            TargetInvocationException ex = (TargetInvocationException)exceptionLocal;
            targetInvocationException = ex;
            // With no inner exception, the flag is 1 and the state is 219. When an inner exception
            // is present, the state is 218; that inner exception is the one thrown by the invoked
            // method.
            state = ((targetInvocationException.InnerException == null) ? 1 : 0) * 1 + 218;
        }
        /// <summary>
        /// Narrows the diagnostics to those accepted by the
        /// CurrentInfoISectionWithReferenceIdentityKey predicate, stores them as a list in errors,
        /// and branches on whether any remain.
        /// </summary>
        private static string FilterDiagnostics(ref int state, ref int doWhileCond, ref int switchCaseLocal, ref List<Diagnostic> errors, ref object generatedConditionHelper5, ref string stateMemory5, ref DefaultInterpolatedStringHandler generatedConditionHelper7, IEnumerable<Diagnostic> diagnostics)
        {
            // The delegate is created on first use and cached in the static
            // DestroyScoutGroupDefaulted field, so later calls reuse it. ToList evaluates the
            // filter once, so later reads of errors do not run the predicate again.
            List<Diagnostic> currentValue = diagnostics.Where(CodeIDECSharpComponent.GenericTypeParameterBuilderEncrypt.DestroyScoutGroupDefaulted ?? (CodeIDECSharpComponent.GenericTypeParameterBuilderEncrypt.DestroyScoutGroupDefaulted = new Func<Diagnostic, bool>(CodeIDECSharpComponent.GenericTypeParameterBuilderEncrypt.GetConstantValueCallContext.CurrentInfoISectionWithReferenceIdentityKey))).ToList();
            errors = currentValue;
            // A non-empty list gives flag 1 and state 255, and an empty one gives 254. For
            // example, two kept diagnostics lead to 255 and none lead to 254.
            state = ((errors.Count != 0) ? 1 : 0) * 1 + 254;
            return default(string);
        }
        /// <summary>
        /// Gets the semantic symbol for the class declaration the enumerator currently points at,
        /// and branches on whether the model found one.
        /// </summary>
        private static bool ResolveClassSymbol(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref object generatedConditionHelper, ref CancellationToken cancellationToken, ref SyntaxTree? generatedConditionHelper1, ref SyntaxNode? generatedConditionHelper2, ref MetadataReferenceProperties generatedConditionHelper3, ref SemanticModel? model, ref INamedTypeSymbol? generatedConditionHelper5, ref bool generatedConditionHelper6, ref bool currentValue6, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax currentClass, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol stateMemory11, ref bool stateMemory12, ref Exception generatedConditionHelper14, ref string currentValue9, string? stateLocal)
        {
            // Current is only meaningful after MoveNext on classEnumerator has returned true, so
            // this step must follow a successful advance.
            ClassDeclarationSyntax classDeclarationSyntax = classEnumerator.Current;
            currentClass = classDeclarationSyntax;
            SemanticModel? semanticModel = model;
            ClassDeclarationSyntax node = currentClass;
            // A default CancellationToken can never be cancelled, so the lookup runs to
            // completion. The token is also written back to the shared cancellationToken local.
            cancellationToken = default(CancellationToken);
            // model is declared nullable but is dereferenced here, so it must already hold the
            // semantic model of the tree that contains currentClass. A declaration from a
            // different tree makes Roslyn throw ArgumentException.
            INamedTypeSymbol currentValue2 = semanticModel.GetDeclaredSymbol(node, cancellationToken);
            classSymbol = currentValue2;
            // A null symbol gives flag 1 and state 136 + 11 = 147, and a resolved symbol gives
            // 136.
            state = ((classSymbol == null) ? 1 : 0) * 11 + 136;
            return default(bool);
        }
        /// <summary>
        /// Looks up the component's script folder and .csproj file paths and keeps them in the
        /// shared folderPath and csprojPath locals. It then checks whether the project text already
        /// mentions the folder.
        /// </summary>
        private static void CheckScriptFolderInProject(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref object generatedConditionHelper, ref string stateMemory0, ref string projectText, ref string folderPath, ref string csprojPath, ref XmlDocument generatedConditionHelper5, ref XmlNode generatedConditionHelper6, ref string generatedConditionHelper7, ref bool currentValue12, ref IEnumerator stateMemory8, ref XmlNode stateMemory9, ref XmlAttribute? stateMemory10, ref XmlNode stateMemory11, ref IDisposable stateMemory12, ref XmlElement stateMemory13, ref XmlAttribute stateMemory14, ref XmlElement generatedConditionHelper17, ref XmlElement generatedConditionHelper18, ref string generatedConditionHelper19, ref Exception stateMemory15, CodeIDECSharpComponent codeIDECSharpComponentLocal)
        {
            codeIDECSharpComponentLocal.GetScriptFilePath();
            string scriptFolderPath = codeIDECSharpComponentLocal.GetScriptFolderPath();
            folderPath = scriptFolderPath;
            string csprojFilePath = codeIDECSharpComponentLocal.GetCsprojFilePath();
            csprojPath = csprojFilePath;
            // string.Contains does an ordinal, case-sensitive substring search, so a folder
            // written with different casing or separators counts as missing. A found folder gives
            // flag 0 and state 464, and a missing one gives flag 1 and state 465. projectText must
            // not be null.
            state = ((!projectText.Contains(folderPath)) ? 1 : 0) * 1 + 464;
        }
        /// <summary>
        /// Branches on whether the current parameter uses tree access.
        /// </summary>
        private static void CheckTreeAccess(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref object generatedConditionHelper, ref object?[] generatedConditionHelper4, ref object?[] generatedConditionHelper5, ref int stateMemory5, ref int currentValue4, ref object stateMemory4, ref Type? valueType, ref object generatedConditionHelper8, ref MethodInfo generatedConditionHelper9, ref object?[] generatedConditionHelper10, ref MethodInfo generatedConditionHelper11, ref object generatedConditionHelper12, ref Type generatedConditionHelper13, ref object generatedConditionHelper14, ref MethodInfo generatedConditionHelper15, ref object?[] generatedConditionHelper16, ref object?[] generatedConditionHelper17, ref List<NumberNegativePatternObjectCloneHelper> generatedConditionHelper18, ref int index5, ref int index6, ref GH_ParamAccess paramAccess, ref TargetInvocationException generatedConditionHelper20, ref Exception generatedConditionHelper21, CodeIDECSharpComponent codeIDECSharpComponentLocal, IGH_DataAccess DA)
        {
            // For tree access the flag is 1, (1 - 1) * -1 = 0, and the state is 213. For item or
            // list access the flag is 0, (0 - 1) * -1 = 1, and the state is 214.
            state = ((((paramAccess == GH_ParamAccess.tree) ? 1 : 0) + -1) * -1 * 1 + 213);
        }
        /// <summary>
        /// Closes a scope of the namespace operation by setting doWhileCond to 3 and
        /// switchCaseLocal to 431. State and all ref locals keep their values.
        /// </summary>
        private static bool LeaveNamespaceScope(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref string? generatedConditionHelper, ref object generatedConditionHelper2, ref HashSet<string> generatedConditionHelper3, ref AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping generatedConditionHelper5, ref IEnumerator<string> generatedConditionHelper6, ref string currentValue5, ref string generatedConditionHelper8, ref bool currentValue6, CodeIDECSharpComponent codeIDECSharpComponentLocal)
        {
            doWhileCond = 3;
            switchCaseLocal = 431;
            return default(bool);
        }
        /// <summary>
        /// Releases the XML node enumerator once its loop is finished and sets doWhileCond to 2.
        /// disposable must hold the object to release, because a null value throws
        /// NullReferenceException here.
        /// </summary>
        private static void DisposeNodeEnumerator(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref object generatedConditionHelper, ref string stateMemory0, ref string generatedConditionHelper2, ref string currentValue10, ref string currentValue11, ref XmlDocument generatedConditionHelper5, ref XmlNode generatedConditionHelper6, ref string generatedConditionHelper7, ref bool currentValue12, ref IEnumerator stateMemory8, ref XmlNode stateMemory9, ref XmlAttribute? stateMemory10, ref XmlNode stateMemory11, ref IDisposable disposable, ref XmlElement stateMemory13, ref XmlAttribute stateMemory14, ref XmlElement generatedConditionHelper17, ref XmlElement generatedConditionHelper18, ref string generatedConditionHelper19, ref Exception stateMemory15, CodeIDECSharpComponent codeIDECSharpComponentLocal)
        {
            disposable.Dispose();
            doWhileCond = 2;
        }
        /// <summary>
        /// Closes a scope of the solve operation by setting only doWhileCond, to 1, and leaves
        /// state and switchCaseLocal as they were. It shares LeaveRunScope's parameter list.
        /// </summary>
        private static void LeaveSolveScope(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref string? generatedConditionHelper, ref Exception? generatedConditionHelper2, ref object generatedConditionHelper3, ref bool currentValue, ref List<NumberNegativePatternObjectCloneHelper> generatedConditionHelper7, ref List<NumberNegativePatternObjectCloneHelper> generatedConditionHelper8, ref string line, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator generatedConditionHelper10, ref NumberNegativePatternObjectCloneHelper generatedConditionHelper11, ref NumberNegativePatternObjectCloneHelper generatedConditionHelper12, ref DefaultInterpolatedStringHandler generatedConditionHelper13, ref string generatedConditionHelper14, ref int generatedConditionHelper15, ref string generatedConditionHelper16, ref string generatedConditionHelper17, ref string output, ref string generatedConditionHelper19, ref DefaultInterpolatedStringHandler generatedConditionHelper20, ref DefaultInterpolatedStringHandler generatedConditionHelper21, ref DefaultInterpolatedStringHandler generatedConditionHelper22, ref string generatedConditionHelper23, ref DefaultInterpolatedStringHandler generatedConditionHelper24, ref DefaultInterpolatedStringHandler generatedConditionHelper25, ref DefaultInterpolatedStringHandler generatedConditionHelper26, ref string generatedConditionHelper27, ref int generatedConditionHelper28, ref GH_ParamAccess generatedConditionHelper29, ref DefaultInterpolatedStringHandler generatedConditionHelper30, ref DefaultInterpolatedStringHandler generatedConditionHelper31, ref string generatedConditionHelper32, ref int index7, ref DefaultInterpolatedStringHandler generatedConditionHelper33, ref string generatedConditionHelper34, ref int generatedConditionHelper35, ref List<string> generatedConditionHelper36, ref List<string> generatedConditionHelper37, ref string[] generatedConditionHelper38, ref int generatedConditionHelper39, ref string generatedConditionHelper40, ref string generatedConditionHelper41, ref string generatedConditionHelper42, ref string? generatedConditionHelper43, ref (int start, int length) generatedConditionHelper44, ref DefaultInterpolatedStringHandler generatedConditionHelper45, ref string generatedConditionHelper46, ref string generatedConditionHelper47, ref XDocument generatedConditionHelper48, ref IEnumerator<string> generatedConditionHelper49, ref string directory, ref string generatedConditionHelper51, ref IEnumerator<(string Name, string Path)> generatedConditionHelper52, ref (string Name, string Path) generatedConditionHelper53, ref string generatedConditionHelper54, ref Exception stateMemory10, ref ScriptOptions generatedConditionHelper55, ref Script<object> generatedConditionHelper56, ref Compilation generatedConditionHelper57, ref IEnumerable<Diagnostic> generatedConditionHelper58, ref string generatedConditionHelper59, ref CancellationToken generatedConditionHelper60, ref ScriptState<object> generatedConditionHelper61, ref MethodInfo generatedConditionHelper62, ref Exception generatedConditionHelper63, CodeIDECSharpComponent codeIDECSharpComponentLocal)
        {
            doWhileCond = 1;
        }
        /// <summary>
        /// Adds referencePath to the component's IsInvalidTimeDriveType collection and moves to
        /// state 382. The collection belongs to the component instance rather than to the ref
        /// locals, so the added path is not lost when those locals change.
        /// </summary>
        private static void AddReferencePath(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref string? generatedConditionHelper0, ref Exception? generatedConditionHelper, ref object generatedConditionHelper2, ref bool generatedConditionHelper3, ref List<NumberNegativePatternObjectCloneHelper> generatedConditionHelper7, ref List<NumberNegativePatternObjectCloneHelper> generatedConditionHelper8, ref string line3, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator generatedConditionHelper10, ref NumberNegativePatternObjectCloneHelper generatedConditionHelper11, ref NumberNegativePatternObjectCloneHelper generatedConditionHelper12, ref DefaultInterpolatedStringHandler generatedConditionHelper13, ref string generatedConditionHelper14, ref int generatedConditionHelper15, ref string generatedConditionHelper16, ref string generatedConditionHelper17, ref string generatedConditionHelper18, ref string output2, ref DefaultInterpolatedStringHandler generatedConditionHelper20, ref DefaultInterpolatedStringHandler generatedConditionHelper21, ref DefaultInterpolatedStringHandler generatedConditionHelper22, ref string generatedConditionHelper23, ref DefaultInterpolatedStringHandler generatedConditionHelper24, ref DefaultInterpolatedStringHandler generatedConditionHelper25, ref DefaultInterpolatedStringHandler generatedConditionHelper26, ref string generatedConditionHelper27, ref int generatedConditionHelper28, ref GH_ParamAccess generatedConditionHelper29, ref DefaultInterpolatedStringHandler generatedConditionHelper30, ref DefaultInterpolatedStringHandler generatedConditionHelper31, ref string generatedConditionHelper32, ref int generatedConditionHelper33, ref DefaultInterpolatedStringHandler generatedConditionHelper34, ref string generatedConditionHelper35, ref int generatedConditionHelper36, ref List<string> generatedConditionHelper37, ref List<string> generatedConditionHelper38, ref string[] generatedConditionHelper39, ref int generatedConditionHelper40, ref string generatedConditionHelper41, ref string generatedConditionHelper42, ref string generatedConditionHelper43, ref string generatedConditionHelper44, ref (int start, int length) generatedConditionHelper45, ref DefaultInterpolatedStringHandler generatedConditionHelper46, ref string generatedConditionHelper47, ref string generatedConditionHelper48, ref XDocument generatedConditionHelper49, ref IEnumerator<string> generatedConditionHelper50, ref string generatedConditionHelper51, ref string generatedConditionHelper52, ref IEnumerator<(string Name, string Path)> generatedConditionHelper53, ref (string Name, string Path) generatedConditionHelper54, ref string referencePath, ref Exception stateMemory10, ref ScriptOptions generatedConditionHelper56, ref Script<object> generatedConditionHelper57, ref Compilation generatedConditionHelper58, ref IEnumerable<Diagnostic> generatedConditionHelper59, ref string generatedConditionHelper60, ref CancellationToken generatedConditionHelper61, ref ScriptState<object> generatedConditionHelper62, ref MethodInfo generatedConditionHelper63, ref Exception generatedConditionHelper64, CodeIDECSharpComponent codeIDECSharpComponentLocal)
        {
            codeIDECSharpComponentLocal.IsInvalidTimeDriveType.Add(referencePath);
            state = 382;
        }
        /// <summary>
        /// Closes a scope of the project-file operation by setting doWhileCond to 4 and
        /// switchCaseLocal to 479. State is untouched.
        /// </summary>
        private static void LeaveProjectScope(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref object generatedConditionHelper, ref string stateMemory0, ref string generatedConditionHelper2, ref string currentValue10, ref string currentValue11, ref XmlDocument generatedConditionHelper5, ref XmlNode generatedConditionHelper6, ref string generatedConditionHelper7, ref bool currentValue12, ref IEnumerator stateMemory8, ref XmlNode stateMemory9, ref XmlAttribute? stateMemory10, ref XmlNode stateMemory11, ref IDisposable stateMemory12, ref XmlElement stateMemory13, ref XmlAttribute stateMemory14, ref XmlElement generatedConditionHelper17, ref XmlElement generatedConditionHelper18, ref string generatedConditionHelper19, ref Exception stateMemory15, CodeIDECSharpComponent codeIDECSharpComponentLocal)
        {
            doWhileCond = 4;
            switchCaseLocal = 479;
        }
        /// <summary>
        /// Runs one pass of a loop that copies names from nameEnumerator into the names set, then
        /// advances the enumerator to decide whether to repeat.
        /// </summary>
        private static string CollectReferenceName(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref SEPUnksetCodeBase generatedConditionHelper, ref object generatedConditionHelper2, ref string? generatedConditionHelper3, ref HashSet<string> names, ref List<string> generatedConditionHelper5, ref List<string>.Enumerator generatedConditionHelper6, ref List<string> stateMemory5, ref List<string> generatedConditionHelper8, ref string[] generatedConditionHelper9, ref int generatedConditionHelper10, ref string generatedConditionHelper11, ref string stateMemory11, ref List<string>.Enumerator nameEnumerator, ref string name, ref List<string> generatedConditionHelper15, ref List<string> generatedConditionHelper16, ref string generatedConditionHelper17, ref string generatedConditionHelper18, ref string generatedConditionHelper19, ref List<string> generatedConditionHelper20, string? stateLocal)
        {
            // Current is read before advancing, so the first call must come after an initial
            // MoveNext that returned true.
            string currentValue = nameEnumerator.Current;
            name = currentValue;
            // names is a HashSet, so a name already present is skipped and Add simply returns
            // false.
            names.Add(name);
            // When MoveNext finds another name, the flag is 1 and the state is 273 - 2 = 271; at
            // the end of the list it is 273. Three names give 271, 271 and then 273.
            state = ((nameEnumerator.MoveNext() ? 1 : 0) * -2 + 273);
            return default(string);
        }
        /// <summary>
        /// Writes one tree-access output to Grasshopper, then advances the parameter index and the
        /// output index together.
        /// </summary>
        private static void SetNextOutputTree(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref object generatedConditionHelper, ref object?[] outputValues, ref object?[] generatedConditionHelper5, ref int stateMemory5, ref int currentValue4, ref object generatedConditionHelper8, ref Type? generatedConditionHelper9, ref object generatedConditionHelper10, ref MethodInfo generatedConditionHelper11, ref object?[] generatedConditionHelper12, ref MethodInfo generatedConditionHelper13, ref object generatedConditionHelper14, ref Type? generatedConditionHelper15, ref object generatedConditionHelper16, ref MethodInfo generatedConditionHelper17, ref object?[] generatedConditionHelper18, ref object?[] generatedConditionHelper19, ref List<NumberNegativePatternObjectCloneHelper> outputParams, ref int paramIndex, ref int outputIndex, ref GH_ParamAccess generatedConditionHelper22, ref TargetInvocationException generatedConditionHelper23, ref Exception generatedConditionHelper24, CodeIDECSharpComponent codeIDECSharpComponentLocal, IGH_DataAccess DA)
        {
            // The same outputIndex selects both the Grasshopper output slot and the entry in
            // outputValues, so the two must stay aligned. The cast throws InvalidCastException
            // unless the value implements IGH_DataTree.
            DA.SetDataTree(outputIndex, (IGH_DataTree)outputValues[outputIndex]);
            int num = paramIndex + 1;
            paramIndex = num;
            int num2 = outputIndex + 1;
            outputIndex = num2;
            // While parameters remain, the state is 216 - 8 = 208; otherwise it is 216. With two
            // output parameters, paramIndex going from 0 to 1 gives 208, then going from 1 to 2
            // gives 216.
            state = ((paramIndex < outputParams.Count) ? 1 : 0) * -8 + 216;
        }
        /// <summary>
        /// Ends the namespace check with a false result and sets doWhileCond to 0, matching what
        /// ExitWithFalse does for its operation. State is unchanged.
        /// </summary>
        private static bool ExitNamespaceCheck(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref string? generatedConditionHelper, ref object generatedConditionHelper2, ref HashSet<string> generatedConditionHelper3, ref AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping generatedConditionHelper5, ref IEnumerator<string> generatedConditionHelper6, ref string currentValue14, ref string generatedConditionHelper8, ref bool currentValue15, CodeIDECSharpComponent codeIDECSharpComponentLocal)
        {
            doWhileCond = 0;
            return false;
        }
        /// <summary>
        /// Releases the namespace enumerator and sets doWhileCond to 4. The bool return is a
        /// placeholder, and enumerator must be non-null.
        /// </summary>
        private static bool DisposeNamespaceEnumerator(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref string? generatedConditionHelper, ref object generatedConditionHelper2, ref HashSet<string> generatedConditionHelper3, ref AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping generatedConditionHelper5, ref IEnumerator<string> enumerator, ref string currentValue17, ref string generatedConditionHelper8, ref bool currentValue18, CodeIDECSharpComponent codeIDECSharpComponentLocal)
        {
            enumerator.Dispose();
            doWhileCond = 4;
            return default(bool);
        }
        /// <summary>
        /// Branches on whether the parameter's named type is generic. A generic type such as
        /// List&lt;double&gt; gives state 170, and a plain type such as double gives 169.
        /// </summary>
        private static List<NumberNegativePatternObjectCloneHelper> CheckGenericParameterType(ref int state, ref int doWhileCond, ref int switchCaseLocal, ref List<NumberNegativePatternObjectCloneHelper> generatedConditionHelper, ref string generatedConditionHelper2, ref string?[] generatedConditionHelper3, ref object generatedConditionHelper4, ref CancellationToken generatedConditionHelper5, ref SyntaxTree? generatedConditionHelper6, ref SyntaxNode? generatedConditionHelper7, ref MetadataReferenceProperties generatedConditionHelper8, ref SemanticModel? generatedConditionHelper9, ref MethodDeclarationSyntax? generatedConditionHelper10, ref Dictionary<string, string> generatedConditionHelper11, ref string generatedConditionHelper12, ref XDocument generatedConditionHelper13, ref SeparatedSyntaxList<ParameterSyntax> generatedConditionHelper14, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator generatedConditionHelper15, ref ParameterSyntax generatedConditionHelper16, ref SyntaxToken generatedConditionHelper17, ref string generatedConditionHelper18, ref ITypeSymbol generatedConditionHelper19, ref GH_ParamAccess generatedConditionHelper20, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> generatedConditionHelper22, ref bool generatedConditionHelper23, ref string generatedConditionHelper24, ref bool generatedConditionHelper25, ref bool generatedConditionHelper26, CodeIDECSharpComponent codeIDECSharpComponentLocal)
        {
            state = ((namedType.IsGenericType) ? 1 : 0) * 1 + 169;
            return default(List<NumberNegativePatternObjectCloneHelper>);
        }
        /// <summary>
        /// Loads the bundled def_AGENTS resource, decodes its bytes as UTF-8, trims leading and
        /// trailing whitespace, sets doWhileCond to 0 and returns the text. Invalid UTF-8 sequences
        /// become replacement characters rather than raising an exception.
        /// </summary>
        private static string ReadDefaultAgentsText(ref int state, ref int doWhileCond, ref int switchCaseLocal)
        {
            string result = Encoding.UTF8.GetString(global::GhostWriter.Properties.Resources.def_AGENTS).Trim();
            doWhileCond = 0;
            return result;
        }
        /// <summary>
        /// Releases the enumerator over (Name, Path) pairs once its loop is done and sets
        /// doWhileCond to 1. pathEnumerator must be non-null.
        /// </summary>
        private static void DisposeReferenceEnumerator(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref string? generatedConditionHelper, ref Exception? generatedConditionHelper2, ref object generatedConditionHelper3, ref bool generatedConditionHelper4, ref List<NumberNegativePatternObjectCloneHelper> generatedConditionHelper8, ref List<NumberNegativePatternObjectCloneHelper> generatedConditionHelper9, ref string line8, ref List<NumberNegativePatternObjectCloneHelper>.Enumerator generatedConditionHelper11, ref NumberNegativePatternObjectCloneHelper generatedConditionHelper12, ref NumberNegativePatternObjectCloneHelper generatedConditionHelper13, ref DefaultInterpolatedStringHandler generatedConditionHelper14, ref string generatedConditionHelper15, ref int generatedConditionHelper16, ref string generatedConditionHelper17, ref string generatedConditionHelper18, ref string output7, ref string generatedConditionHelper20, ref DefaultInterpolatedStringHandler generatedConditionHelper21, ref DefaultInterpolatedStringHandler generatedConditionHelper22, ref DefaultInterpolatedStringHandler generatedConditionHelper23, ref string generatedConditionHelper24, ref DefaultInterpolatedStringHandler generatedConditionHelper25, ref DefaultInterpolatedStringHandler generatedConditionHelper26, ref DefaultInterpolatedStringHandler generatedConditionHelper27, ref string generatedConditionHelper28, ref int generatedConditionHelper29, ref GH_ParamAccess generatedConditionHelper30, ref DefaultInterpolatedStringHandler generatedConditionHelper31, ref DefaultInterpolatedStringHandler generatedConditionHelper32, ref string generatedConditionHelper33, ref int generatedConditionHelper34, ref DefaultInterpolatedStringHandler generatedConditionHelper35, ref string generatedConditionHelper36, ref int generatedConditionHelper37, ref List<string> generatedConditionHelper38, ref List<string> generatedConditionHelper39, ref string[] generatedConditionHelper40, ref int generatedConditionHelper41, ref string generatedConditionHelper42, ref string generatedConditionHelper43, ref string generatedConditionHelper44, ref string? generatedConditionHelper45, ref (int start, int length) generatedConditionHelper46, ref DefaultInterpolatedStringHandler generatedConditionHelper47, ref string generatedConditionHelper48, ref string generatedConditionHelper49, ref XDocument generatedConditionHelper50, ref IEnumerator<string> generatedConditionHelper51, ref string generatedConditionHelper52, ref string generatedConditionHelper53, ref IEnumerator<(string Name, string Path)> pathEnumerator, ref (string Name, string Path) generatedConditionHelper55, ref string generatedConditionHelper56, ref Exception stateMemory10, ref ScriptOptions generatedConditionHelper57, ref Script<object> generatedConditionHelper58, ref Compilation generatedConditionHelper59, ref IEnumerable<Diagnostic> generatedConditionHelper60, ref string generatedConditionHelper61, ref CancellationToken generatedConditionHelper62, ref ScriptState<object> generatedConditionHelper63, ref MethodInfo generatedConditionHelper64, ref Exception generatedConditionHelper65, CodeIDECSharpComponent codeIDECSharpComponentLocal)
        {
            pathEnumerator.Dispose();
            doWhileCond = 1;
        }
        /// <summary>
        /// Loop test over XML nodes through a non-generic enumerator. Another node gives flag 1 and
        /// state 475 - 6 = 469, and the end of the nodes gives 475. An empty node list goes
        /// straight to 475.
        /// </summary>
        private static void MoveToNextNode(ref int state, ref int doWhileCond, ref int switchCaseLocal, Exception exceptionLocal, ref object generatedConditionHelper, ref string stateMemory0, ref string generatedConditionHelper2, ref string currentValue10, ref string currentValue11, ref XmlDocument generatedConditionHelper5, ref XmlNode generatedConditionHelper6, ref string generatedConditionHelper7, ref bool currentValue12, ref IEnumerator nodeEnumerator, ref XmlNode stateMemory9, ref XmlAttribute? stateMemory10, ref XmlNode stateMemory11, ref IDisposable stateMemory12, ref XmlElement stateMemory13, ref XmlAttribute stateMemory14, ref XmlElement generatedConditionHelper17, ref XmlElement generatedConditionHelper18, ref string generatedConditionHelper19, ref Exception stateMemory15, CodeIDECSharpComponent codeIDECSharpComponentLocal)
        {
            state = ((nodeEnumerator.MoveNext()) ? 1 : 0) * -6 + 475;
        }
    }
}

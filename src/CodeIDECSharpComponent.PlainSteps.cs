/*
 * Small static step methods for the C# script component, each doing one action and then writing a
 * numeric state or exit kind that picks what runs next. Values that outlive a step travel through
 * ref parameters, so one call both updates the caller's locals and chooses the branch. The steps
 * cover reference assembly paths, the script folder and file, Roslyn checks on the script class
 * and its error diagnostics, parameter access and direction, and preview drawing. Their return
 * values are constants and carry no result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GH_IO;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Shows the message on the component, then pairs exitKind 4 with a resume state for the
        /// caller to use.
        /// </summary>
        private static void ReportAndResume(ref int exitKind, ref int resumeState, ref string message, CodeIDECSharpComponent component)
        {
            component.ReportMessage(message);
            exitKind = 4;
            resumeState = 396;
        }

        /// <summary>
        /// Any access value other than item, list or tree falls to the default state; index must
        /// lie inside parameters or the list indexer throws.
        /// </summary>
        private static void SelectAccessBranch(ref int state, List<ParamInfo> parameters, int index, ref GH_ParamAccess access)
        {
            access = parameters[index].Access;
            switch (access)
            {
                case GH_ParamAccess.item:
                    state = 397;
                    break;
                case GH_ParamAccess.list:
                    state = 398;
                    break;
                case GH_ParamAccess.tree:
                    state = 399;
                    break;
                default:
                    state = 400;
                    break;
            }
        }

        private static string CollectErrorDiagnostics(ref int state, ref List<Diagnostic> errors, IEnumerable<Diagnostic> diagnostics)
        {
            // ToList runs the filter once, so Count and later iteration don't re-run
            // IsErrorDiagnostic; no errors picks 254, one or more picks 255.
            errors = diagnostics.Where(IsErrorDiagnostic).ToList();
            state = errors.Count == 0 ? 254 : 255;
            return null;
        }

        private static bool CheckForScriptMethod(ref int state, ref bool hasScriptMethod, ClassDeclarationSyntax classDeclaration)
        {
            // Only method members declared directly in this one class declaration are tested, so
            // methods in nested types or other partial parts are not seen.
            hasScriptMethod = classDeclaration.Members.OfType<MethodDeclarationSyntax>().Any(IsRunScriptMethod);
            state = hasScriptMethod ? 148 : 147;
            return false;
        }

        private static string DisposeReferenceEnumerator(ref int exitKind, ref List<string>.Enumerator enumerator)
        {
            // The enumerator is taken by ref so the caller's struct instance is the one disposed.
            enumerator.Dispose();
            exitKind = 3;
            return null;
        }

        private static string AdvanceReferenceEnumerator(ref int state, ref List<string>.Enumerator enumerator)
        {
            // List<T>.Enumerator is a struct, so ref is needed for MoveNext to advance the
            // caller's copy; by value, every call would test the first element again.
            state = enumerator.MoveNext() ? 262 : 278;
            return null;
        }

        private static bool BeginClippingBox(ref int state, ref CodeIDEScriptBase script, ref BoundingBox bounds, CodeIDECSharpComponent component)
        {
            // The box starts empty so later unions grow from nothing; the as cast gives null for
            // any other instance type, which picks 225.
            bounds = BoundingBox.Empty;
            script = component.ScriptInstance as CodeIDEScriptBase;
            state = script != null ? 224 : 225;
            return false;
        }

        private static void AdvanceLineIndex(ref int state, ref int index, string[] lines)
        {
            // Incremented before the bound check: with 3 lines, index 2 becomes 3 and picks 361.
            index = index + 1;
            state = index < lines.Length ? 354 : 361;
        }

        private static void CollectReferenceLocations(ref int state, ref string rhinoCommonPath, ref string grasshopperPath, ref string ghioPath, ref string scriptBasePath, ref string runtimeDirectory)
        {
            // Assembly.Location is an empty string for assemblies loaded from bytes, which is the
            // case the test on scriptBasePath below separates.
            rhinoCommonPath = typeof(Curve).Assembly.Location;
            grasshopperPath = typeof(GH_Component).Assembly.Location;
            ghioPath = typeof(GH_ISerializable).Assembly.Location;
            scriptBasePath = typeof(CodeIDEScriptBase).Assembly.Location;
            runtimeDirectory = GetRuntimeDirectory();
            state = scriptBasePath == string.Empty ? 35 : 32;
        }

        private static List<ParamInfo> ApplyDescription(ref int state, CodeIDECSharpComponent component)
        {
            component.Description = component.ScriptDescription;
            state = 183;
            return null;
        }

        private static bool CheckScriptBaseType(ref int state, INamedTypeSymbol scriptBaseSymbol, INamedTypeSymbol candidate)
        {
            // Only the direct base type is compared, so a class deriving through an intermediate
            // class takes 140.
            state = SymbolEqualityComparer.Default.Equals(candidate.BaseType, scriptBaseSymbol) ? 139 : 140;
            return false;
        }

        private static bool DrawScriptWires(ref int exitKind, ref CodeIDEScriptBase script, IGH_PreviewArgs args)
        {
            // script must already be non-null here; exitKind 0 follows the draw.
            script.DrawViewportWires(args);
            exitKind = 0;
            return true;
        }

        private static void GoToNextPackageEntry(ref int state)
        {
            state = 77;
        }

        private static void SaveScriptFile(ref int exitKind, CodeIDECSharpComponent component)
        {
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            exitKind = 0;
        }

        private static void ClearCachedScript(ref int exitKind, CodeIDECSharpComponent component)
        {
            component.CachedScriptState = null;
            exitKind = 0;
        }

        private static void FinishPackageLoop(ref int exitKind)
        {
            exitKind = 0;
        }

        private static List<ParamInfo> CheckGenericType(ref int state, INamedTypeSymbol namedType)
        {
            // Any generic named type picks 170, others 169.
            state = namedType.IsGenericType ? 170 : 169;
            return null;
        }

        private static void CheckScriptFileExists(ref int state, string scriptFilePath)
        {
            // A missing file picks 40, an existing one 41.
            state = File.Exists(scriptFilePath) ? 41 : 40;
        }

        private static List<string> CheckPackageAlreadyListed(ref int state, List<string> packages, KeyValuePair<string, string> entry)
        {
            // Matches on the entry's Value, not its Key, using case-sensitive string equality.
            state = packages.Contains(entry.Value) ? 113 : 93;
            return null;
        }

        private static void CheckParameterDirection(ref int state, int index, CodeIDECSharpComponent component)
        {
            // Outputs pick 347, inputs 348.
            state = component.ScriptParameters[index].IsOutput ? 347 : 348;
        }

        private static bool CheckScriptFolderExists(ref int state, ref string folder, CodeIDECSharpComponent component)
        {
            folder = component.GetScriptFolderPath();
            state = Directory.Exists(folder) ? 14 : 13;
            return false;
        }

        private static bool CheckFileInScriptFolder(ref int state, string folder, ref string normalizedFolder, ref string fullPath, string path)
        {
            // Trailing separators are trimmed on both sides so "C:\s\" and "C:\s" compare equal;
            // the parent test is case-insensitive, and a file in a subfolder such as "C:\s\x\a.cs"
            // has parent "C:\s\x" and picks 16.
            normalizedFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            fullPath = Path.GetFullPath(path);
            // GetDirectoryName gives null for a root path, and null never equals the folder, so
            // that case also picks 16.
            string parentFolder = Path.GetDirectoryName(fullPath)?.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            state = string.Equals(parentFolder, normalizedFolder, StringComparison.OrdinalIgnoreCase) ? 17 : 16;
            return false;
        }

        private static void CheckRunMethodMissing(ref int state, CodeIDECSharpComponent component)
        {
            // A null run method picks 206.
            state = component.RunScriptMethod == null ? 206 : 207;
        }

        private static List<ParamInfo> DefaultToItemAccess(ref int state, ref GH_ParamAccess access)
        {
            // Forces item access whatever was set before, then continues at 175.
            access = GH_ParamAccess.item;
            state = 175;
            return null;
        }
    }
}

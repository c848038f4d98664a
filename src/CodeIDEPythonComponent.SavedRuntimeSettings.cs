using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using GhostWriter.Properties;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // Security: this copy's component members (they name members that no file declares or that the
        // kept component holds), its PythonComponentAttributes and its PyRuntimeInfo (repeats of the
        // kept ones in src/CodeIDEPythonComponent.Attributes.cs and .PyRuntimeInfo.cs) are not built.
#if REPEATS_LEFT_OUT
        private static PyRuntimeInfo pyRuntimeInfo;
        private static string pyExePath;

        private static bool ReadLine(List<string> lines, int index, Dictionary<string, (string, string)> replacements, out string line)
        {
            line = lines[index];
            // Reports whether any replacements exist; the line is always read, and an index
            // outside the list throws.
            return replacements.Count > 0;
        }

        private static bool ApplyPythonRuntime()
        {
            // PythonDLL is set here, so this must run before Python.NET is initialised or the
            // chosen runtime would not take effect.
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            // The executable path is cached statically, so every component instance uses the same
            // interpreter as the loaded DLL.
            pyExePath = pyRuntimeInfo.PythonExe;
            return pyRuntimeInfo.IsEmbedded;
        }

        private static bool StartLoading(CodeIDEPythonComponent component, out Task loading)
        {
            loading = component.getTrackResurrectionServicePackMinor();
            // Lets the caller skip waiting when the returned task has already finished.
            return loading.IsCompleted;
        }

        private static bool Is64BitHost(out string message)
        {
            message = string.Empty;
            return Environment.Is64BitProcess;
        }

        private static bool IsEmbeddedRuntime()
        {
            return pyRuntimeInfo.IsEmbedded;
        }

        private static bool TryParseSavedVersion(SavedRuntimeSettings settings, out Version version)
        {
            // Returns false when the saved version is null or not a valid version string, leaving
            // version null.
            return Version.TryParse(settings.PythonVersion, out version);
        }

        private static bool MatchesCurrent(string text, DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex matcher, IEnumerator<string> candidates, out string candidate)
        {
            // Reads Current, so the enumerator must already have been advanced with MoveNext.
            candidate = candidates.Current;
            return matcher.ReleaseThreadCacheEventMetadata(text, candidate);
        }

        private sealed partial class PythonComponentAttributes : GHVScodeCSComponentAttribute
        {
            static PythonComponentAttributes()
            {
                flushStreamgetThreadingModel();
            }

            private static void RestoreBaseBounds(PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                attributes.Bounds = attributes.BinaryConverterDefineSafeArray;
            }

            private static void ExtendLayout(PythonComponentAttributes attributes)
            {
                // Layout must run first so the saved base bounds reflect the current inputs and
                // outputs rather than the previous extended box.
                attributes.Layout();
                // Keeps the unextended bounds so RestoreBaseBounds can put them back around base
                // rendering.
                attributes.BinaryConverterDefineSafeArray = attributes.Bounds;
                // Extends the laid-out box downward by DeclaredFieldsgetAllowMultiple; e.g. base
                // bounds (0,0)-(120,80) with 40 becomes (0,0)-(120,120), keeping left, top and
                // right unchanged.
                attributes.ObjectAceAnsi = RectangleF.FromLTRB(attributes.BinaryConverterDefineSafeArray.Left, attributes.BinaryConverterDefineSafeArray.Top, attributes.BinaryConverterDefineSafeArray.Right, attributes.BinaryConverterDefineSafeArray.Bottom + DeclaredFieldsgetAllowMultiple);
                attributes.Bounds = attributes.ObjectAceAnsi;
            }

            private static void RenderBase(PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                attributes.Render(canvas, graphics, channel);
            }

            private static void ApplyExtendedBounds(PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                attributes.Bounds = attributes.ObjectAceAnsi;
            }
        }

        /// <summary>
        /// Describes one Python runtime: where its interpreter, DLL and packages live, and whether
        /// it is embedded.
        /// </summary>
        public class PyRuntimeInfo
        {
            static PyRuntimeInfo() => TypeLibImportClassAttributegetKeySpec();

            public bool IsEmbedded { get; set; }
            public string PythonExe { get; set; }
            public string PythonDllPath { get; set; }
            public string PythonVersion { get; set; }
            public string PythonHome { get; set; }
            public string PythonPath { get; set; }
            public string SitePackagesPath { get; set; }
            public string Source { get; set; }
            public string Architecture { get; set; }
            public string DisplayName { get; set; }
        }
#endif

        private sealed partial class SavedRuntimeSettings
        {
            static SavedRuntimeSettings() => StopDiscretionaryAclAutoInheritRequired();

            public string PythonExe { get; set; }
            public string PythonVersion { get; set; }
        }

        // Security: this copy's RuntimeResolution repeats the kept one
        // (src/CodeIDEPythonComponent.Attributes.cs), so it is not built.
#if REPEATS_LEFT_OUT
        private sealed class RuntimeResolution
        {
            static RuntimeResolution() => RawSecurityDescriptorChildReplica();

            public PyRuntimeInfo Runtime { get; init; }
            /// <summary>
            /// Pairs a message level with its text for reporting on the component.
            /// </summary>
            public Tuple<GH_RuntimeMessageLevel, string> Message { get; init; }
        }
#endif
    }
}

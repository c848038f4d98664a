/*
 * Static accessor steps for PyRuntimeInfo, each in the same state-passing form. Every getter reads
 * one private field and every setter writes one, and both kinds set exitState to 0. The fields
 * cover version text, the executable, DLL and home paths, the OpenSSL text, a display name, the
 * embedded flag, site-packages, source and architecture. The setters store values as given, with
 * no checks, so null is kept as null.
 */
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Editor;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.Win32;
using NuGet.Packaging;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.PlugIns;
using static System.Net.Mime.MediaTypeNames;
using static System.Runtime.InteropServices.JavaScript.JSType;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// The static constructor runs InitializeRuntimeInfo once, before any of these
            /// accessors can be used.
            /// </summary>
            static PyRuntimeInfo() => InitializeRuntimeInfo();

            /// <summary>
            /// Stores the text unchanged, without parsing it. Version comparisons elsewhere work
            /// from a parsed System.Version.
            /// </summary>
            private static void SetVersionText(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.versionText = value;
                exitState = 0; }

            private static void SetPythonExe(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.pythonExe = value;
                exitState = 0; }

            /// <summary>
            /// Writes the pythonDll field that GetPythonDll reads back. No check is made that the
            /// file exists.
            /// </summary>
            private static void SetPythonDll(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.pythonDll = value;
                exitState = 0; }

            private static string GetPythonHome(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.pythonHome;
                exitState = 0;
                return value; }

            private static string GetVersionText(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.versionText;
                exitState = 0;
                return value; }

            /// <summary>
            /// Keeps the OpenSSL text exactly as given; parsing it into a version happens
            /// separately.
            /// </summary>
            private static void SetOpenSsl(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.openSsl = value;
                exitState = 0; }

            private static string GetPythonExe(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.pythonExe;
                exitState = 0;
                return value; }

            private static string GetDisplayName(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.displayName;
                exitState = 0;
                return value; }

            /// <summary>
            /// Stores the embedded flag, which GetIsEmbedded returns unchanged.
            /// </summary>
            private static void SetIsEmbedded(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, bool value)
            { info.isEmbedded = value;
                exitState = 0; }

            private static void SetDisplayName(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.displayName = value;
                exitState = 0; }

            private static string GetSitePackages(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.sitePackages;
                exitState = 0;
                return value; }

            /// <summary>
            /// Stores the source text without checks.
            /// </summary>
            private static void SetSource(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.source = value;
                exitState = 0; }

            private static void SetPythonHome(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.pythonHome = value;
                exitState = 0; }

            /// <summary>
            /// The architecture is kept as a string, not an enum, so any text is accepted.
            /// </summary>
            private static void SetArchitecture(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.architecture = value;
                exitState = 0; }

            private static string GetOpenSsl(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.openSsl;
                exitState = 0;
                return value; }

            /// <summary>
            /// This getter exits with code 0, like the other accessors.
            /// </summary>
            private static string GetSource(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.source;
                exitState = 0;
                return value; }

            /// <summary>
            /// Stores the site-packages path as given. GetSitePackages returns it unchanged.
            /// </summary>
            private static void SetSitePackages(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            { info.sitePackages = value;
                exitState = 0; }

            /// <summary>
            /// Returns the stored DLL path, which stays null until SetPythonDll has run.
            /// </summary>
            private static string GetPythonDll(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.pythonDll;
                exitState = 0;
                return value; }

            private static bool GetIsEmbedded(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
            { bool value = info.isEmbedded;
                exitState = 0;
                return value; }

            private static string GetArchitecture(ref int state, ref int exitState, ref int resumeState, CodeIDEPythonComponent.PyRuntimeInfo info)
            { string value = info.architecture;
                exitState = 0;
                return value; }
        }
    }
}

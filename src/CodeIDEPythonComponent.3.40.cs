/*
 * Holds single steps of the Python scripting component: finding a Python runtime and loading it
 * into pythonnet, matching the component's input and output parameters to a list of parameter
 * descriptions, reading the script file and taking the Python GIL. Each step is a static method
 * that gets its working variables by ref, does one small piece of work, and then either writes a
 * step number into a or sets b (and sometimes c) to a code. Most step numbers come from (condition
 * ? 0 : 1) * stride + base, so one flag picks between two numbers. State is carried in the ref
 * locals and in static fields such as rhinoPyPath, pyRuntimeInfo and pyExePath, so steps that read
 * those fields have to run after the steps that set them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Security;
using System.ComponentModel;
using System.Collections;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.IO;
using System.Xml.Serialization;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Resources;
using Microsoft.CSharp;
using Microsoft.CSharp.RuntimeBinder;
using Eto.Drawing;
using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.GUI;
using GH_IO;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Python.Runtime;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    /// <summary>
    /// Picks one of two step numbers from the flag aa. With aa true the product is 0, so a = 257;
    /// with aa false it is 1 * 1, so a = 258. Returns nothing; every other ref argument is passed
    /// along untouched.
    /// </summary>
    private static void DiscardBufferedDatagetCanRead(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> f, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> h, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
    {
        a = (aa ? 0 : 1) * 1 + 257;
    }

        private static bool CMSTIMEUNITTYPEInternetSiteAuthority(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref System.Threading.Tasks.Task h, ref System.Runtime.CompilerServices.TaskAwaiter i, ref Python.Runtime.Py.GILState j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref Python.Runtime.PyObject m, ref System.Exception n, GH_IO.Serialization.GH_IReader o, CodeIDEPythonComponent p)
        {
            // Starts the component's task, keeps it in h so a later step can await it through the
            // awaiter slot i, and branches on whether it has already finished.
            h = p.LeapYearAll();
            // A task that is already complete gives a = 665, so the result can be taken at once; a
            // pending task gives 5 + 665 = 670.
            a = (h.IsCompleted ? 0 : 1) * 5 + 665;
            return default;
        }
        
        private static bool setControlAppDomainGetDeploymentManifestBytes(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref object f, ref System.Threading.Tasks.Task h, ref System.Runtime.CompilerServices.TaskAwaiter i, ref Python.Runtime.Py.GILState j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref Python.Runtime.PyObject m, ref System.Exception n, GH_IO.Serialization.GH_IReader o, CodeIDEPythonComponent p)
        {
            j.Dispose();
            // Leaves a unchanged and signals through b = 3. The bool result is default (false) and
            // carries nothing.
            b = 3;
            return default;
        }
        
        private static void TypeNameBuilderSerializedStreamHeader(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> d, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref int f, ref int h, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Checks whether descriptor m in DestroyStructureN is an output. Outputs give 206 and
            // inputs give 212, so the two kinds go down separate branches. m must be a valid index
            // into DestroyStructureN.
            a = (r.DestroyStructureN[m].IsOutput ? 0 : 1) * 6 + 206;
        }

        private static System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> TXNNTypeAttributes(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref string f, ref string[] h, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Does no work besides setting b = 3. The returned list is default (null), so only b
            // carries the outcome.
            b = 3;
            return default;
        }

        private static System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> StrongNameSignatureGenerationExgetKeyData(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref string f, ref string[] h, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Tests a static field of the nested type. Null gives a = 166 and non-null gives 167.
            // Returns null; the outcome lies only in a.
            a = (CodeIDEPythonComponent.getDeclaredNestedTypesdTwoLevelFileEnumerator.WindowWidthGetPartitions == null ? 0 : 1) * 1 + 166;
            return default;
        }
        
        private static void GetSerializationInfoLeftToRightEmbedding(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.MutexSecurityIReadOnlyCollection f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler h, CodeIDEPythonComponent i)
        {
            // The check is negated twice. An empty rhinoPyPath makes the inner value 1, so "== 0"
            // fails, the factor is 0 and a = 330. A non-empty path gives factor 1, so a = 330 - 1
            // = 329.
            a = ((string.IsNullOrEmpty(rhinoPyPath) ? 1 : 0) == 0 ? 1 : 0) * -1 + 330;
        }

        private static bool CMSSECTIONIDPROGIDREDIRECTIONSECTIONGBEncoding(ref int a, ref int b, ref int c, ref object d, ref System.Text.RegularExpressions.Match e, ref System.Version f, string h)
        {
            // Sets b = 0 and returns false without reading the match, version or input string.
            b = 0;
            return false;
        }
        
        private static void GetRootSectionInstallDeployment(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.MutexSecurityIReadOnlyCollection f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler h, CodeIDEPythonComponent i)
        {
            // Copies the detected home directory into PythonEngine.PythonHome. pythonnet reads
            // this when the engine starts, so it has to be set before initialization.
            // pyRuntimeInfo must be non-null at this point.
            Python.Runtime.PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            // An empty SysPath gives 343 and a present one gives 342, so a sys.path value is
            // applied only when it exists.
            a = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 342;
        }

        private static void GetSourceLineInfoDelegateMoveFile(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            // Adds path e to set f. Adding a duplicate leaves the set as it was, so each distinct
            // string appears once. Then b is set to 0.
            f.Add(e);
            b = 0;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo opGreaterThangetConditionString(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string h, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref string p, ref System.Exception q, ref string r, string s, bool t)
        {
            // Builds the runtime description from the trimmed lines in l. Indices 0 and 2 to 8 are
            // read and index 1 is skipped, so l needs at least nine entries or this throws
            // IndexOutOfRangeException. s is the interpreter executable that was probed.
            CodeIDEPythonComponent.PyRuntimeInfo info = new CodeIDEPythonComponent.PyRuntimeInfo
            {
                PythonExe = s,
                PythonHome = l[0].Trim(),
                PythonLib = l[2].Trim(),
                PythonDllPath = l[3].Trim(),
                PythonVersion = l[4].Trim(),
                VersionDll = l[5].Trim(),
                SysPath = l[6].Trim(),
                Architecture = l[7].Trim(),
                OpenSslVersion = l[8].Trim()
            };
            // Keeps the new record in m so the following steps can adjust or check it.
            m = info;
            // An empty PythonDllPath gives 511, where a DLL path can be filled in, and a present
            // one gives 8 + 511 = 519.
            a = (string.IsNullOrEmpty(m.PythonDllPath) ? 0 : 1) * 8 + 511;
            return default;
        }
        
        private static CodeIDEPythonComponent.PyRuntimeInfo FormatNoVersionINVOKEPROPERTYGET(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string h, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref string p, ref System.Exception q, ref string r, string s, bool t)
        {
            // When the version-specific DLL name is empty, a = 7 + 512 = 519; otherwise a = 512.
            // Returns null; the record stays in m.
            a = (string.IsNullOrEmpty(m.VersionDll) ? 1 : 0) * 7 + 512;
            return default;
        }

        private static System.Threading.Tasks.Task InfrastructureIntArrayTypeInfo(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task h, CodeIDEPythonComponent i)
        {
            // A non-null EnumParamsThreadPoolDequeueWork gives 315 and null gives 316. The
            // returned task is null, so callers of this step use only a.
            a = (EnumParamsThreadPoolDequeueWork != null ? 0 : 1) * 1 + 315;
            return default;
        }

        private static void RuntimeResourceSetJmp(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.MutexSecurityIReadOnlyCollection f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler h, CodeIDEPythonComponent i)
        {
            // Builds a zero-length string from an empty char array, which clears rhinoPyPath. d
            // keeps the array as the object slot.
            char[] array = new char[0];
            object obj = array;
            d = obj;
            rhinoPyPath = new string(array);
            // With no runtime info cached yet, a = 325, which leads to detection. Cached info
            // gives 12 + 325 = 337, which skips that work.
            a = (pyRuntimeInfo == null ? 0 : 1) * 12 + 325;
        }

        private static string setLastWriteTimesetEndInvokeCalled(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint h, ref string i, ref string j, ref object k, ref string l)
        {
            // Returns null, sets b = 5 and puts the step number 364 in c rather than in a.
            b = 5;
            c = 364;
            return default;
        }
        
        private static CodeIDEPythonComponent.PyRuntimeInfo SYSWINsetRenewOnCallTime(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<string> f, ref string h, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref System.Collections.Generic.List<string> n, ref System.Collections.Generic.List<string> o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref string r, ref CodeIDEPythonComponent.PyRuntimeInfo s, ref string t, ref CodeIDEPythonComponent.PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
        {
            // Trims the current line l and gets a list of strings for it from
            // CCMSCPASCALsetSurrogateSelector, adding them all to the list f.
            m = l.Trim();
            n = w.CCMSCPASCALsetSurrogateSelector(m);
            f.AddRange(n);
            // Moves to the next line. While k < j.Length, a = 488 - 4 = 484 for another pass; at
            // the end a = 488. Example: with three lines, k becomes 1 and then 2, giving 484 each
            // time, and 3 gives 488.
            k++;
            a = (k < j.Length ? 1 : 0) * -4 + 488;
            return default;
        }
        
        private static bool SynchronizationContextAwaitTaskContinuationgetGenerated(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> h, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Sets b = 4 and returns false. None of the file, hash-set or GIL slots are touched
            // here.
            b = 4;
            return default;
        }
        
        private static void FnPtrPositionPointer(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> d, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref int f, ref int h, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Removes the last input parameter and asks Grasshopper to recompute (true). Input
            // must hold at least one parameter, or the index Count - 1 is invalid.
            r.Params.UnregisterInputParameter(r.Params.Input[r.Params.Input.Count - 1], true);
            // Keeps trimming while there are more inputs than descriptors in d. Example: 5 inputs
            // and d.Count = 3 leave 4 after removal, so a = 189 and the loop repeats. The next
            // removal leaves 3, so a = 191.
            a = (r.Params.Input.Count > d.Count ? 1 : 0) * -2 + 191;
        }

        private static void SafeBSTRHandlePanic(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.MutexSecurityIReadOnlyCollection f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler h, CodeIDEPythonComponent i)
        {
            // Probes the interpreter at rhinoPyPath and caches the result in the static
            // pyRuntimeInfo. Step 333 follows no matter what the probe returned.
            pyRuntimeInfo = i.GetPythonRuntimeInfo(rhinoPyPath);
            a = 333;
        }
        
        private static void ExecutionContextSoapAttribute(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            // A null, empty or whitespace-only path e gives 558, so it is not added. Any other
            // path gives 557.
            a = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 557;
        }

        private static string IsLeapYearVolatileRead(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex h, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            // Jumps to step 435 and returns null.
            a = 435;
            return default;
        }
        
        private static void PolicyManagerNotInProgress(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.MutexSecurityIReadOnlyCollection f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler h, CodeIDEPythonComponent i)
        {
            // Points pythonnet at the runtime's DLL. Runtime.PythonDLL must be set before the
            // engine loads, so this comes ahead of initialization. It also keeps the executable
            // path for later process launches.
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            // An embedded runtime gives 4 + 339 = 343 and a non-embedded one gives 339.
            a = (pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4 + 339;
        }

        private static string getCompilationRelaxationsInterlocked(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process h, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            // A usable executable path gives 611 and a blank one gives 610, so external runs start
            // only when an interpreter is known.
            a = (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) ? 0 : 1) * 1 + 610;
            return default;
        }
        
        private static bool HasElementTypeDependentOSMetadataBuildNumber(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string h, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            // Passes the OpenSSL version text to HasDefaultValueSystemX, which fills f with a
            // System.Version when it returns true. True gives 535 and false gives 536.
            a = (HasDefaultValueSystemX(i.OpenSslVersion, out f) ? 0 : 1) * 1 + 535;
            return default;
        }
        
        private static string ClassInterfaceTypeatime(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process h, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            // Takes the directory of the script file as the working folder. GetDirectoryName
            // returns null for a root path, so the blank check also covers that case.
            e = System.IO.Path.GetDirectoryName(m.GetScriptFilePath());
            // A missing directory gives 613 and a usable one gives 612.
            a = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 612;
            return default;
        }

        private static string AsymmetricAlgorithmCallConvCdecl(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string h, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            // An empty candidate h gives 390 and a non-empty one gives 389.
            a = (string.IsNullOrEmpty(h) ? 1 : 0) * 1 + 389;
            return default;
        }

        private static void FromAsyncTrimPromiseAreReferencesEqual(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> d, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref int f, ref int h, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Creates a parameter of the resolved type i. i must have a public parameterless
            // constructor and implement IGH_Param, or CreateInstance or the cast throws.
            Grasshopper.Kernel.IGH_Param param = (Grasshopper.Kernel.IGH_Param)Activator.CreateInstance(i);
            k = param;
            // The descriptor's Name fills both Name and NickName, so on the canvas the nickname
            // always matches the full name.
            k.Name = r.DestroyStructureN[h].Name;
            k.NickName = r.DestroyStructureN[h].Name;
            k.Description = r.DestroyStructureN[h].Description;
            k.Access = r.DestroyStructureN[h].Access;
            k.Optional = r.DestroyStructureN[h].IsOptional;
            // Registers the new input. f counts the parameters added and h advances through the
            // descriptors.
            r.Params.RegisterInputParam(k);
            f++;
            h++;
            // While descriptors remain, a = 204 - 9 = 195 for the next one; after the last, a =
            // 204. Example: with Count = 2, h goes 0→1 (195) and then 1→2 (204).
            a = (h < r.DestroyStructureN.Count ? 1 : 0) * -9 + 204;
        }

        private static bool SecurityExceptionOnNext(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string h, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            // An empty DLL path gives 539 and a present one gives 538.
            a = (string.IsNullOrEmpty(i.PythonDllPath) ? 1 : 0) * 1 + 538;
            return default;
        }
        
        private static void getXmlNameSpaceRegisterWaitForSingleObject(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> d, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref int f, ref int h, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int l, ref int m, ref System.Type n, ref Grasshopper.Kernel.IGH_Param o, ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Maps the descriptor's type value to a System.Type through EndOfStreamApplicationName
            // and keeps it in n for the step that creates the parameter.
            System.Type type = GhostWriter.Properties.AccessTokenAudit.ExceptionObjectCannotUnloadAppDomainException.EndOfStreamApplicationName(r.DestroyStructureN[m].Type);
            n = type;
            // When an output already exists at position l, ((1 - 1) * -1) * 3 = 0 and a = 207.
            // Otherwise (0 - 1) * -1 = 1, so a = 210, which is where a new output has to be made.
            a = ((l < r.Params.Output.Count ? 1 : 0) + -1) * -1 * 3 + 207;
        }

        private static void ForcedResize(ref int a, ref int b, ref int c, System.Exception d, System.Diagnostics.Process e)
        {
            // Kills the interpreter process e, sets b = 4 and puts the step number 551 in c.
            e.Kill();
            b = 4;
            c = 551;
        }

        private static void StreamTokenReaderDirectoryInfo(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref Python.Runtime.PyObject m, ref System.Exception n, CodeIDEPythonComponent o)
        {
            // Reads the full script text from the file at the component's script path.
            // File.ReadAllText throws if the file is missing or can't be read.
            string scriptFilePath = o.GetScriptFilePath();
            e = scriptFilePath;
            string text = System.IO.File.ReadAllText(e);
            f = text;
            // A null ScriptCode gives 2 + 649 = 651 and a set one gives 649, so the two cases are
            // handled apart.
            a = ((object)o.ScriptCode == null ? 1 : 0) * 2 + 649;
        }

        private static System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> ResourceTypeCodeZone(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> e, ref string f, ref string[] h, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Checks whether the enumerator o can be disposed, as a foreach loop does when it
            // ends. Non-disposable gives 183, which skips the Dispose, and disposable gives 182.
            y = o as System.IDisposable;
            a = (y == null ? 1 : 0) * 1 + 182;
            return default;
        }

        private static string TupleExtensionsStackEnumerator(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex h, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            // Returns null and signals b = 3; nothing else changes.
            b = 3;
            return default;
        }

        private static bool getTwoDigitYearMaxFinally(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> h, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Moves the enumerator n forward. Another item gives 597 - 27 = 570, the loop body;
            // the end gives 597.
            a = (n.MoveNext() ? 1 : 0) * -27 + 597;
            return default;
        }
        
        private static void DecoderExceptionFallbackSponsorInfo(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent h)
        {
            // Stores d on the component and then calls getParamNameEventRegistrationTokenList,
            // which gives back a string in f.
            h.MessageEndgetInitializationFlags = d;
            f = h.getParamNameEventRegistrationTokenList();
            // An exact ordinal match with getProviderTypeParamNames gives 644. Any difference,
            // including a change in case only, gives 645.
            a = ((string.Equals(f, h.getProviderTypeParamNames, System.StringComparison.Ordinal) ? 0 : 1) * 1 + 644);
        }
        
        private static CodeIDEPythonComponent.PyRuntimeInfo getIsEmptygetParamNames(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string h, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref string p, ref System.Exception q, ref string r, string s, bool t)
        {
            // Replaces the record's DLL path with the value found in o. The flag t then picks 521
            // when true and 520 when false.
            m.PythonDllPath = o;
            a = (t ? 1 : 0) * 1 + 520;
            return default;
        }

        private static string TimerQueuePoprefpopipop(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex h, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            // Keeps o as the result in n, sets b = 5 and puts the step number 447 in c.
            n = o;
            b = 5;
            c = 447;
            return default;
        }

        private static string InvalidOperationExceptionBindToMoniker(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string h, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            // While n < m.Length, a = 418 - 21 = 397, which handles entry n; after the last entry
            // a = 418.
            a = (n < m.Length ? 1 : 0) * -21 + 418;
            return default;
        }
        
        private static System.Collections.Generic.List<string> WrapIUnknownWithComObjectAppendAllText(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Collections.Generic.IEnumerator<string> h, ref string i, ref string j, string k)
        {
            // Starts an empty result list in e, so the caller gets a list, not null, when nothing
            // is found.
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            e = list;
            // Windows gives 449 and any other OS gives 8 + 449 = 457, so each platform searches in
            // its own way.
            a = (System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows) ? 0 : 1) * 8 + 449;
            return default;
        }

        private static void ResizeLUNARETOKOR(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref Python.Runtime.PyObject m, ref System.Exception n, CodeIDEPythonComponent o)
        {
            // Jumps to step 652 without reading any arguments.
            a = 652;
        }

        private static string getIsSingleByteDangerousAddRef(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string h, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            // Returns null, sets b = 4 and puts the step number 423 in c.
            b = 4;
            c = 423;
            return default;
        }

        private static bool GetRequiredCustomModifiersVectorToCollectionAdapter(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> h, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Reads the file at e in full. Then it creates a case-sensitive (ordinal) set in h to
            // gather distinct strings.
            string text = System.IO.File.ReadAllText(e);
            f = text;
            System.Collections.Generic.HashSet<string> hashSet = new System.Collections.Generic.HashSet<string>(System.StringComparer.Ordinal);
            h = hashSet;
            Python.Runtime.Py.GILState gilState = Python.Runtime.Py.GIL();
            i = gilState;
            a = 564;
            return default;
        }
    }
}

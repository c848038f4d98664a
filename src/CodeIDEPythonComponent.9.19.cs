/*
 * Static step methods of the component, each doing one small piece of work and then reporting an
 * outcome by writing a number into a, or by setting b (to 0, 1, 2 or 4) and in some cases c. Most
 * steps touch Python.NET or Grasshopper state: the Python home and runtime info, GIL state values,
 * Python tuples, the host process and its modules, and the component's own fields. Every local is
 * passed by reference, so a value one step writes, such as aq, aw, e or j, is what a later step
 * reads when handed the same variables. Branches become numbers by arithmetic, usually a 0 or 1
 * flag times a scale plus a base. The declared return value is mostly default or a value passed
 * in.
 */
using System;
using System.Diagnostics;
using GH_IO.Serialization;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Runs one dynamic invocation on p, then reports through a whether a second holder on
        /// Tagsencoding has been created. The returned list is always default, so the outcome
        /// travels only through the by-ref values.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> IsClassIsDiscretionaryAclCanonical(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The Target delegate receives its own holder as the first argument and p as the
            // second. Whatever it returns is kept in aq for a later step.
            object result = Tagsencoding.MoveNextRunnerSecurityException.Target.Invoke(Tagsencoding.MoveNextRunnerSecurityException, p);
            aq = result;

            int branchResult;
            // A null holder yields 0 here, so a becomes 0 * 1 + 110 = 110. A created holder yields
            // 111.
            if (Tagsencoding.getFeedbackSizeWriteAllBytes == null)
            {
                branchResult = 0;
            }
            else
            {
                branchResult = 1;
            }

            int stateOffset = branchResult * 1 + 110;
            a = stateOffset;
            return default;
        }

        /// <summary>
        /// Maps the exit state of process e onto a: a running process gives 300 and an exited one
        /// gives 301. e is read without a null check here.
        /// </summary>
        private static void getTargetSiteIManifestParseErrorCallback(ref int a, ref int b, ref int c, System.Exception d, System.Diagnostics.Process e)
        {
            int stateOffset = (e.HasExited ? 1 : 0) * 1 + 300;
            a = stateOffset;
        }

        /// <summary>
        /// Turns the static pythonReadyThisSolve flag into a: true gives 225 and false gives 224.
        /// None of the other by-ref values are touched.
        /// </summary>
        private static void ZeroFreeCoTaskMemUnicodegetMonitoringTotalProcessorTime(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> f, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            int stateOffset = (pythonReadyThisSolve ? 1 : 0) * 1 + 224;
            a = stateOffset;
        }

        /// <summary>
        /// Copies the Python home from the shared pyRuntimeInfo into the engine, then reports
        /// whether a sys.path value is present.
        /// </summary>
        private static void LineSeparatorBuiltinPowerUsersSid(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.setParamTypesParamsArray d, ref object e, CodeIDEPythonComponent f)
        {
            Python.Runtime.PythonEngine.PythonHome = pyRuntimeInfo.PythonHome;
            // An empty or null SysPath gives 1 * 1 + 549 = 550. Any non-empty value gives 549.
            int stateOffset = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 549;
            a = stateOffset;
        }

        /// <summary>
        /// Only tests g: a null or empty string gives a = 624, and anything else gives 623. The
        /// return value is default.
        /// </summary>
        private static string JULIANNativeStackRegister(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            int stateOffset = (string.IsNullOrEmpty(g) ? 1 : 0) * 1 + 623;
            a = stateOffset;
            return default;
        }

        /// <summary>
        /// Wraps runtime info i into a new setParamTypesParamsArray with a null second argument,
        /// returns it and sets b to 0. The other runtime-info slots, g and j, are not consulted.
        /// </summary>
        private static CodeIDEPythonComponent.setParamTypesParamsArray SecurityExceptionEnumEvents(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.AllLocalFilesProgIdRedirectionEntryFieldId d, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent.setKeyPasswordByteCapacity l, CodeIDEPythonComponent m)
        {
            var branchObjC = new CodeIDEPythonComponent.setParamTypesParamsArray(i, null);
            CodeIDEPythonComponent.setParamTypesParamsArray resultObj = branchObjC;
            b = 0;
            return resultObj;
        }

        /// <summary>
        /// Sets a to the fixed value 283 with no condition. The enumerator e and the item f are
        /// left as they are.
        /// </summary>
        private static void AssemblyEvidenceDefaultThreadCurrentUICulture(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            a = 283;
        }

        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> LengthGetDeploymentProperty(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            ((Grasshopper.Kernel.GH_InstanceDescription)bd).Description = bd.WasUsedCallvirt;
            // The Description assignment above goes through the GH_InstanceDescription cast, so
            // the text from WasUsedCallvirt becomes the component's description before a is set.
            a = 202;
            return default;
        }

        /// <summary>
        /// Starts a fresh list in e and looks up the path of the running executable, then reports
        /// through a whether one was found.
        /// </summary>
        private static string ArgumentOutOfRangeExceptionConstructor(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            System.Collections.Generic.List<string> line = new System.Collections.Generic.List<string>();
            e = line;

            // MainModule can be null, so the ?. operator leaves processPath null instead of
            // throwing. That null is treated like an empty path below.
            System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
            ProcessModule mainModule = currentProcess.MainModule;
            string processPath = mainModule?.FileName;
            f = processPath;

            // The flag is scaled by 7 here: an empty or missing path gives 1 * 7 + 620 = 627, and
            // a found path gives 620.
            int stateOffset = (string.IsNullOrEmpty(f) ? 1 : 0) * 7 + 620;
            a = stateOffset;
            return default;
        }

        /// <summary>
        /// Returns the PyObject already held in d and sets b to 0. Module e and name f are not
        /// read.
        /// </summary>
        private static Python.Runtime.PyObject NormalExtensionOrAttribute(ref int a, ref int b, ref int c, ref Python.Runtime.PyObject d, Python.Runtime.PyModule e, string f)
        {
            Python.Runtime.PyObject rvalue = d;
            b = 0;
            return rvalue;
        }

        /// <summary>
        /// Reports whether k holds a GIL state: a non-null k gives 197 and a null k gives 198.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> OutputBlockSizegetIsParamDef(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int branchResult;
            if (k != null)
            {
                branchResult = 0;
            }
            else
            {
                branchResult = 1;
            }

            int stateOffset = branchResult * 1 + 197;
            a = stateOffset;
            return default;
        }

        /// <summary>
        /// Restores the deserialised file content first and the dependencies second, then raises
        /// NativeStackRegisterRuntimeHelpers and sets b to 0. The flag is set only after both
        /// restore calls return, so an exception in either one leaves it unchanged.
        /// </summary>
        private static void getIsFullTypeNameSetExplicitgetAllFiles(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            e.RestoreDeserialisedFileContent();
            e.RestoreDependencies();
            e.NativeStackRegisterRuntimeHelpers = true;
            b = 0;
        }

        /// <summary>
        /// Hands back the list already held in e unchanged and sets b to 0.
        /// </summary>
        private static System.Collections.Generic.List<string> getSignatureAlgorithmCharTypeInfo(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            System.Collections.Generic.List<string> rvalue = e;
            b = 0;
            return rvalue;
        }

        /// <summary>
        /// Only sets b to 0. None of the other values are changed.
        /// </summary>
        private static void TypeLibExporterFlagsNumPad(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref System.Exception i, CodeIDEPythonComponent j)
        {
            b = 0;
        }

        /// <summary>
        /// Reports whether list g has any entries, using inverted arithmetic instead of a branch.
        /// </summary>
        private static void AceTypesetFeedbackSize(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> f, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            // With entries, (1 - 1) * -1 = 0, so a = 263. With an empty list, (0 - 1) * -1 = 1, so
            // a = 264. g must not be null, since Count is read directly.
            int stateOffset = ((g.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 263;
            a = stateOffset;
        }

        /// <summary>
        /// Reads the item at index af of Python tuple ad into ag and sets a to 255. af must be a
        /// valid index of ad.
        /// </summary>
        private static void getCountersignaturegetEncoding(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> f, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            Python.Runtime.PyObject branchResult = ad[af];
            ag = branchResult;
            a = 255;
        }

        /// <summary>
        /// Returns the task held in g and sets b to 0. The task is not awaited here.
        /// </summary>
        private static System.Threading.Tasks.Task setSaveFailContinueFilter(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i)
        {
            System.Threading.Tasks.Task rvalue = g;
            b = 0;
            return rvalue;
        }

        /// <summary>
        /// Reads the file name of the process module that enumerator i currently points at, then
        /// reports through a whether there was one.
        /// </summary>
        private static string ISectionWithReferenceIdentityKeyPercentPositivePattern(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            // Current is cast to ProcessModule, so an element of any other type makes this throw
            // an InvalidCastException.
            string branchObj = ((System.Diagnostics.ProcessModule)i.Current).FileName;
            j = branchObj;

            // Scale 2: a null or empty FileName gives 1 * 2 + 604 = 606, and a non-empty one gives
            // 604.
            int stateOffset = (string.IsNullOrEmpty(j) ? 1 : 0) * 2 + 604;
            a = stateOffset;
            return default;
        }

        /// <summary>
        /// Tests whether the component's ActorGetNamedDataSlot has been filled in, which
        /// ConvIMaskGenerationMethod does.
        /// </summary>
        private static void PassesActivityFilterSymAddressKind(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.setParamTypesParamsArray d, ref object e, CodeIDEPythonComponent f)
        {
            int branchResult;
            if (f.ActorGetNamedDataSlot == null)
            {
                branchResult = 1;
            }
            else
            {
                branchResult = 0;
            }

            // An unset slot gives 1 * 2 + 553 = 555, and a set slot gives 553.
            int stateOffset = branchResult * 2 + 553;
            a = stateOffset;
        }

        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void AddRuleBinary(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref Python.Runtime.PyModule k, ref Rhino.RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref Python.Runtime.PyObject n, ref System.Exception o, CodeIDEPythonComponent p)
        {
            b = 0;
        }

        /// <summary>
        /// Reports through a whether the GIL state i is present, and always returns false.
        /// </summary>
        private static bool PrivateResourceManagerGetSatelliteAssemblySucceeded(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            int branchResult;
            if (i == null)
            {
                branchResult = 1;
            }
            else
            {
                branchResult = 0;
            }

            // A null i gives 356, and a non-null i gives 355.
            int aStateOffset = branchResult * 1 + 355;
            a = aStateOffset;
            bool branchJoinValue = default;
            return branchJoinValue;
        }

        /// <summary>
        /// Reports whether runtime entry d has its ForegroundYellowSoapAnyUri value, and returns
        /// null instead of a setParamTypesParamsArray.
        /// </summary>
        private static CodeIDEPythonComponent.setParamTypesParamsArray StoreAssemblyEnumerationcbSizeVft(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.AllLocalFilesProgIdRedirectionEntryFieldId d, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent.setKeyPasswordByteCapacity l, CodeIDEPythonComponent m)
        {
            int branchResult;
            if (d.ForegroundYellowSoapAnyUri == null)
            {
                branchResult = 0;
            }
            else
            {
                branchResult = 1;
            }

            // Null gives 0 * 1 + 569 = 569 and non-null gives 570. The mapping runs the other way
            // from PassesActivityFilterSymAddressKind, where null gives the higher number.
            int globalStateOffset = branchResult * 1 + 569;
            a = globalStateOffset;

            CodeIDEPythonComponent.setParamTypesParamsArray rvalue = null;
            return rvalue;
        }

        /// <summary>
        /// Sets b to 1 and returns false, leaving a and c as they were.
        /// </summary>
        private static bool BinaryCrossAppDomainStringgetUniversalSortableDateTimePattern(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            b = 1;
            bool rvalue = default;
            return rvalue;
        }

        /// <summary>
        /// Sets b to 1 and returns false. The reader t, the byte array f and the other restore
        /// values are not read here.
        /// </summary>
        private static bool MngdNativeArrayMarshalergetWriterSeqNum(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.setKeyPasswordByteCapacity g, ref System.Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            b = 1;
            bool rvalue = default;
            return rvalue;
        }

        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void OaepAsyncWorkItem(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            b = 0;
        }

        /// <summary>
        /// Returns the list held in g and sets b to 0. Set i and array j are not consulted.
        /// </summary>
        private static System.Collections.Generic.List<string> ChangeIdDependentOSData(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> i, ref string[] j, ref int k, ref string l, ref System.Collections.Generic.List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            System.Collections.Generic.List<string> branchResult = g;
            b = 0;
            return branchResult;
        }

        /// <summary>
        /// Reports whether the component's DateTimeKindSetHandleAsInvalid is set, and always
        /// returns false.
        /// </summary>
        private static bool GREGORIANXLITFRENCHOwnClipboard(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l)
        {
            int branchResult;
            if (j.DateTimeKindSetHandleAsInvalid == null)
            {
                branchResult = 1;
            }
            else
            {
                branchResult = 0;
            }

            // Null gives 1 * 2 + 419 = 421, and non-null gives 419.
            int aStateOffset = branchResult * 2 + 419;
            a = aStateOffset;
            bool branchJoinValue = default;
            return branchJoinValue;
        }

        /// <summary>
        /// Checks the directory path in m on disk. Directory.Exists returns false rather than
        /// throwing for a null, empty or invalid path, so a missing folder and a bad path both give
        /// 698, and an existing folder gives 699.
        /// </summary>
        private static System.Collections.Generic.List<string> RequiredContractOpenOrCreate(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            int sz = (System.IO.Directory.Exists(m) ? 1 : 0) * 1 + 698;
            a = sz;

            System.Collections.Generic.List<string> bodySZ = default;
            return bodySZ;
        }

        /// <summary>
        /// Only sets b to 4.
        /// </summary>
        private static void CausalityTracerReleaseAllResources(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> f, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            b = 4;
        }

        /// <summary>
        /// Advances the unsigned counter f and compares it with the limit e.
        /// </summary>
        private static string IEnumVARIANTDynamicILInfo(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            // The increment runs before the test. With e = 3 and f = 1, the counter becomes 2,
            // which is below 3, so a = 1 * -11 + 596 = 585. On the next call f becomes 3 and a
            // becomes 596.
            f++;
            int branchResult;
            if (f >= e)
            {
                branchResult = 0;
            }
            else
            {
                branchResult = 1;
            }

            int aa = branchResult * -11 + 596;
            a = aa;

            string bb = default;
            return bb;
        }

        /// <summary>
        /// Sets b to 4 and c to 357, leaves a alone and returns false.
        /// </summary>
        private static bool setRenewalTimeCrossAppDomain(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            b = 4;
            c = 357;
            bool y = default;
            return y;
        }

        /// <summary>
        /// Runs the DelegateEntryWrapper delegate on av and keeps the result in aw, then reports
        /// whether the UnsafeQueueUserWorkItemGetObjectForNativeVariant holder exists.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> OptimizedPropertyBuilder(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f0, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n0, ref System.Collections.IEnumerator o0, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s0, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z0, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // As with the other Tagsencoding calls, the holder is passed to its own Target as the
            // first argument.
            object thisBlockObj = Tagsencoding.DelegateEntryWrapper.Target.Invoke(Tagsencoding.DelegateEntryWrapper, av);
            aw = thisBlockObj;

            int stateSz;
            if (Tagsencoding.UnsafeQueueUserWorkItemGetObjectForNativeVariant == null)
            {
                stateSz = 0;
            }
            else
            {
                stateSz = 1;
            }

            // A null holder gives 160 and a created one gives 161. The returned list is default.
            int a_plus_sz = stateSz * 1 + 160;
            a = a_plus_sz;

            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> __bodysz = default;
            return __bodysz;
        }

        /// <summary>
        /// Returns false and sets b to 0. The match e, the version f and the text g are not
        /// examined.
        /// </summary>
        private static bool ThreadTransferSendObjAddSentinel(ref int a, ref int b, ref int c, ref object d, ref System.Text.RegularExpressions.Match e, ref System.Version f, string g)
        {
            bool flag = false;
            b = 0;
            return flag;
        }

        /// <summary>
        /// Sets b to 4 and c to 81, and returns a default list.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> OffsetToStringDataSetAudit(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 4;
            c = 81;
            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> ab0 = default;
            return ab0;
        }

        /// <summary>
        /// Guards process e against null. A process that is present gives 299, and a null one gives
        /// 1 * 2 + 299 = 301, the same number getTargetSiteIManifestParseErrorCallback yields for
        /// an exited process.
        /// </summary>
        private static void IVectorViewToIReadOnlyListAdapterUIntPtrType(ref int a, ref int b, ref int c, System.Exception d, System.Diagnostics.Process e)
        {
            int branchResult;
            if (e != null)
            {
                branchResult = 0;
            }
            else
            {
                branchResult = 1;
            }

            int aOffset = branchResult * 2 + 299;
            a = aOffset;
        }

        /// <summary>
        /// Sets a to 293 with no condition.
        /// </summary>
        private static void LockRegionResolve(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref object k, ref object l, Python.Runtime.PyObject m, Grasshopper.Kernel.IGH_DataAccess n, int o)
        {
            a = 293;
        }

        /// <summary>
        /// Sets b to 2 and returns false. The bounding boxes j and m are left untouched.
        /// </summary>
        private static bool internalOptionsForReplicasAdjustDefault(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
        {
            b = 2;
            bool o = default;
            return o;
        }

        /// <summary>
        /// Sets b to 4 and c to 615, and returns null.
        /// </summary>
        private static string StructuralEqualityComparerremoveReflectionOnlyNamespaceResolve(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            b = 4;
            c = 615;
            string n = default;
            return n;
        }

        /// <summary>
        /// Builds a new setKeyPasswordByteCapacity from the version and executable path of runtime
        /// info f, stores it in the component's ActorGetNamedDataSlot, then sets b to 0.
        /// </summary>
        private static void ConvIMaskGenerationMethod(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e, CodeIDEPythonComponent.PyRuntimeInfo f)
        {
            var branch00 = e;
            var branch01 = new CodeIDEPythonComponent.setKeyPasswordByteCapacity();
            var branch02 = branch01;

            var branch04 = f.PythonVersion;

            // d keeps the zero-length char array used for the replacement, so after a null version
            // it holds that array rather than its earlier value. The same happens for a null
            // PythonExe below.
            object branch05;
            if (branch04 == null)
            {
                Char[] chars = new Char[0];
                branch05 = chars;
                d = branch05;
                branch04 = new String(chars);
            }

            branch02.PythonVersion = branch04;                 // empty string if it was null

            var branch06 = branch01;
            var branch09 = f.PythonExe;

            object branch10;
            if (branch09 == null)
            {
                Char[] chars = new Char[0];
                branch10 = chars;
                d = branch10;
                branch09 = new String(chars);
            }

            branch06.PythonExe = branch09;                    // empty string if it was null

            // The object is stored on the component only after both fields are filled. That slot
            // is what PassesActivityFilterSymAddressKind tests against null.
            branch00.ActorGetNamedDataSlot = branch01;
            b = 0;
        }

        /// <summary>
        /// Checks whether enumerator u also implements IDisposable, and keeps the cast result in y.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> SurrogateForCyclicalReferenceGetCustomProperty(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The as-cast yields null instead of throwing when u lacks IDisposable. In that case y
            // is null and a becomes 1 * 1 + 142 = 143, while a disposable u gives 142.
            System.IDisposable thisObj = u as System.IDisposable;
            y = thisObj;

            int bodyOffsetPos;
            if (y == null)
            {
                bodyOffsetPos = 1;
            }
            else
            {
                bodyOffsetPos = 0;
            }

            int aPos = bodyOffsetPos * 1 + 142;
            a = aPos;

            System.Collections.Generic.List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> mytuple = default;
            return mytuple;
        }
    }
}

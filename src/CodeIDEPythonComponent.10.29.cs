/*
 * Static helpers for the Python editor component, each performing one small step on arguments
 * passed by reference and reporting the outcome as an integer code in a_in, or as a pair of codes
 * in b_in and c_in; every return value is default. Branching steps fold a test into a_in as (test
 * ? 1 : 0) * k + base, giving one of two fixed numbers. The steps cover the Python engine, the
 * interpreter lock, file checks, syncing input parameters with a descriptor list, enumerator
 * stepping and disposal, and dynamic null tests through two call sites cached on
 * DoFixupsPrimarySid. Some steps pair up: a lock or Process acquired in one is released in
 * another.
 */
namespace GhostWriter
{
    /// <summary>
    /// The component class for constructing the Python code editor.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Takes the monitor on e_in and records whether the Python engine is initialized. Of its
        /// arguments only a_in, e_in and f_in are touched, and the Task result is always default.
        /// </summary>
        private static System.Threading.Tasks.Task setIterationCountactionIndex(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref object e_in, ref bool f_in, ref System.Threading.Tasks.Task g_in, CodeIDEPythonComponent i_in)
        {
            // The ref overload sets f_in to true only once the lock is held, so the matching
            // release can test it even if an exception interrupts the call; f_in must be false on
            // entry or Monitor.Enter throws ArgumentException.
            System.Threading.Monitor.Enter(e_in, ref f_in);
            // An initialized engine gives 0 * 2 + 490 = 490; an uninitialized one gives 1 * 2 +
            // 490 = 492.
            a_in = (Python.Runtime.PythonEngine.IsInitialized ? 0 : 1) * 2 + 490;
            return default;
        }

        /// <summary>
        /// Tests whether the path in j_in names an existing file; of the many path arguments only
        /// j_in is read here.
        /// </summary>
        private static void getFormCapsLockOn(ref int a_in, ref int b_in, ref int c_in, ref object d_in, ref string e_in, ref string f_in, ref string g_in, ref string i_in, ref string j_in, ref string k_in, ref string l_in, ref string m_in, ref string n_in, ref string o_in, ref string p_in, ref string q_in, ref string r_in, ref string s_in, ref string t_in, ref string u_in, ref string v_in, ref string w_in, string x, string y, CodeIDEPythonComponent z_in)
        {
            // File.Exists returns false for null, empty or inaccessible paths rather than
            // throwing, so a missing path yields 26 and an existing file 27.
            a_in = (System.IO.File.Exists(j_in) ? 1 : 0) * 1 + 26;
        }

        /// <summary>
        /// Disposes the object held in y_in and reports code 6 in b_in.
        /// </summary>
        private static System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> getActivationArgumentsCreateProxy(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e_in, ref string f_in, ref string[] g_in, ref object i_in, ref string j_in, ref Python.Runtime.Py.GILState k_in, ref object l_in, ref object m_in, ref object n_in, ref System.Collections.IEnumerator o_in, ref object p_in, ref object q_in, ref string r_in, ref System.Collections.Generic.Dictionary<string, (string display, string replacement)> s_in, ref System.Text.RegularExpressions.Regex t_in, ref System.Collections.IEnumerator u_in, ref string v_in, ref string w_in, ref string x_in, ref System.IDisposable y_in, ref System.Collections.Generic.Dictionary<string, (string display, string replacement)> z_in, ref bool aa_in, ref string[] ab_in, ref int ac_in, ref string ad_in, ref System.Text.RegularExpressions.Match ae_in, ref int af_in, ref int ag_in, ref int ah_in, ref int ai_in, ref object aj_in, ref string ak_in, ref string al_in, ref bool am_in, ref string an_in, ref string ao_in, ref System.Collections.Generic.List<string> ap_in, ref object aq_in, ref object ar_in, ref object as_in, ref object at_in, ref System.Collections.Generic.List<string> au_in, ref object av_in, ref object aw_in, ref System.Collections.IEnumerator ax_in, ref object ay_in, ref int az_in, ref string ba_in, ref bool bb_in, ref string bc_in, CodeIDEPythonComponent bd_in)
        {
            // y_in must be non-null here, since calling Dispose through a null reference throws
            // NullReferenceException.
            y_in.Dispose();
            b_in = 6;
            return default;
        }

        /// <summary>
        /// Checks that the Python DLL path recorded in the runtime info points to an existing file.
        /// </summary>
        private static bool SetOutEncodingCharBuffer(ref int a_in, ref int b_in, ref int c_in, ref object d_in, ref System.Version e_in, ref System.Version f_in, ref string g_in, CodeIDEPythonComponent.PyRuntimeInfo i_in)
        {
            // An existing DLL yields 1 * 1 + 739 = 740; a missing, null or empty path yields 739.
            a_in = (System.IO.File.Exists(i_in.PythonDllPath) ? 1 : 0) * 1 + 739;
            return default;
        }

        /// <summary>
        /// Copies o_in into n_in and reports codes 5 and 648; setApplyToMembersSetComObjectData
        /// does the same from m_in, so the two differ only in which string becomes n_in.
        /// </summary>
        private static string ArgsSYSWIN(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref System.Diagnostics.Process e_in, ref object f_in, ref System.Text.RegularExpressions.Regex g_in, ref System.Collections.IEnumerator i_in, ref string j_in, ref string k_in, ref string l_in, ref string m_in, ref string n_in, ref string o_in, ref System.IDisposable p_in)
        {
            n_in = o_in;
            b_in = 5;
            c_in = 648;
            return default;
        }

        /// <summary>
        /// Sets the flag aa_in and reports step 85; nothing else in the long argument list is read
        /// or written.
        /// </summary>
        private static System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> RTLOSVERSIONINFOEXTemplates(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e_in, ref string f_in, ref string[] g_in, ref object i_in, ref string j_in, ref Python.Runtime.Py.GILState k_in, ref object l_in, ref object m_in, ref object n_in, ref System.Collections.IEnumerator o_in, ref object p_in, ref object q_in, ref string r_in, ref System.Collections.Generic.Dictionary<string, (string display, string replacement)> s_in, ref System.Text.RegularExpressions.Regex t_in, ref System.Collections.IEnumerator u_in, ref string v_in, ref string w_in, ref string x_in, ref System.IDisposable y_in, ref System.Collections.Generic.Dictionary<string, (string display, string replacement)> z_in, ref bool aa_in, ref string[] ab_in, ref int ac_in, ref string ad_in, ref System.Text.RegularExpressions.Match ae_in, ref int af_in, ref int ag_in, ref int ah_in, ref int ai_in, ref object aj_in, ref string ak_in, ref string al_in, ref bool am_in, ref string an_in, ref string ao_in, ref System.Collections.Generic.List<string> ap_in, ref object aq_in, ref object ar_in, ref object as_in, ref object at_in, ref System.Collections.Generic.List<string> au_in, ref object av_in, ref object aw_in, ref System.Collections.IEnumerator ax_in, ref object ay_in, ref int az_in, ref string ba_in, ref bool bb_in, ref string bc_in, CodeIDEPythonComponent bd_in)
        {
            aa_in = true;
            a_in = 85;
            return default;
        }

        /// <summary>
        /// Disposes the string enumerator in j_in and reports code 3 in b_in;
        /// PolicyManagergetSourceException takes the same argument list but reports 4 and 686
        /// instead.
        /// </summary>
        private static System.Collections.Generic.List<string> CreateSecurityElementIsRightToLeft(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref System.Collections.Generic.List<string> e_in, ref bool f_in, ref string g_in, ref object i_in, ref System.Collections.Generic.IEnumerator<string> j_in, ref string k_in, ref string l_in, ref string m_in)
        {
            // j_in must be non-null, since Dispose on a null reference throws.
            j_in.Dispose();
            b_in = 3;
            return default;
        }

        /// <summary>
        /// Evaluates, with C# dynamic semantics, whether aw_in equals null, and turns the answer
        /// into a step number in a_in.
        /// </summary>
        private static System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> IsByRefgetApplicationId(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e_in, ref string f_in, ref string[] g_in, ref object i_in, ref string j_in, ref Python.Runtime.Py.GILState k_in, ref object l_in, ref object m_in, ref object n_in, ref System.Collections.IEnumerator o_in, ref object p_in, ref object q_in, ref string r_in, ref System.Collections.Generic.Dictionary<string, (string display, string replacement)> s_in, ref System.Text.RegularExpressions.Regex t_in, ref System.Collections.IEnumerator u_in, ref string v_in, ref string w_in, ref string x_in, ref System.IDisposable y_in, ref System.Collections.Generic.Dictionary<string, (string display, string replacement)> z_in, ref bool aa_in, ref string[] ab_in, ref int ac_in, ref string ad_in, ref System.Text.RegularExpressions.Match ae_in, ref int af_in, ref int ag_in, ref int ah_in, ref int ai_in, ref object aj_in, ref string ak_in, ref string al_in, ref bool am_in, ref string an_in, ref string ao_in, ref System.Collections.Generic.List<string> ap_in, ref object aq_in, ref object ar_in, ref object as_in, ref object at_in, ref System.Collections.Generic.List<string> au_in, ref object av_in, ref object aw_in, ref System.Collections.IEnumerator ax_in, ref object ay_in, ref int az_in, ref string ba_in, ref bool bb_in, ref string bc_in, CodeIDEPythonComponent bd_in)
        {
            // The IsTrue call site is rebuilt on every call, replacing any earlier one;
            // SafeAccessTokenHandleUseDefaultKeyContainer reads this field without creating it, so
            // it depends on this step having run first.
            DoFixupsPrimarySid.DeferredDisposableLifetimeUseExisting = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, bool>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.UnaryOperation(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, System.Linq.Expressions.ExpressionType.IsTrue, typeof(CodeIDEPythonComponent), new[]
            {
                Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null)
            }));
            // Target and site are read once into locals so the outer invocation below uses the
            // same delegate and site pair.
            var isTrueTarget = DoFixupsPrimarySid.DeferredDisposableLifetimeUseExisting.Target;
            var isTrueSite = DoFixupsPrimarySid.DeferredDisposableLifetimeUseExisting;

            // Unlike the IsTrue site, the Equal site is created lazily and then reused; its second
            // argument is flagged Constant because it is the literal null.
            if (DoFixupsPrimarySid.GetComponentStringTableStringsEnvironmentPermissionAttribute == null)
                DoFixupsPrimarySid.GetComponentStringTableStringsEnvironmentPermissionAttribute = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, System.Linq.Expressions.ExpressionType.Equal, typeof(CodeIDEPythonComponent), new[]
                {
                    Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null),
                    Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.Constant, null)
                }));

            // The inner site computes aw_in == null as a dynamic object, and the outer site
            // converts that object to bool as an if-test would. True gives 1 * 18 + 160 = 178,
            // false gives 160.
            a_in = (isTrueTarget.Invoke(isTrueSite, DoFixupsPrimarySid.GetComponentStringTableStringsEnvironmentPermissionAttribute.Target.Invoke(DoFixupsPrimarySid.GetComponentStringTableStringsEnvironmentPermissionAttribute, aw_in, null)) ? 1 : 0) * 18 + 160;
            return default;
        }

        /// <summary>
        /// Removes the last input parameter of the component and reports whether more inputs than
        /// descriptors in d_in still remain.
        /// </summary>
        private static void TokenBasedSetEnumeratorGetOneYearLocalFromUtc(ref int a_in, ref int b_in, ref int c_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> d_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e_in, ref int f_in, ref int g_in, ref System.Type i_in, ref Grasshopper.Kernel.IGH_Param j_in, ref Grasshopper.Kernel.IGH_Param k_in, ref int l_in, ref int m_in, ref System.Type n_in, ref Grasshopper.Kernel.IGH_Param o_in, ref Grasshopper.Kernel.IGH_Param p_in, ref object q_in, CodeIDEPythonComponent r_in)
        {
            // Index Count - 1 picks the last input; with no inputs it is -1 and the indexer
            // throws, so this step needs at least one input to exist.
            r_in.Params.UnregisterInputParameter(r_in.Params.Input[(r_in.Params.Input.Count - 1)], true);
            // While Input.Count > d_in.Count the code is 1 * -2 + 201 = 199, otherwise 201.
            // Example: 5 inputs and 3 descriptors give 199 after the first removal (4 left) and
            // 201 after the second (3 left).
            a_in = ((r_in.Params.Input.Count > d_in.Count) ? 1 : 0) * -2 + 201;
        }

        /// <summary>
        /// Tests whether the non-generic enumerator i_in can be disposed, keeping the cast result
        /// in m_in.
        /// </summary>
        private static string getidReadBlock(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref System.Diagnostics.Process e_in, ref object f_in, ref System.Text.RegularExpressions.Regex g_in, ref System.Collections.IEnumerator i_in, ref string j_in, ref string k_in, ref string l_in, ref System.IDisposable m_in)
        {
            // The as-cast yields null both when i_in is null and when its type does not implement
            // IDisposable, instead of throwing.
            m_in = i_in as System.IDisposable;
            // A disposable enumerator yields 0 * 1 + 576 = 576, any other case 577.
            a_in = ((m_in != null) ? 0 : 1) * 1 + 576;
            return default;
        }

        /// <summary>
        /// Advances the string enumerator j_in and reports whether another item exists.
        /// </summary>
        private static bool StringToLongRegisterTrackingHandler(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref string e_in, ref object f_in, ref System.Collections.Generic.HashSet<string> g_in, ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey i_in, ref System.Collections.Generic.IEnumerator<string> j_in, ref string k_in, ref string l_in, ref bool m_in, CodeIDEPythonComponent n_in)
        {
            // MoveNext true gives 1 * -4 + 471 = 467; at the end of the sequence it gives 471,
            // after which Current is undefined.
            a_in = ((j_in.MoveNext() ? 1 : 0) * -4 + 471);
            return default;
        }

        /// <summary>
        /// Runs when the component is added to a Grasshopper document: stores the value from
        /// StrongNameHelpersSpinCount, lets the base component do its own handling, and reports 0
        /// in b_in.
        /// </summary>
        private static void OnNextDenyOnlyWindowsDeviceGroup(ref int a_in, ref int b_in, ref int c_in, CodeIDEPythonComponent d_in, Grasshopper.Kernel.GH_Document e_in)
        {
            // The field is assigned before the base AddedToDocument runs, so it already holds the
            // new value during the base handling.
            AclRevisiongetSystemDirectory = d_in.StrongNameHelpersSpinCount();
            ((CodeIDEBaseComponent)d_in).AddedToDocument(e_in);
            b_in = 0;
        }

        /// <summary>
        /// Reports whether the runtime info field pyRuntimeInfo has been filled; the dictionary
        /// result is always default.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, object> StindRValueList(ref int a_in, ref int b_in, ref int c_in, ref System.Collections.Generic.Dictionary<string, object> d_in, ref object e_in)
        {
            // A null field yields 0 * 1 + 4 = 4, a filled one 5.
            a_in = ((pyRuntimeInfo == null) ? 0 : 1) * 1 + 4;
            return default;
        }

        /// <summary>
        /// Reports code 3 in b_in without touching any other argument.
        /// </summary>
        private static string MonitoringSurvivedProcessMemorySizeM(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref System.Diagnostics.Process e_in, ref object f_in, ref System.Text.RegularExpressions.Regex g_in, ref System.Collections.IEnumerator i_in, ref string j_in, ref string k_in, ref string l_in, ref System.IDisposable m_in)
        {
            b_in = 3;

            return default;
        }

        /// <summary>
        /// For input slot z_in, records whether a value was supplied and whether the matching
        /// descriptor is optional.
        /// </summary>
        private static void IListWrapperJmp(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref object e_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> f_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> g_in, ref object[] i_in, ref int j_in, ref int k_in, ref object l_in, ref System.Type m_in, ref object n_in, ref System.Reflection.MethodInfo o_in, ref object[] p_in, ref System.Reflection.MethodInfo q_in, ref object r_in, ref System.Type s_in, ref object t_in, ref System.Reflection.MethodInfo u_in, ref object[] v_in, ref Python.Runtime.Py.GILState w_in, ref System.Collections.Generic.List<Python.Runtime.PyObject> x_in, ref Python.Runtime.PyDict y_in, ref int z_in, ref bool aa_in, ref Python.Runtime.PyTuple ab_in, ref Python.Runtime.PyObject ac_in, ref Python.Runtime.PyTuple ad_in, ref int ae_in, ref int af_in, ref Python.Runtime.PyObject ag_in, ref Python.Runtime.PythonException ah_in, ref System.Exception ai_in, CodeIDEPythonComponent aj_in, Grasshopper.Kernel.IGH_DataAccess ak_in)
        {
            // i_in and f_in are indexed by the same z_in, so they must be aligned and z_in must
            // lie within both.
            aa_in = i_in[z_in] != null;
            // Optional descriptors yield 1 * 1 + 267 = 268, required ones 267.
            a_in = ((f_in[z_in].IsOptional ? 1 : 0) * 1 + 267);

        }

        /// <summary>
        /// Resets the pair e_in and f_in, with e_in taking the value from
        /// SignatureHelperIsEqualDomainSid and f_in set to zero, then reports step 562.
        /// </summary>
        private static string XConstantsGetMembers(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref uint e_in, ref uint f_in, ref nint g_in, ref string i_in, ref string j_in, ref object k_in, ref string l_in)
        {
            e_in = SignatureHelperIsEqualDomainSid();
            f_in = 0U;
            a_in = 562;
            return default;
        }

        /// <summary>
        /// Reports codes 3 and 381 in b_in and c_in, leaving all other arguments unchanged.
        /// </summary>
        private static bool FromBaseStringEnumerableToIterableAdapter(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref string e_in, ref string f_in, ref System.Collections.Generic.HashSet<string> g_in, ref Python.Runtime.Py.GILState i_in, ref object j_in, ref object k_in, ref object l_in, ref object m_in, ref System.Collections.IEnumerator n_in, ref object o_in, ref System.Collections.IEnumerator p_in, ref object q_in, ref string r_in, ref System.IDisposable s_in, ref int t_in, ref string u_in, ref bool v_in, ref string w_in, CodeIDEPythonComponent x_in)
        {
            b_in = 3;
            c_in = 381;
            return default;
        }

        /// <summary>
        /// Gets a Process object for the running process into e_in and reports step 627.
        /// </summary>
        private static string CFBsetSharedState(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref System.Diagnostics.Process e_in, ref object f_in, ref System.Text.RegularExpressions.Regex g_in, ref System.Collections.IEnumerator i_in, ref string j_in, ref string k_in, ref string l_in, ref string m_in, ref string n_in, ref string o_in, ref System.IDisposable p_in)
        {
            // GetCurrentProcess returns a new Process component on each call, which holds
            // resources until disposed; getHijriAdjustmentEndChildren is the step that disposes
            // e_in.
            e_in = System.Diagnostics.Process.GetCurrentProcess();
            a_in = 627;
            return default;
        }

        /// <summary>
        /// Releases the Process held in e_in and reports code 3 in b_in.
        /// </summary>
        private static string getHijriAdjustmentEndChildren(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref System.Diagnostics.Process e_in, ref object f_in, ref System.Text.RegularExpressions.Regex g_in, ref System.Collections.IEnumerator i_in, ref string j_in, ref string k_in, ref string l_in, ref System.IDisposable m_in)
        {
            // e_in must be non-null here, so this follows the step that filled it.
            e_in.Dispose();
            b_in = 3;
            return default;
        }

        /// <summary>
        /// Releases the Python interpreter lock held in g_in and reports code 1 in b_in.
        /// </summary>
        private static void RSAEncryptionPaddingModeIConvertible(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref string e_in, ref string f_in, ref Python.Runtime.Py.GILState g_in, ref object i_in, ref object j_in, ref Rhino.RhinoDoc k_in, ref Grasshopper.Kernel.GH_Document l_in, ref Python.Runtime.PyObject m_in, ref System.Exception n_in, CodeIDEPythonComponent o_in)
        {
            // Disposing the GILState obtained from Py.GIL releases the lock; this must happen once
            // per acquisition and on the thread that acquired it, as
            // getResourceTypeIdStringDoubleToIntBits does.
            g_in.Dispose();
            b_in = 1;
        }

        /// <summary>
        /// Reports code 0 in b_in; the descriptor and component arguments are not read.
        /// </summary>
        private static void NumberDecimalSeparatorReadByte(ref int a_in, ref int b_in, ref int c_in, ref CodeIDEPythonComponent.opImplicitCreateServerChannelSinkChain d_in, ref object e_in, CodeIDEPythonComponent f_in)
        {
            b_in = 0;
        }

        /// <summary>
        /// Copies m_in into n_in and reports codes 5 and 648, matching ArgsSYSWIN except for the
        /// source string.
        /// </summary>
        private static string setApplyToMembersSetComObjectData(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref System.Diagnostics.Process e_in, ref object f_in, ref System.Text.RegularExpressions.Regex g_in, ref System.Collections.IEnumerator i_in, ref string j_in, ref string k_in, ref string l_in, ref string m_in, ref string n_in, ref string o_in, ref System.IDisposable p_in)
        {
            n_in = m_in;
            b_in = 5;
            c_in = 648;
            return default;
        }

        /// <summary>
        /// Marks Python as ready for the current solve and reports whether
        /// AssemblySuppliedIsBitProcess is still unset.
        /// </summary>
        private static void LeftCtrlPressedindex(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref System.Threading.Tasks.Task e_in, ref object f_in, ref System.Runtime.CompilerServices.TaskAwaiter g_in, ref Python.Runtime.Py.GILState i_in, ref System.Exception j_in, ref System.Exception k_in, ref string l_in, CodeIDEPythonComponent m_in)
        {
            // The flag is set before the test below, so it is true whichever code is chosen.
            pythonReadyThisSolve = true;
            // A null field yields 1 * 1 + 233 = 234, a set one 233.
            a_in = ((AssemblySuppliedIsBitProcess == null) ? 1 : 0) * 1 + 233;
        }

        /// <summary>
        /// Checks whether descriptor j_in of LimitSizeHeaderName is an output.
        /// </summary>
        private static void RegistrationConnectionTypegetDeploymentId(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref object e_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> f_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> g_in, ref object[] i_in, ref int j_in, ref int k_in, ref object l_in, ref System.Type m_in, ref object n_in, ref System.Reflection.MethodInfo o_in, ref object[] p_in, ref System.Reflection.MethodInfo q_in, ref object r_in, ref System.Type s_in, ref object t_in, ref System.Reflection.MethodInfo u_in, ref object[] v_in, ref Python.Runtime.Py.GILState w_in, ref System.Collections.Generic.List<Python.Runtime.PyObject> x_in, ref Python.Runtime.PyDict y_in, ref int z_in, ref bool aa_in, ref Python.Runtime.PyTuple ab_in, ref Python.Runtime.PyObject ac_in, ref Python.Runtime.PyTuple ad_in, ref int ae_in, ref int af_in, ref Python.Runtime.PyObject ag_in, ref Python.Runtime.PythonException ah_in, ref System.Exception ai_in, CodeIDEPythonComponent aj_in, Grasshopper.Kernel.IGH_DataAccess ak_in)
        {
            // Outputs yield 1 * 9 + 251 = 260 and other descriptors 251; j_in must be a valid
            // index into that list.
            a_in = ((aj_in.LimitSizeHeaderName[j_in].IsOutput ? 1 : 0) * 9 + 251);
        }

        /// <summary>
        /// Acquires the Python interpreter lock into g_in and reports step 430.
        /// </summary>
        private static void getResourceTypeIdStringDoubleToIntBits(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref string e_in, ref string f_in, ref Python.Runtime.Py.GILState g_in, ref object i_in, ref object j_in, ref Rhino.RhinoDoc k_in, ref Grasshopper.Kernel.GH_Document l_in, ref Python.Runtime.PyObject m_in, ref System.Exception n_in, CodeIDEPythonComponent o_in)
        {
            // Py.GIL blocks until the lock can be taken; the returned state must later be disposed
            // exactly once, as RSAEncryptionPaddingModeIConvertible does, or other threads stay
            // blocked waiting for the lock.
            g_in = Python.Runtime.Py.GIL();
            a_in = 430;
        }

        /// <summary>
        /// Reports code 3 in b_in and nothing else.
        /// </summary>
        private static void getIsAbstractBuiltinSystemOperatorsSid(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref object e_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> f_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> g_in, ref object[] i_in, ref int j_in, ref int k_in, ref object l_in, ref System.Type m_in, ref object n_in, ref System.Reflection.MethodInfo o_in, ref object[] p_in, ref System.Reflection.MethodInfo q_in, ref object r_in, ref System.Type s_in, ref object t_in, ref System.Reflection.MethodInfo u_in, ref object[] v_in, ref Python.Runtime.Py.GILState w_in, ref System.Collections.Generic.List<Python.Runtime.PyObject> x_in, ref Python.Runtime.PyDict y_in, ref int z_in, ref bool aa_in, ref Python.Runtime.PyTuple ab_in, ref Python.Runtime.PyObject ac_in, ref Python.Runtime.PyTuple ad_in, ref int ae_in, ref int af_in, ref Python.Runtime.PyObject ag_in, ref Python.Runtime.PythonException ah_in, ref System.Exception ai_in, CodeIDEPythonComponent aj_in, Grasshopper.Kernel.IGH_DataAccess ak_in)
        {
            b_in = 3;
        }

        /// <summary>
        /// Copies descriptor g_in of LimitSizeHeaderName onto input parameter f_in so that the
        /// visible input matches the descriptor; both indices must be in range.
        /// </summary>
        private static void getCurrentRegionpInt(ref int a_in, ref int b_in, ref int c_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> d_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e_in, ref int f_in, ref int g_in, ref System.Type i_in, ref Grasshopper.Kernel.IGH_Param j_in, ref Grasshopper.Kernel.IGH_Param k_in, ref int l_in, ref int m_in, ref System.Type n_in, ref Grasshopper.Kernel.IGH_Param o_in, ref Grasshopper.Kernel.IGH_Param p_in, ref object q_in, CodeIDEPythonComponent r_in)
        {
            ((Grasshopper.Kernel.IGH_InstanceDescription)r_in.Params.Input[f_in]).Name = r_in.LimitSizeHeaderName[g_in].Name;
            ((Grasshopper.Kernel.IGH_InstanceDescription)r_in.Params.Input[f_in]).NickName = r_in.LimitSizeHeaderName[g_in].Name;
            ((Grasshopper.Kernel.IGH_InstanceDescription)r_in.Params.Input[f_in]).Description = r_in.LimitSizeHeaderName[g_in].Description;
            // The descriptor's Name fills both Name and NickName above. Access and Optional
            // follow, so the parameter also takes the descriptor's access mode and whether it may
            // be left empty, then step 211 is reported.
            r_in.Params.Input[f_in].Access = r_in.LimitSizeHeaderName[g_in].Access;
            r_in.Params.Input[f_in].Optional = r_in.LimitSizeHeaderName[g_in].IsOptional;
            a_in = 211;
        }

        /// <summary>
        /// Reports codes 1 and 612 without reading any other argument.
        /// </summary>
        private static string TRACEPROVIDERINSTANCEINFOVisualizerTypeName(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref System.Collections.Generic.List<string> e_in, ref string f_in, ref string g_in, ref object i_in, ref string j_in, ref System.Collections.Generic.List<string>.Enumerator k_in, ref string l_in, ref string[] m_in, ref int n_in, ref string o_in, ref System.Collections.Generic.IEnumerator<string> p_in, ref string q_in, ref System.Collections.Generic.IEnumerator<string> r_in, ref string s_in, ref string t_in)
        {
            b_in = 1;
            c_in = 612;
            return default;
        }

        /// <summary>
        /// Performs the same dynamic null test on aw_in as IsByRefgetApplicationId, but reuses the
        /// cached IsTrue site instead of creating it.
        /// </summary>
        private static System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> SafeAccessTokenHandleUseDefaultKeyContainer(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e_in, ref string f_in, ref string[] g_in, ref object i_in, ref string j_in, ref Python.Runtime.Py.GILState k_in, ref object l_in, ref object m_in, ref object n_in, ref System.Collections.IEnumerator o_in, ref object p_in, ref object q_in, ref string r_in, ref System.Collections.Generic.Dictionary<string, (string display, string replacement)> s_in, ref System.Text.RegularExpressions.Regex t_in, ref System.Collections.IEnumerator u_in, ref string v_in, ref string w_in, ref string x_in, ref System.IDisposable y_in, ref System.Collections.Generic.Dictionary<string, (string display, string replacement)> z_in, ref bool aa_in, ref string[] ab_in, ref int ac_in, ref string ad_in, ref System.Text.RegularExpressions.Match ae_in, ref int af_in, ref int ag_in, ref int ah_in, ref int ai_in, ref object aj_in, ref string ak_in, ref string al_in, ref bool am_in, ref string an_in, ref string ao_in, ref System.Collections.Generic.List<string> ap_in, ref object aq_in, ref object ar_in, ref object as_in, ref object at_in, ref System.Collections.Generic.List<string> au_in, ref object av_in, ref object aw_in, ref System.Collections.IEnumerator ax_in, ref object ay_in, ref int az_in, ref string ba_in, ref bool bb_in, ref string bc_in, CodeIDEPythonComponent bd_in)
        {
            // If no earlier step has created DeferredDisposableLifetimeUseExisting, this read
            // throws NullReferenceException.
            var isTrueTarget = DoFixupsPrimarySid.DeferredDisposableLifetimeUseExisting.Target;
            var isTrueSite = DoFixupsPrimarySid.DeferredDisposableLifetimeUseExisting;

            // The Equal site is lazily created here as well, so whichever of the two steps runs
            // first builds it and the other reuses it.
            if (DoFixupsPrimarySid.GetComponentStringTableStringsEnvironmentPermissionAttribute == null)
                DoFixupsPrimarySid.GetComponentStringTableStringsEnvironmentPermissionAttribute = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, System.Linq.Expressions.ExpressionType.Equal, typeof(CodeIDEPythonComponent), new[]
                {
                    Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null),
                    Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.Constant, null)
                }));

            // As in IsByRefgetApplicationId, aw_in equal to null gives 178 and anything else 160.
            a_in = (isTrueTarget.Invoke(isTrueSite, DoFixupsPrimarySid.GetComponentStringTableStringsEnvironmentPermissionAttribute.Target.Invoke(DoFixupsPrimarySid.GetComponentStringTableStringsEnvironmentPermissionAttribute, aw_in, null)) ? 1 : 0) * 18 + 160;
            return default;
        }

        /// <summary>
        /// Tests whether the path in g_in names an existing file; only g_in is read of the path
        /// arguments.
        /// </summary>
        private static void AssemblyReferenceDependentAssemblyCodebaseWaitCallback(ref int a_in, ref int b_in, ref int c_in, ref object d_in, ref string e_in, ref string f_in, ref string g_in, ref string i_in, ref string j_in, ref string k_in, ref string l_in, ref string m_in, ref string n_in, ref string o_in, ref string p_in, ref string q_in, ref string r_in, ref string s_in, ref string t_in, ref string u_in, ref string v_in, ref string w_in, string x, string y, CodeIDEPythonComponent z_in)
        {
            // An existing file yields 25, and a missing, null or empty path 24. getFormCapsLockOn
            // does the same for j_in with base 26, so the two results never overlap.
            a_in = (System.IO.File.Exists(g_in) ? 1 : 0) * 1 + 24;
        }

        /// <summary>
        /// Reports whether ResourceManagerStreamFoundmvalue on DoFixupsPrimarySid is set.
        /// </summary>
        private static System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> UCOMIEnumStringAsError(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e_in, ref string f_in, ref string[] g_in, ref object i_in, ref string j_in, ref Python.Runtime.Py.GILState k_in, ref object l_in, ref object m_in, ref object n_in, ref System.Collections.IEnumerator o_in, ref object p_in, ref object q_in, ref string r_in, ref System.Collections.Generic.Dictionary<string, (string display, string replacement)> s_in, ref System.Text.RegularExpressions.Regex t_in, ref System.Collections.IEnumerator u_in, ref string v_in, ref string w_in, ref string x_in, ref System.IDisposable y_in, ref System.Collections.Generic.Dictionary<string, (string display, string replacement)> z_in, ref bool aa_in, ref string[] ab_in, ref int ac_in, ref string ad_in, ref System.Text.RegularExpressions.Match ae_in, ref int af_in, ref int ag_in, ref int ah_in, ref int ai_in, ref object aj_in, ref string ak_in, ref string al_in, ref bool am_in, ref string an_in, ref string ao_in, ref System.Collections.Generic.List<string> ap_in, ref object aq_in, ref object ar_in, ref object as_in, ref object at_in, ref System.Collections.Generic.List<string> au_in, ref object av_in, ref object aw_in, ref System.Collections.IEnumerator ax_in, ref object ay_in, ref int az_in, ref string ba_in, ref bool bb_in, ref string bc_in, CodeIDEPythonComponent bd_in)
        {

            // extracted ends up 0 when the field is null and 1 otherwise.
            int extracted;
            if (DoFixupsPrimarySid.ResourceManagerStreamFoundmvalue == null) extracted = 0; else
            {
                extracted = 1;
            }
            // Multiplying by 1 leaves the value unchanged.
            extracted *= 1;

            // A null field gives 0 + 93 = 93, a set one 94.
            a_in = extracted + 93;
            return default;
        }

        /// <summary>
        /// Reports codes 4 and 686 in b_in and c_in, reading no other argument.
        /// </summary>
        private static System.Collections.Generic.List<string> PolicyManagergetSourceException(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref System.Collections.Generic.List<string> e_in, ref bool f_in, ref string g_in, ref object i_in, ref System.Collections.Generic.IEnumerator<string> j_in, ref string k_in, ref string l_in, ref string m_in)
        {
            b_in = 4;
            c_in = 686;
            return default;
        }

        /// <summary>
        /// Reports codes 4 and 300 in b_in and c_in, reading no other argument.
        /// </summary>
        private static void FalseDynamicSecurityMethodAttribute(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref object e_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> f_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> g_in, ref object[] i_in, ref int j_in, ref int k_in, ref object l_in, ref System.Type m_in, ref object n_in, ref System.Reflection.MethodInfo o_in, ref object[] p_in, ref System.Reflection.MethodInfo q_in, ref object r_in, ref System.Type s_in, ref object t_in, ref System.Reflection.MethodInfo u_in, ref object[] v_in, ref Python.Runtime.Py.GILState w_in, ref System.Collections.Generic.List<Python.Runtime.PyObject> x_in, ref Python.Runtime.PyDict y_in, ref int z_in, ref bool aa_in, ref Python.Runtime.PyTuple ab_in, ref Python.Runtime.PyObject ac_in, ref Python.Runtime.PyTuple ad_in, ref int ae_in, ref int af_in, ref Python.Runtime.PyObject ag_in, ref Python.Runtime.PythonException ah_in, ref System.Exception ai_in, CodeIDEPythonComponent aj_in, Grasshopper.Kernel.IGH_DataAccess ak_in)
        {
            b_in = 4;
            c_in = 300;
        }

        /// <summary>
        /// Advances the non-generic enumerator o_in and reports whether it produced an item.
        /// </summary>
        private static System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> GetObjectsForNativeVariantsRecent(ref int a_in, ref int b_in, ref int c_in, System.Exception d_in, ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> e_in, ref string f_in, ref string[] g_in, ref object i_in, ref string j_in, ref Python.Runtime.Py.GILState k_in, ref object l_in, ref object m_in, ref object n_in, ref System.Collections.IEnumerator o_in, ref object p_in, ref object q_in, ref string r_in, ref System.Collections.Generic.Dictionary<string, (string display, string replacement)> s_in, ref System.Text.RegularExpressions.Regex t_in, ref System.Collections.IEnumerator u_in, ref string v_in, ref string w_in, ref string x_in, ref System.IDisposable y_in, ref System.Collections.Generic.Dictionary<string, (string display, string replacement)> z_in, ref bool aa_in, ref string[] ab_in, ref int ac_in, ref string ad_in, ref System.Text.RegularExpressions.Match ae_in, ref int af_in, ref int ag_in, ref int ah_in, ref int ai_in, ref object aj_in, ref string ak_in, ref string al_in, ref bool am_in, ref string an_in, ref string ao_in, ref System.Collections.Generic.List<string> ap_in, ref object aq_in, ref object ar_in, ref object as_in, ref object at_in, ref System.Collections.Generic.List<string> au_in, ref object av_in, ref object aw_in, ref System.Collections.IEnumerator ax_in, ref object ay_in, ref int az_in, ref string ba_in, ref bool bb_in, ref string bc_in, CodeIDEPythonComponent bd_in)
        {
            // An available item gives 1 * -129 + 190 = 61 and an exhausted enumerator 190; o_in
            // must be non-null or MoveNext throws.
            a_in = ((o_in.MoveNext() ? 1 : 0) * -129 + 190);
            return default;
        }
    }
}

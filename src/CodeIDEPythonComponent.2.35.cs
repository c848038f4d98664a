/*
 * Static step functions that each do one small action and then write nextState, exitMode or
 * resumeState through ref parameters; the code that calls them reads those values to choose which
 * step runs next. The steps serve a Python-backed Grasshopper component: importing a Python
 * module, building argument arrays and tuples from input data, checking optional parameters,
 * copying queued runtime messages onto the component, walking string enumerators, parsing regex
 * matches into a dictionary, finding a matching directory and comparing versions. Every step gets
 * its state only from the ref locals the caller passes in and keeps between calls, so a step has
 * effect only when it gets the same variables as the steps before it. Branch targets are computed
 * as a condition flag (0 or 1) times a step plus a base, so one expression picks between two
 * numbered states.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Expressions;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Linq;
using System.IO;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends an iteration: releases the IDisposable the loop held, marks exit mode 5 and returns
        /// null, because no string result is ready at this point.
        /// </summary>
        private static string IsTypeSpecgetLogicalCallContext(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable disposable)
        {
            // Disposing here releases the enumerator or resource before leaving; if the caller
            // passes a null disposable this line throws NullReferenceException, so the caller must
            // pass a live object.
            disposable.Dispose();
            exitMode = 5;
            string retStr = default(string);
            return retStr;
        }

        private static bool HeaderHandlercAlternateFileNameeFixedBuffer(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref byte[] f, ref IsSubclassOfIgnoreReturn g, ref Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Py.GILState l, ref Rhino.RhinoDoc m, ref GH_Document n, ref PyObject o, ref Exception p, CodeIDEPythonComponent q, GH_IO.Serialization.GH_IReader r)
        {
            // Sets exit mode 6 together with resume state 449, so the caller knows both how to
            // leave and where to continue when it comes back. The returned false is only a
            // placeholder.
            exitMode = 6;
            resumeState = 449;
            bool returnValue = default(bool);
            return returnValue;
        }

        private static void tbuilderinternalOptionsForReplicas(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> paramInfos, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int index, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Loop guard over paramInfos: while index is in range the flag is 1 and the result is
            // 1 * -6 + 272 = 266; once index reaches the count the flag is 0 and the result is
            // 272. For example, with 3 entries, index 2 gives 266 and index 3 gives 272.
            nextState = (index < paramInfos.Count ? 1 : 0) * -6 + 272;
        }


        private static void WindowTopNativeVersionInfo(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref string e, ref string f, ref Py.GILState g, ref object buffer, ref object module, ref Rhino.RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, CodeIDEPythonComponent n)
        {
            // The module name is built one character at a time from XOR pairs rather than held as
            // a literal, and the array is also kept in buffer for the caller.
            char[] chars = new char[3];
            buffer = chars;
            chars[0] = (char)(120u ^ 11u);
            chars[1] = (char)(110u ^ 23u);
            chars[2] = (char)(142u ^ 253u);
            // Py.Import raises a PythonException if the module cannot be loaded, and Python.NET
            // expects the calling thread to hold the GIL during such calls, so this step must run
            // only after the GIL state has been acquired.
            module = Py.Import(new string(chars));
            // Picks 431 when the static field is still null and 432 once it holds a value, so the
            // later work can follow a different path after the first run.
            nextState = (CodeIDEPythonComponent.ForwardRefDelta.IDisposableRijndaelManaged == null ? 0 : 1) + 431;
        }


        private static void ResourceTableMappingEntrygetDefaultThreadCurrentUICulture(ref int nextState, ref int exitMode, ref int resumeState, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> d, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent component)
        {
            ((GH_InstanceDescription)component).Description = component.getPublisherUCOMIReflect;
            // Sets exit mode 0 after copying the stored text into the component's Description, the
            // same exit mode used by the steps that finish with a computed result.
            exitMode = 0;
        }


        private static string MuiResourceMapResourceTypeIdStringSizeXmlNameSpace(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> enumerator, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Enumerator loop test: a successful MoveNext gives 1 * -12 + 613 = 601, the body
            // state, and an exhausted enumerator gives 613. The method advances the enumerator as
            // a side effect, so calling it twice skips an element.
            nextState = (enumerator.MoveNext() ? 1 : 0) * -12 + 613;
            string result = default(string);
            return result;
        }


        private static bool BeginExceptionBlocksetCompoundAceType(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref StringComparison e, ref bool result, string g, string h)
        {
            // Passes the comparison outcome already stored in result straight back; the strings
            // and comparison kind passed in are not consulted here.
            bool isEquals = result;
            exitMode = 0;
            return isEquals;
        }

        private static List<string> NewSlotRSACryptoServiceProvider(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<string> items, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string item, ref string l)
        {
            // Membership test on the list: 689 when item is already present and 688 when it is
            // not. List.Contains uses default equality, so for strings the match is ordinal and
            // case-sensitive.
            nextState = (items.Contains(item) ? 1 : 0) + 688;
            return default(List<string>);
        }

        private static void SoapCheckEnabledO(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent component)
        {
            ((CodeIDEBaseComponent)component).AfterSolveInstance();
            exitMode = 0;
        }

        private static bool IgnoreVisibilityPow(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref byte[] f, ref IsSubclassOfIgnoreReturn g, ref Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Py.GILState l, ref Rhino.RhinoDoc m, ref GH_Document n, ref PyObject o, ref Exception p, CodeIDEPythonComponent q, GH_IO.Serialization.GH_IReader r)
        {
            // Sets exit mode 1 and returns false as a placeholder value; what exit mode 1 triggers
            // is left to the caller.
            exitMode = 1;
            bool returnValue = default(bool);
            return returnValue;
        }

        private static string MapAssemblyDefineDefaultConstructor(ref int nextState, ref int exitMode, ref int resumeState, ref object buffer, CodeIDEPythonComponent component)
        {
            // Reads the component's filter text once so the check below compares one value.
            string filter = component.FUNCFLAGFREQUESTEDITsetFilter;
            char[] empty = new char[0];
            buffer = empty;
            // A filter that differs from the empty string built from the zero-length array goes to
            // 12, and an empty filter goes to 13. A null filter also differs from an empty string,
            // so null goes to 12 as well.
            nextState = (filter != new string(empty) ? 0 : 1) + 12;
            return default(string);
        }

        private static string SchemaVersionMyComputer(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> enumerator, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Picks 615 when an enumerator exists and 616 when it is null, so the null case skips
            // the enumeration steps and avoids a NullReferenceException on MoveNext.
            nextState = (enumerator != null ? 0 : 1) + 615;
            return default(string);
        }

        private static void SubstringEqualsResourceTypeIdString(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> f, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> g, ref object[] arguments, ref int i, ref int argIndex, ref object value, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Converts the raw input value through the helper and stores it at argIndex in the
            // argument array; argIndex must be inside the array bounds, or this throws
            // IndexOutOfRangeException. The jump to 259 is unconditional.
            arguments[argIndex] = GhostWriter.Properties.WindowApplicationgetProgID.GetStringFullControl.OtherPunctuationDefineByValArray(value);
            nextState = 259;
        }

        private static void getExistsStartNoGCRegionStatus(ref int nextState, ref int exitMode, ref int resumeState, string text, Dictionary<string, object> e, string f)
        {
            // Text that is null, empty or only whitespace gives 10; any text with visible
            // characters gives 9.
            nextState = (string.IsNullOrWhiteSpace(text) ? 1 : 0) + 9;
        }

        private static List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> GetAtInputRecord(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Chooses 93 while the static holder field is null and 94 once it has been set.
            nextState = (CodeIDEPythonComponent.CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.ThreadPriorityEndOfStream == null ? 0 : 1) + 93;
            return default(List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>);
        }

        private static void getCustomAttributeEncodedArgumentTransformer(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception exception, ref string k, CodeIDEPythonComponent l)
        {
            // Moves one level down the exception chain. If the current exception has no inner
            // exception, exception becomes null and the next line throws NullReferenceException,
            // so this step must run only when an inner exception exists.
            exception = exception.InnerException;
            // Repeats while more nesting remains: a further inner exception gives 1 * -2 + 243 =
            // 241, and the innermost one gives 243. A chain of three exceptions runs this step
            // twice before landing on 243.
            nextState = (exception.InnerException == null ? 0 : 1) * -2 + 243;
        }

        private static void AddScalarHashElementDigestMethod(ref int nextState, ref int exitMode, ref int resumeState, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> d, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> outputs, ref int f, ref int g, ref Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent component)
        {
            // Compares the component's actual output count with the expected outputs: more actual
            // outputs give 202 and an equal or smaller count gives 204.
            nextState = (component.Params.Output.Count > outputs.Count ? 1 : 0) * -2 + 204;
        }

        private static bool setXCertificateConfigureAwait(ref int nextState, ref int exitMode, ref int resumeState, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo)
        {
            // A runtime entry with no DLL path (null or empty) gives 739; one that has a path
            // gives 738.
            nextState = (string.IsNullOrEmpty(runtimeInfo.PythonDllPath) ? 1 : 0) + 738;
            return default(bool);
        }

        private static List<string> getUseNetCoreTimerUnicodeCategory(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // Unconditional jump to 698; the null return is only a placeholder.
            nextState = 698;
            List<string> result = default(List<string>);
            return result;
        }

        private static bool ShouldOverrideFieldNameDSACspObject(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator enumerator, ref object p, ref string q, ref IDisposable disposable, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // A non-generic IEnumerator does not have to implement IDisposable, so the as-cast
            // yields null when there is nothing to release.
            disposable = enumerator as IDisposable;
            // 359 leads to disposal when the cast succeeded; 360 skips it when disposable is null.
            nextState = (disposable != null ? 0 : 1) + 359;
            return default(bool);
        }

        private static void SideBySideOpenRead(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> f, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess aj)
        {
            // Picks 274 when the component field is null and 275 when it holds a value.
            nextState = (component.RequiredContractgetMDStreamVersion == null ? 0 : 1) + 274;
        }

        private static string TryGetSwitchEventChannelAttribute(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Exit mode 5 with resume state 612 records where to continue after the caller handles
            // the exit, such as leaving a protected region around the enumeration.
            exitMode = 5;
            resumeState = 612;
            return default(string);
        }

        private static string PointFullTrustListAssembliesInGac(ref int nextState, ref int exitMode, ref int resumeState, ref object buffer, ref string rootPath)
        {
            // Lists the subdirectories of rootPath whose names match the wildcard pattern built
            // below, sorts them in descending order by the shared key selector and keeps the
            // first, so the highest-ordered match wins.
            string searchRoot = rootPath;
            char[] pattern = new char[7];
            // The pattern is built from XOR pairs and the array is left in buffer; buffer is later
            // replaced by the empty array when nothing matches.
            buffer = pattern;
            pattern[0] = (char)(32u ^ 80u);
            pattern[1] = (char)(111u ^ 22u);
            pattern[2] = (char)(27u ^ 49u);
            pattern[3] = (char)(60u ^ 17u);
            pattern[4] = (char)(215u ^ 165u);
            pattern[5] = (char)(65u ^ 41u);
            pattern[6] = (char)(108u ^ 70u);
            // Directory.GetDirectories throws DirectoryNotFoundException when rootPath does not
            // exist and ArgumentException when it is empty, so the caller must pass an existing
            // folder.
            string latest = Directory.GetDirectories(searchRoot, new string(pattern))
                .OrderByDescending(new Func<string, string>(CodeIDEPythonComponent.setPositiveInfinitySymbolBindingRedirects.RandomAccessCultureListValid.TextElementEnumeratorgetIsImpersonating))
                .FirstOrDefault<string>();
            // FirstOrDefault returns null on no match; mapping that to an empty string lets
            // callers test with string.IsNullOrEmpty instead of handling null.
            if (latest == null)
            {
                char[] empty = new char[0];
                buffer = empty;
                latest = new string(empty);
            }
            exitMode = 0;
            return latest;
        }

        private static void DaysInMonthITaskCompletionAction(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> f, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState gilState, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Py.GILState is a reference type, so a null value means the GIL was never taken: 298
            // when a state exists and 299 when it does not.
            nextState = (gilState != null ? 0 : 1) + 298;
        }

        private static void setPerMilleSymbolEqualTo(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> f, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> g, ref object[] h, ref int index, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent component, IGH_DataAccess aj)
        {
            // Loop guard over the component's list: an index in range gives 1 * -12 + 262 = 250,
            // and the end of the list gives 262. With a list of 2, index 0 and 1 go to 250 and
            // index 2 goes to 262.
            nextState = (index < component.NormalIMethodReturnMessage.Count ? 1 : 0) * -12 + 262;
        }


        private static bool OperandTypeGetDefaultWriter(ref int nextState, ref int exitMode, ref int resumeState, ref object d, ref Version e, ref Version version, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h)
        {
            // Version comparison against 1.1.1: older gives 736 and equal or newer gives 737.
            // Version 1.1.0 gives 736 and 1.1.1 gives 737, since equal is not less. A two-part 1.1
            // has build -1, so it also counts as older and gives 736.
            nextState = (version < new Version(1, 1, 1) ? 0 : 1) + 736;
            return default(bool);
        }

        private static string AddAuditRuleGetView(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
        {
            // Ends with exit mode 0 and a null string, so callers must treat null as no result.
            exitMode = 0;
            return (string)null;
        }

        private static bool UnmanagedProfileOptimization(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref StringComparison e, ref bool f, string text, string h)
        {
            // Blank text gives 748; text with visible characters gives 747 and goes on to the
            // comparison.
            nextState = (string.IsNullOrWhiteSpace(text) ? 1 : 0) + 747;
            return default(bool);
        }

        private static void descSafeCspHashHandle(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            // The enumerator must already have been advanced once by MoveNext before this step
            // first runs; otherwise Current is undefined.
            message = messages.Current;
            ((GH_ActiveObject)component).AddRuntimeMessage(message.Item1, message.Item2);
            // Copies each queued message's level and text onto the component, then loops: another
            // message gives 1 * -2 + 308 = 306, and the end gives 308.
            nextState = (messages.MoveNext() ? 1 : 0) * -2 + 308;
        }

        private static void NumDatesepPortable(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> f, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> pyArgs, ref PyDict x, ref int y, ref bool z, ref PyTuple argsTuple, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // PyTuple is built from a snapshot array of the collected Python objects, so adding to
            // pyArgs afterward does not change the tuple. The tuple is used as the positional call
            // arguments.
            argsTuple = new PyTuple(pyArgs.ToArray());
            nextState = 273;
        }

        private static List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> VARSTATICSetCurrentThreadActivityId(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable disposable, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Releases the enumerator or resource held during parsing, then sets exit mode 4; the
            // null return means no list was produced on this path.
            disposable.Dispose();
            exitMode = 4;
            return default(List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>);
        }

        private static List<string> SHAManagedStringFormatMask(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] lines, ref int lineIndex, ref string line, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // Trims whitespace first and then double quotes, so a line like  "abc"  becomes abc.
            // Whitespace inside the quotes survives: " abc " becomes  abc  with its inner spaces
            // kept.
            line = lines[lineIndex].Trim().Trim('"');
            // Blank lines after trimming give 1 * 7 + 694 = 701 and are skipped; any other line
            // gives 694 and is processed.
            nextState = (string.IsNullOrWhiteSpace(line) ? 1 : 0) * 7 + 694;
            return default(List<string>);
        }

        private static string CreateDefinitionIMuiResourceTypeIdStringEntry(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<string> e, ref string f, ref string text, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Null or empty text gives 591; any other text gives 590.
            nextState = (string.IsNullOrEmpty(text) ? 1 : 0) + 590;
            return default(string);
        }

        private static bool LazyInitializerRemotingParameterCachedData(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Sets exit mode 4 and returns false as a placeholder.
            exitMode = 4;
            bool returnValue = default(bool);
            return returnValue;
        }

        private static List<CodeIDEPythonComponent.PyRuntimeInfo> ModuleBuilderGetInteropTypeFromXmlElement(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref List<string>.Enumerator enumerator, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            // Enumerator loop test: another entry gives 1 * -4 + 530 = 526, the body state, and
            // the end gives 530, which returns the list built so far.
            nextState = (enumerator.MoveNext() ? 1 : 0) * -4 + 530;
            return default(List<CodeIDEPythonComponent.PyRuntimeInfo>);
        }

        private static void MacOSXinvkind(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref object e, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> paramInfos, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> g, ref object[] arguments, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int index, ref bool hasValue, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Records whether an argument was supplied at this position before the optional check,
            // so later states can tell a missing required value from an omitted optional one.
            hasValue = arguments[index] != null;
            // Optional parameters go to 268 and required ones to 267; index must be within both
            // paramInfos and arguments, or this throws.
            nextState = (paramInfos[index].IsOptional ? 1 : 0) + 267;
        }

        private static List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> getCodePagegetHostExecutionContextManager(ref int nextState, ref int exitMode, ref int resumeState, Exception d, ref List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> entries, ref bool z, ref string[] lines, ref int lineIndex, ref string ac, ref Match match, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The key is capture group 1 and the value pairs groups 2 and 3. Dictionary.Add throws
            // ArgumentException on a duplicate key, so a key that repeats across lines aborts the
            // parse instead of overwriting.
            entries.Add(match.Groups[1].Value, new ValueTuple<string, string>(match.Groups[2].Value, match.Groups[3].Value));
            lineIndex = lineIndex + 1;
            // More lines give 1 * -7 + 87 = 80, the loop head, and the end gives 87. With 3 lines,
            // lineIndex 2 becomes 3 and goes to 87.
            nextState = (lineIndex < lines.Length ? 1 : 0) * -7 + 87;
            return (List<GhostWriter.Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding>)null;
        }
    }
}

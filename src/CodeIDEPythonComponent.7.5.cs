/*
 * Static step helpers for CodeIDEPythonComponent, each doing one small action on variables passed
 * by reference and then recording an integer outcome in a, b or c. Many steps end with a two-way
 * choice written as num * step + base, where num is 0 or 1 from a null test, a loop bound or an
 * enumerator's MoveNext, so the two possible outcomes are base and base + step. The actions
 * include finding Python runtime entries, calling and disposing Python.NET objects and the GIL
 * state, walking string lists and stored runtime messages, and evaluating dynamic call sites.
 * State carries from one step to the next only through the ref arguments, so earlier results are
 * seen only if the same variables are passed each time. Apart from four steps that hand back a
 * value, each returns its type's default, and the real outputs are the ref parameters.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Passes the flag held in l back as the return value and sets b to 0; the other arguments
        /// are accepted but not touched, so the call has no effect beyond those two.
        /// </summary>
        private static bool getMillisecondsCSTRMarshaler(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n) {
            bool flag = l;
            b = 0;
            return flag;
        }

        /// <summary>
        /// Calls the Python object e with no arguments through Python.NET, keeps the returned
        /// object in g, sets a to 405 and always returns false. Python.NET requires the calling
        /// thread to hold the GIL for such a call, and an error raised by the Python callable
        /// surfaces as a PythonException before g or a change.
        /// </summary>
        private static bool setKeyStoreYearto(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n) {
            Python.Runtime.PyObject pyobject = e.Invoke(Array.Empty<PyObject>());
            g = pyobject;
            a = 405;
            return default(bool);
        }

        /// <summary>
        /// Releases the GIL held through e by disposing it, then sets b to 1. After this, no
        /// Python.NET call may run on this thread until the GIL is acquired again.
        /// </summary>
        private static void StoreOperationStageComponentgetAsDispatch(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, CodeIDEPythonComponent f) {
            e.Dispose();
            b = 1;
        }

        /// <summary>
        /// Disposes the Python object in g, dropping this reference to it, then sets b to 3 and
        /// returns false. g still points at the disposed wrapper afterwards, so later steps must
        /// not treat it as a live object.
        /// </summary>
        private static bool IAppDomainSetupDESCKINDTYPECOMP(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l) {
            g.Dispose();
            b = 3;
            return default(bool);
        }

        /// <summary>
        /// Returns the Python object already stored in d unchanged and sets b to 0; the module e
        /// and the name f are not read here.
        /// </summary>
        private static Python.Runtime.PyObject ExceptionResourceRecursive(ref int a, ref int b, ref int c, ref Python.Runtime.PyObject d, Python.Runtime.PyModule e, string f) {
            Python.Runtime.PyObject pyobject = d;
            b = 0;
            return pyobject;
        }

        /// <summary>
        /// Chooses by whether d's getDigestMethodSetStateMachine field is set, and always returns
        /// false.
        /// </summary>
        private static bool ObjectEndProgId(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e) {
            int num;
            if (d.getDigestMethodSetStateMachine == null) {
                num = 0;
            } else {
                num = 1;
            }
            // With the field null, 0 * 1 + 519 leaves a at 519; with it set, a becomes 520.
            a = num * 1 + 519;
            return default(bool);
        }

        /// <summary>
        /// Tests the static field MicrosoftTelemetryYieldAwaitable: set gives a = 528, unset gives
        /// 529. The Task returned is null, so a real task can only come back through g, as in the
        /// step that stores Task.CompletedTask.
        /// </summary>
        private static System.Threading.Tasks.Task itemsetBlockSize(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i) {
            int num;
            if (MicrosoftTelemetryYieldAwaitable != null) {
                num = 0;
            } else {
                num = 1;
            }
            a = num * 1 + 528;
            return default(System.Threading.Tasks.Task);
        }

        /// <summary>
        /// Stores an already completed task in g, sets b to 5 and c to 534, and returns null.
        /// Awaiting g afterwards finishes at once, because Task.CompletedTask is already in the
        /// completed state.
        /// </summary>
        private static System.Threading.Tasks.Task LPUTFStrsetDefaultRequestSet(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i) {
            System.Threading.Tasks.Task completedTask = System.Threading.Tasks.Task.CompletedTask;
            g = completedTask;
            b = 5;
            c = 534;
            return default(System.Threading.Tasks.Task);
        }

        /// <summary>
        /// Runs the component's BeforeSolveInstance first, so its pre-solve work is done before the
        /// runtime check. The static pyRuntimeInfo then selects a = 221 when it is set and 222 when
        /// it is null.
        /// </summary>
        private static void CreateNewBackgroundMask(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref System.Exception j, ref System.Exception k, ref string l, CodeIDEPythonComponent m) {
            m.BeforeSolveInstance();
            int num;
            if (pyRuntimeInfo != null) {
                num = 0;
            } else {
                num = 1;
            }
            a = num * 1 + 221;
        }

        /// <summary>
        /// Only sets a to 283; the enumerator, tuple and component arguments are not used.
        /// </summary>
        private static void VTLPWSTRGetSourceRange(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g) {
            a = 283;
        }

        /// <summary>
        /// Starts an enumerator over the component's persistCompMsg list, which pairs a Grasshopper
        /// message level with its text, stores it in e and sets a to 281.
        /// </summary>
        private static void FORMATFLAGSVTLPSTR(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g) {
            // List<T>.Enumerator is a struct, so its position lives in e itself and must be
            // advanced through this same ref variable; advancing a copy leaves e where it was.
            // Changing persistCompMsg before the enumeration ends makes the next MoveNext throw
            // InvalidOperationException.
            System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator enumerator = g.persistCompMsg.GetEnumerator();
            e = enumerator;
            a = 281;
        }

        /// <summary>
        /// Looks for the first runtime entry in e that d's EmptySafeHandlegetIsNested predicate
        /// accepts and keeps it in g, or null when no entry matches.
        /// </summary>
        private static CodeIDEPythonComponent.setViewAccessControlMethodSignatureInArray NumberGroupSizesSingleProducerSingleConsumerQueueDebugView(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.DecryptKeyExchangeXName d, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, CodeIDEPythonComponent.getInvocationListToSByte n, CodeIDEPythonComponent o) {
            CodeIDEPythonComponent.PyRuntimeInfo runtimeInfo = e.FirstOrDefault(new Func<CodeIDEPythonComponent.PyRuntimeInfo, bool>(d.EmptySafeHandlegetIsNested));
            g = runtimeInfo;
            int num;
            // A match gives num 0 and a = 573. No match, which includes an empty list, gives 574.
            // A null e makes FirstOrDefault throw ArgumentNullException. The returned value is the
            // default of its type, not the match.
            if (g != null) {
                num = 0;
            } else {
                num = 1;
            }
            a = num * 1 + 573;
            return default(CodeIDEPythonComponent.setViewAccessControlMethodSignatureInArray);
        }

        /// <summary>
        /// Invokes the cached dynamic call site IsTransparentProxySoapMonthDay on p and keeps the
        /// result in aq. The site field must already hold a call site, because reading Target
        /// through a null field throws NullReferenceException.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> CleanUpManagedDataDeclaredConstructors(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object _as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            object obj = CancelAfterAllowPartiallyTrustedCallersAttribute.IsTransparentProxySoapMonthDay.Target.Invoke(CancelAfterAllowPartiallyTrustedCallersAttribute.IsTransparentProxySoapMonthDay, p);
            aq = obj;
            int num;
            // A null DAllow site gives a = 110 and an existing one gives 111.
            if (CancelAfterAllowPartiallyTrustedCallersAttribute.DAllow == null) {
                num = 0;
            } else {
                num = 1;
            }
            a = num * 1 + 110;
            return default(System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);
        }

        /// <summary>
        /// Sets b to 3 and c to 150 and returns null; none of the many ref variables is read or
        /// written.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> MakeDataTypeExpandPrime(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object _as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            b = 3;
            c = 150;
            return default(System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);
        }

        /// <summary>
        /// Tests whether the string enumerator r exists: non-null gives a = 645 and null gives 646.
        /// Nothing is advanced or disposed here.
        /// </summary>
        private static string getMacCodePageServerException(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t) {
            int num;
            if (r != null) {
                num = 0;
            } else {
                num = 1;
            }
            a = num * 1 + 645;
            return default(string);
        }

        /// <summary>
        /// Only sets a to 172 and returns null.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> getLastWriteTimeFileAssociationParameter(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object _as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            a = 172;
            return default(System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);
        }

        /// <summary>
        /// Checks the static pyRuntimeInfo: set gives a = 361 and null gives 362. The process, task
        /// and string arguments are left as they were, and the returned string is null.
        /// </summary>
        private static string getMethodNameMvidValue(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m) {
            int num;
            if (pyRuntimeInfo != null) {
                num = 0;
            } else {
                num = 1;
            }
            a = num * 1 + 361;
            return default(string);
        }

        /// <summary>
        /// Invokes the dynamic call site NumberGroupSeparatorBge with l and j as operands and keeps
        /// the result in n. This site must already exist, just like the other cached ones. The
        /// runtime binder picks the operation from the runtime types of l and j, and a binding
        /// failure throws RuntimeBinderException.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> IMPFASTFLOWEscape(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object _as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            object obj = CancelAfterAllowPartiallyTrustedCallersAttribute.NumberGroupSeparatorBge.Target.Invoke(CancelAfterAllowPartiallyTrustedCallersAttribute.NumberGroupSeparatorBge, l, j);
            n = obj;
            int num;
            // A null PredicateGetExpirationDateString site gives a = 60 and an existing one gives
            // 61.
            if (CancelAfterAllowPartiallyTrustedCallersAttribute.PredicateGetExpirationDateString == null) {
                num = 0;
            } else {
                num = 1;
            }
            a = num * 1 + 60;
            return default(System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);
        }

        /// <summary>
        /// Disposes y and sets b to 4; a null y throws NullReferenceException before b changes.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> SiteIdentityPermissionAttributeaddModuleResolve(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object _as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            y.Dispose();
            b = 4;
            return default(System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);
        }

        /// <summary>
        /// Evaluates the dynamic test aw == null and turns the outcome into a step number. The
        /// IsTrue site is built anew on every call and written to BaseOctetQueueDebugView. The
        /// equality site is created only while its field is null and is reused after that.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> getLastWriteTimeGetItem(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object _as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            CancelAfterAllowPartiallyTrustedCallersAttribute.BaseOctetQueueDebugView = CallSite<Func<CallSite, object, bool>>.Create(Binder.UnaryOperation(CSharpBinderFlags.None, ExpressionType.IsTrue, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[]
				{
					CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null)
				}));
            // Target and site are read into locals before the equality site is evaluated, so the
            // IsTrue call below uses exactly the site created just above.
            Func<CallSite, object, bool> isTrueTarget = CancelAfterAllowPartiallyTrustedCallersAttribute.BaseOctetQueueDebugView.Target;
            CallSite<Func<CallSite, object, bool>> isTrueSite = CancelAfterAllowPartiallyTrustedCallersAttribute.BaseOctetQueueDebugView;
            if (CancelAfterAllowPartiallyTrustedCallersAttribute.IDeserializationCallbackSEPMonthSuff == null) {
                // The second argument info is flagged Constant because it stands for the literal
                // null, so the binder treats that operand as a constant.
                CancelAfterAllowPartiallyTrustedCallersAttribute.IDeserializationCallbackSEPMonthSuff = CallSite<Func<CallSite, object, object, object>>.Create(Binder.BinaryOperation(CSharpBinderFlags.None, ExpressionType.Equal, typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[]
				{
					CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null),
					CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.Constant, null)
				}));
            }
            int num;
            // The equality is bound for aw's runtime type, so an overloaded == on that type
            // decides the result; IsTrue then turns that result into a bool. A null aw compares
            // equal to null and takes the true branch.
            if (isTrueTarget(isTrueSite, CancelAfterAllowPartiallyTrustedCallersAttribute.IDeserializationCallbackSEPMonthSuff.Target(CancelAfterAllowPartiallyTrustedCallersAttribute.IDeserializationCallbackSEPMonthSuff, aw, null))) {
                num = 1;
            } else {
                num = 0;
            }
            // True gives num 1 and a = 18 + 162 = 180; false leaves a at 162.
            a = num * 18 + 162;
            return default(System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);
        }

        /// <summary>
        /// Returns the flag held in i and sets b to 0; the GIL state, Python objects and preview
        /// arguments are not used.
        /// </summary>
        private static bool FusionmsystemTimeZones(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l) {
            bool flag = i;
            b = 0;
            return flag;
        }

        /// <summary>
        /// Wraps the first runtime entry of e, with null as the second value, and sets b to 0. An
        /// empty e makes e[0] throw ArgumentOutOfRangeException, so this step needs e to hold at
        /// least one entry.
        /// </summary>
        private static CodeIDEPythonComponent.setViewAccessControlMethodSignatureInArray getValidOnCancellationTokenSource(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.DecryptKeyExchangeXName d, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, CodeIDEPythonComponent.getInvocationListToSByte n, CodeIDEPythonComponent o) {
            CodeIDEPythonComponent.setViewAccessControlMethodSignatureInArray result = new CodeIDEPythonComponent.setViewAccessControlMethodSignatureInArray(e[0], null);
            b = 0;
            return result;
        }

        /// <summary>
        /// Advances the index z by one and compares it with f.Count, as in the step of a for-loop
        /// over f.
        /// </summary>
        private static void SafeSubWindowsCheckValueWritePermission(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> f, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak) {
            int index = z + 1;
            z = index;
            int num;
            // Still in range gives num 1 and a = -6 + 248 = 242; past the end gives 248. For
            // example, with f.Count 3 and z at 2, z becomes 3, the test 3 < 3 fails and a is set
            // to 248.
            if (z < f.Count) {
                num = 1;
            } else {
                num = 0;
            }
            a = num * -6 + 248;
        }

        /// <summary>
        /// Advances the string enumerator p. Another element gives a = -12 + 648 = 636, and
        /// exhaustion gives 648. p must be non-null, and its Current is not read here.
        /// </summary>
        private static string UtcDateTimeCaseInsensitive(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t) {
            int num;
            if (p.MoveNext()) {
                num = 1;
            } else {
                num = 0;
            }
            a = num * -12 + 648;
            return default(string);
        }

        /// <summary>
        /// Chooses by whether the static pyRuntimeInfo has a SysPath: null or empty gives a = 552,
        /// and any other text gives 551. pyRuntimeInfo itself must be set, since reading SysPath
        /// through a null reference throws NullReferenceException.
        /// </summary>
        private static void ValueClassMarshalerArgsInArray(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.setViewAccessControlMethodSignatureInArray d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g) {
            int num;
            if (string.IsNullOrEmpty(pyRuntimeInfo.SysPath)) {
                num = 1;
            } else {
                num = 0;
            }
            a = num * 1 + 551;
        }

        /// <summary>
        /// Only sets b to 3 and returns null.
        /// </summary>
        private static string TNNtNullTextReader(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t) {
            b = 3;
            return default(string);
        }

        /// <summary>
        /// Moves the list enumerator k forward through the ref, so the new position is kept for
        /// later steps. Another element gives a = -24 + 655 = 631, and the end of the list gives
        /// 655.
        /// </summary>
        private static string VerifyContextsetCompoundAceType(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t) {
            int num;
            if (k.MoveNext()) {
                num = 1;
            } else {
                num = 0;
            }
            a = num * -24 + 655;
            return default(string);
        }

        /// <summary>
        /// Tests the array index k against j.Length. With k = 0 and a two-element j, a = -10 + 738
        /// = 728; once k reaches 2, a is 738. k is only compared here, not incremented.
        /// </summary>
        private static System.Collections.Generic.List<string> ReferenceAssemblyAttributesUseRandomizedStringHashing(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> i, ref string[] j, ref int k, ref string l, ref System.Collections.Generic.List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o) {
            int num;
            if (k < j.Length) {
                num = 1;
            } else {
                num = 0;
            }
            a = num * -10 + 738;
            return default(System.Collections.Generic.List<string>);
        }

        /// <summary>
        /// Advances the non-generic enumerator u. A further item gives a = -27 + 181 = 154, and the
        /// end gives 181. A null u throws NullReferenceException.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> WriteAllLinesIBindCtx(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object _as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            int num;
            if (u.MoveNext()) {
                num = 1;
            } else {
                num = 0;
            }
            a = num * -27 + 181;
            return default(System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);
        }

        /// <summary>
        /// Sets b to 4 and c to 303; the process e is neither read nor disposed.
        /// </summary>
        private static void getFileSystemRightsContainsKey(ref int a, ref int b, ref int c, System.Exception d, System.Diagnostics.Process e) {
            b = 4;
            c = 303;
        }

        /// <summary>
        /// Tests the process e: non-null gives a = 678 and null gives 679. The regex, enumerator,
        /// disposable and string arguments are untouched, and the returned string is null.
        /// </summary>
        private static string UnsafeToStringArrayOff(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p) {
            int num;
            if (e != null) {
                num = 0;
            } else {
                num = 1;
            }
            a = num * 1 + 678;
            return default(string);
        }
    }
}

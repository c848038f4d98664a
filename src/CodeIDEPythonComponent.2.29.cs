/*
 * Holds single-step helpers for a Grasshopper component that runs Python code. All the helpers
 * share one set of working values, which are passed in by reference. Each helper does one piece of
 * work and then writes the number of the following step into next, which its caller reads. The
 * work includes binding an input into a Python dictionary, registering an input parameter, reading
 * an input value, trimming a path, checking a file or advancing an enumerator. Two-way choices are
 * arithmetic on a 0/1 flag: the flag times a factor plus a base gives one of two step numbers.
 * Helpers that end a sequence set exitCode instead, sometimes with resumeAt, and their return
 * values are only defaults.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Rhino.UI;
using System.Windows.Forms;
using Grasshopper.GUI;
using Grasshopper.GUI.Script;
using Grasshopper.Kernel;
using Python.Runtime;
using System.Runtime;
using System.Runtime.InteropServices;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Binds one input into the Python dictionary pe and advances the loop over ccets. pic
        /// indexes both ccets and constantsValue, so both lists must be longer than pic when this
        /// runs. After the value is stored, pic moves on and next selects between the loop step and
        /// the exit step.
        /// </summary>
        private static void DoubleToIntBitsCalli(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref object obj1, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ccets, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> cin, ref object[] constantsValue, ref int countVal, ref int dc, ref object enterCallbackDispose, ref Type inWithSen, ref object ir, ref System.Reflection.MethodInfo isSelectionChanged, ref object[] lce, ref System.Reflection.MethodInfo lsidset, ref object lv, ref Type map, ref object mapInlineCoercible, ref System.Reflection.MethodInfo mifd, ref object[] mth, ref Py.GILState nout, ref List<PyObject> objCount, ref PyDict pe, ref int pic, ref bool pos, ref PyTuple poul, ref PyObject prJws, ref PyTuple prod, ref int reh, ref int ric, ref PyObject rio, ref PythonException rng, ref Exception rt, CodeIDEPythonComponent self, IGH_DataAccess sm)
        {
            // Converting the input value to a Python object and storing it in the scope under the input's name
            pe.SetItem(ccets[pic].Name, constantsValue[pic].ToPython());
            // The increment comes before the bound test, so the test checks the index of the next
            // input to bind, not the one just stored.
            int nextIndex = pic + 1;
            pic = nextIndex;
            // While inputs remain, a2 is 1 and next becomes -6 + 272 = 266. Once pic reaches
            // ccets.Count, for example pic = 3 with three inputs, a2 is 0 and next is 272.
            int a2 = (pic < ccets.Count) ? 1 : 0;
            int a2Mul = a2 * -6;
            int toAssign = a2Mul + 272;
            next = toAssign;
        }
        /// <summary>
        /// Stores the modName enumerator, cast to IDisposable, in n and branches on whether that
        /// cast produced an object. The returned list is always null; only n and next carry results
        /// back to the caller.
        /// </summary>
        private static List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> FReplaceableLoggingLevels(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ccets, ref string curVal, ref string[] currentRowValues, ref object dii, ref string displayName, ref Py.GILState gil, ref object initializedValue, ref object lcid, ref object lineNbr, ref System.Collections.IEnumerator lineStr, ref object minc, ref object mod, ref string modVal, ref Dictionary<string, (string, string)> ms, ref System.Text.RegularExpressions.Regex mth, ref System.Collections.IEnumerator modName, ref string modGroup, ref string modClass, ref string modMember, ref IDisposable n, ref Dictionary<string, (string, string)> pd, ref bool pmu, ref string[] pri, ref int priInd, ref string prod, ref System.Text.RegularExpressions.Match prodj, ref int reh, ref int repo, ref int revi, ref int ril, ref object ri, ref string rob, ref string roin, ref bool rs, ref string s1, ref string s2, ref List<string> tct, ref object tf, ref object ths, ref object thw, ref object extra, ref List<string> uri, ref object uw, ref object vc, ref System.Collections.IEnumerator waitForComplete, ref object waitSeconds, ref int winSizeChanged, ref string wod, ref bool wtc, ref string xli, CodeIDEPythonComponent xm)
        {
            n = modName as IDisposable;

// Converting the enumerator's IDisposable to bool by comparing it to null
int tempVar1;
// A disposable enumerator gives 0, so next is 77. An enumerator that does not implement
// IDisposable, or a null modName, gives 1, so next is 78.
if (n != null)
tempVar1 = 0;
else
tempVar1 = 1;
int tempVar2 = tempVar1 * 1;
int tempVar3 = tempVar2 + 77;
next = tempVar3;
            List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> method_result = null;
            return method_result;
        }
        /// <summary>
        /// Ends its sequence at once with exit code 0 and returns false. The GIL state, module,
        /// file object and preview arguments are left untouched.
        /// </summary>
        private static bool WriteLineAsyncParallelInvokeEnd(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref Py.GILState gil, ref PyObject module, ref PyObject pyFile, ref bool found, CodeIDEPythonComponent self, PyObject ps, IGH_PreviewArgs args)
        {
            bool method_result = false;
            exitCode = 0;
            return method_result;
        }
        /// <summary>
        /// Repeats the disposal check on modName from the step further up, with a different base. A
        /// disposable enumerator leads to step 120; a null or non-disposable one leads to 121. n
        /// keeps the cast result either way.
        /// </summary>
        private static List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> DependentAssemblyLUNARETOCHN(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ccets, ref string curVal, ref string[] currentRowValues, ref object dii, ref string displayName, ref Py.GILState gil, ref object initializedValue, ref object lcid, ref object lineNbr, ref System.Collections.IEnumerator lineStr, ref object minc, ref object mod, ref string modVal, ref Dictionary<string, (string, string)> ms, ref System.Text.RegularExpressions.Regex mth, ref System.Collections.IEnumerator modName, ref string modGroup, ref string modClass, ref string modMember, ref IDisposable n, ref Dictionary<string, (string, string)> pd, ref bool pmu, ref string[] pri, ref int priInd, ref string prod, ref System.Text.RegularExpressions.Match prodj, ref int reh, ref int repo, ref int revi, ref int ril, ref object ri, ref string rob, ref string roin, ref bool rs, ref string s1, ref string s2, ref List<string> tct, ref object tf, ref object ths, ref object thw, ref object extra, ref List<string> uri, ref object uw, ref object vc, ref System.Collections.IEnumerator waitForComplete, ref object waitSeconds, ref int winSizeChanged, ref string wod, ref bool wtc, ref string xli, CodeIDEPythonComponent xm)
        {
            n = modName as IDisposable;

// Converting the enumerator's IDisposable to bool by comparing it to null
int mnRes;
if (n != null)
mnRes = 0;
else
mnRes = 1;
int mnRes2 = mnRes * 1;
int mnRes3 = mnRes2 + 120;
next = mnRes3;
            List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> method_result = null;
            return method_result;
        }
        /// <summary>
        /// Copies the text held in TXNNWaitDelegate into the component's Description and finishes
        /// with exit code 0. No step number is written.
        /// </summary>
        private static void InterfaceImplementedInVersionAttributeCONNECTDATA(ref int next, ref int exitCode, ref int resumeAt, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ccets, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> cin, ref int countVal, ref int dc, ref Type inWithSen, ref IGH_Param ir, ref IGH_Param isSelectionChanged, ref int lce, ref int lsidset, ref Type lv, ref IGH_Param map, ref IGH_Param mapInlineCoercible, ref object mifd, CodeIDEPythonComponent mth)
        {
            mth.Description = mth.TXNNWaitDelegate;
            exitCode = 0;
        }
        /// <summary>
        /// Tests whether the file named by pr exists. An existing file gives dp 0 and next 774; a
        /// missing one gives 775. File.Exists returns false rather than throwing for a null, empty
        /// or malformed path, so such a value also leads to 775.
        /// </summary>
        private static PyRuntimeInfo ArgMapperEvidence(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref object obj1, ref System.Diagnostics.Process p, ref string pasArena, ref string pw, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler poac, ref PyRuntimeInfo po, ref string[] ppd, ref PyRuntimeInfo ppl, ref string pr, ref string pro, ref Exception pu, ref string py, string qli, bool qrucr, bool rasAfterD)
        {
            // pro is reset to null here, so later steps see null unless they assign it themselves.
            string rtDI = null;
            pro = rtDI;
            int dp;
            if (File.Exists(pr))
                dp = 0;
            else
                dp = 1;
            int as_o = dp * 1 + 774;
            next = as_o;
            PyRuntimeInfo method_result = null;
            return method_result;
        }
        /// <summary>
        /// Uses the opposite flag encoding from most steps here: an existing file at path gives 1
        /// and next 31, while a missing file, or a null or empty path, gives 0 and next 30.
        /// </summary>
        private static void EventHandleIntPtrEventData(ref int next, ref int exitCode, ref int resumeAt, ref object obj1, ref string cs, ref string ds, ref string envs, ref string exe, ref string file, ref string fs, ref string group, ref string item, ref string path, ref string joined, ref string module, ref string name, ref string ncs, ref string ps, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler psp, ref string pth, ref string pyEx, ref string pys, ref string query, string qli, string qos, CodeIDEPythonComponent rasAfterD)
        {
            var tripAd = File.Exists(path) ? 1 : 0;
            var tripML = (tripAd * 1);
            var tripNR = (tripML + 30);
            next = tripNR;
        }
        /// <summary>
        /// Compares the component's current ScriptCode with prp using ordinal string equality.
        /// Identical text gives prl 0 and next 483. Different text, or a null prp, gives 1, and
        /// because the flag is doubled next is 485. ScriptCode must be non-null before this step,
        /// since Equals is called on it.
        /// </summary>
        private static void getDocumentTypeAddAssemblyEvidence(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref string prj, ref string prp, ref Py.GILState prt, ref object pt, ref object pu, ref PyModule py, ref Rhino.RhinoDoc pyE, ref Grasshopper.Kernel.GH_Document pys, ref PyObject ps, ref Exception error, CodeIDEPythonComponent qos)
        {
            int prl;
            if (qos.ScriptCode.Equals(prp))
                prl = 0;
            else
                prl = 1;
            int prr_ = prl * 2 + 483;
            next = prr_;
        }
        /// <summary>
        /// Finishes immediately with exit code 0. text, found and name keep whatever values the
        /// caller set.
        /// </summary>
        private static void IsValueFaultedAppendText(ref int next, ref int exitCode, ref int resumeAt, ref string text, ref bool found, ref string name, CodeIDEPythonComponent self)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Branches on the static IMPNOFLOWUrlValue of HostExecutionContextEnumSByteTypeInfo: null
        /// gives next 123, and any other value gives 124. The returned list is always null; the
        /// step number is the only output.
        /// </summary>
        private static List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> UsagePatternsCategoryMembershipDataEntryFieldId(ref int next, ref int exitCode, ref int resumeAt, Exception ex, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ccets, ref string curVal, ref string[] currentRowValues, ref object dii, ref string displayName, ref Py.GILState gil, ref object initializedValue, ref object lcid, ref object lineNbr, ref System.Collections.IEnumerator lineStr, ref object minc, ref object mod, ref string modVal, ref Dictionary<string, (string, string)> ms, ref System.Text.RegularExpressions.Regex mth, ref System.Collections.IEnumerator modName, ref string modGroup, ref string modClass, ref string modMember, ref IDisposable n, ref Dictionary<string, (string, string)> pd, ref bool pmu, ref string[] pri, ref int priInd, ref string prod, ref System.Text.RegularExpressions.Match prodj, ref int reh, ref int repo, ref int revi, ref int ril, ref object ri, ref string rob, ref string roin, ref bool rs, ref string s1, ref string s2, ref List<string> tct, ref object tf, ref object ths, ref object thw, ref object extra, ref List<string> uri, ref object uw, ref object vc, ref System.Collections.IEnumerator waitForComplete, ref object waitSeconds, ref int winSizeChanged, ref string wod, ref bool wtc, ref string xli, CodeIDEPythonComponent xm)
        {
            int dii_;
            if (CodeIDEPythonComponent.HostExecutionContextEnumSByteTypeInfo.IMPNOFLOWUrlValue == null)
                dii_ = 0;
            else
                dii_ = 1;
            int ec = dii_ * 1 + 123;
            next = ec;
            List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> method_result = null;
            return method_result;
        }
        /// <summary>
        /// Returns the current value of rp and ends with exit code 0. The line list, the
        /// enumerators and the other path pieces are not read.
        /// </summary>
        private static string getIsErrorSegment(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref List<string> lines, ref string line, ref string ml, ref object entry, ref string text, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string pIA, ref string[] pix, ref int piv, ref string pth, ref System.Collections.Generic.IEnumerator<string> py, ref string name, ref System.Collections.Generic.IEnumerator<string> qli, ref string root, ref string rp)
        {
            string s = rp;
            exitCode = 0;
            return s;
        }
        /// <summary>
        /// Stops the sequence with exit code 4 and sets resumeAt to 303. next is not written here;
        /// only exitCode and resumeAt change.
        /// </summary>
        private static void GetOwnergetControlPolicy(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref object obj1, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ccets, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> cin, ref object[] constantsValue, ref int countVal, ref int dc, ref object enterCallbackDispose, ref Type inWithSen, ref object ir, ref System.Reflection.MethodInfo isSelectionChanged, ref object[] lce, ref System.Reflection.MethodInfo lsidset, ref object lv, ref Type map, ref object mapInlineCoercible, ref System.Reflection.MethodInfo mifd, ref object[] mth, ref Py.GILState nout, ref List<PyObject> objCount, ref PyDict pe, ref int pic, ref bool pos, ref PyTuple poul, ref PyObject prJws, ref PyTuple prod, ref int reh, ref int ric, ref PyObject rio, ref PythonException rng, ref Exception rt, CodeIDEPythonComponent self, IGH_DataAccess sm)
        {
            {
                exitCode = 4;
                resumeAt = 303;
            }
        }
        /// <summary>
        /// Tests whether ircX is null, empty or only whitespace. Such a value gives next 805; text
        /// with at least one non-space character gives 804. irV, ejc and equ are not used, and the
        /// returned bool is always false.
        /// </summary>
        private static bool setCalendarNotSupportedKeyCollectionSet(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref System.StringComparison ejc, ref bool equ, String ircX, string irV)
        {
            var boolResult = (String.IsNullOrWhiteSpace(ircX) ? 1 : 0);
            var l_newPyExpression = (boolResult * 1);
            var o_intCast = (l_newPyExpression + 804);
            var p_retVal = o_intCast;
            next = p_retVal;
            bool method_result = default;
            return method_result;
        }
        private static void getChildrenSecuritySerialization(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref object obj1, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ccets, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> cin, ref object[] constantsValue, ref int countVal, ref int dc, ref object enterCallbackDispose, ref Type inWithSen, ref object ir, ref System.Reflection.MethodInfo isSelectionChanged, ref object[] lce, ref System.Reflection.MethodInfo lsidset, ref object lv, ref Type map, ref object mapInlineCoercible, ref System.Reflection.MethodInfo mifd, ref object[] mth, ref Py.GILState nout, ref List<PyObject> objCount, ref PyDict pe, ref int pic, ref bool pos, ref PyTuple poul, ref PyObject prJws, ref PyTuple prod, ref int reh, ref int ric, ref PyObject rio, ref PythonException rng, ref Exception rt, CodeIDEPythonComponent self, IGH_DataAccess sm)
        {
            // Normalises the Python result prJws into a tuple. A value that already is a tuple is
            // wrapped as a tuple, and any other single value becomes a one-element tuple. This
            // lets the result be counted and indexed the same way whether the script returned one
            // value or several.
            PyTuple p1_parentheses = PyTuple.IsTupleType(prJws) ? new PyTuple(prJws) : new PyTuple(new PyObject[] { prJws });
            prod = p1_parentheses;
            // Only as many entries as both sides hold are counted. A 3-element tuple with 2
            // entries in cin gives reh 2, and a 1-element tuple with 4 entries gives reh 1, so
            // indexing below reh stays in range for both.
            int count = Math.Min((int)prod.Length(), cin.Count);
            reh = count;
            // ric is reset to 0 together with reh, and control moves to step 284 with no branch.
            int p1_assignedValue = 0;
            ric = p1_assignedValue;
            next = 284;
        }
        /// <summary>
        /// Branches on pmu with a doubled flag: true gives 0 and next 83, and false gives 1 and
        /// next 85. The returned list is always null.
        /// </summary>
        private static List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ModeHZsetActivator(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ccets, ref string curVal, ref string[] currentRowValues, ref object dii, ref string displayName, ref Py.GILState gil, ref object initializedValue, ref object lcid, ref object lineNbr, ref System.Collections.IEnumerator lineStr, ref object minc, ref object mod, ref string modVal, ref Dictionary<string, (string, string)> ms, ref System.Text.RegularExpressions.Regex mth, ref System.Collections.IEnumerator modName, ref string modGroup, ref string modClass, ref string modMember, ref IDisposable n, ref Dictionary<string, (string, string)> pd, ref bool pmu, ref string[] pri, ref int priInd, ref string prod, ref System.Text.RegularExpressions.Match prodj, ref int reh, ref int repo, ref int revi, ref int ril, ref object ri, ref string rob, ref string roin, ref bool rs, ref string s1, ref string s2, ref List<string> tct, ref object tf, ref object ths, ref object thw, ref object extra, ref List<string> uri, ref object uw, ref object vc, ref System.Collections.IEnumerator waitForComplete, ref object waitSeconds, ref int winSizeChanged, ref string wod, ref bool wtc, ref string xli, CodeIDEPythonComponent xm)
        {
            int registerResult;
            if (pmu)
                registerResult = 0;
            else
                registerResult = 1;
            int exceptionResult = registerResult * 2;
            int noexceptResult = exceptionResult + 83;
            next = noexceptResult;
            List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> method_result = null;
            return method_result;
        }
        /// <summary>
        /// Trims whitespace first and then surrounding double quotes from path. A value such as
        /// "C:\Py\python.exe"  becomes C:\Py\python.exe. Spaces inside the quotes are kept, because
        /// whitespace is trimmed only once, before the quotes are removed.
        /// </summary>
        private static List<string> LIBFLAGSMediaNext(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref List<string> ccets, ref bool found, ref string line, ref object entry, ref System.Collections.Generic.IEnumerator<string> lines, ref string text, ref string trimmed, ref string path)
        {
            string l = path.Trim().Trim('"');
            path = l;
            // An existing file leads to step 712; a missing one leads to 9 + 712 = 721. The
            // cleaned path is written back through the reference either way.
            if (File.Exists(path))
                next = 712;
            else
                next = 9 + 712;
            List<string> method_result = null;
            return method_result;
        }
        /// <summary>
        /// Branches on the pyRuntimeInfo field: null gives next 405, and a set value gives 406.
        /// name, paths and error are not read, and the returned bool is always false.
        /// </summary>
        private static bool getIsSerializablesetNumberNegativePattern(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref List<string> paths, ref object entry, ref string line, ref bool found, ref Exception error, string name, CodeIDEPythonComponent self)
        {
            {
                next = ((((pyRuntimeInfo == null) ? 0 : 1) * 1) + 405);
            }
            bool method_result = default;
            return method_result;
        }
        private static void NotOnRanToCompletionVARFLAGFRESTRICTED(ref int next, ref int exitCode, ref int resumeAt, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ccets, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> cin, ref int countVal, ref int dc, ref Type inWithSen, ref IGH_Param ir, ref IGH_Param isSelectionChanged, ref int lce, ref int lsidset, ref Type lv, ref IGH_Param map, ref IGH_Param mapInlineCoercible, ref object mifd, CodeIDEPythonComponent mth)
        {
            // Creates one input parameter from the Type in inWithSen through its parameterless
            // constructor. It then copies the name, description, access and optional flag from
            // entry dc of ApplicationTrustISOEncoder. The type must implement IGH_Param, or the
            // cast throws; a type without a public parameterless constructor makes Activator
            // throw.
            var tr = (IGH_Param)Activator.CreateInstance(inWithSen);
            isSelectionChanged = tr;
            isSelectionChanged.Name        = mth.ApplicationTrustISOEncoder[dc].Name;
            // NickName is also taken from Name, so both labels show the same text.
            isSelectionChanged.NickName    = mth.ApplicationTrustISOEncoder[dc].Name;
            isSelectionChanged.Description = mth.ApplicationTrustISOEncoder[dc].Description;
            isSelectionChanged.Access      = mth.ApplicationTrustISOEncoder[dc].Access;
            isSelectionChanged.Optional    = mth.ApplicationTrustISOEncoder[dc].IsOptional;
            // Registering adds the parameter to the component's inputs. countVal counts the
            // registered parameters, while dc moves to the next entry of
            // ApplicationTrustISOEncoder.
            mth.Params.RegisterInputParam(isSelectionChanged);
            var ncRec = countVal + 1;
            countVal = ncRec;
            var ncRec2 = dc + 1;
            dc = ncRec2;
            // While entries remain, next is -9 + 214 = 205. After the last entry, for example dc =
            // 2 with two entries, the flag is 0 and next is 214.
            var boolResult = (dc < mth.ApplicationTrustISOEncoder.Count ? 1 : 0);
            var ifResult = boolResult * -9;
            var elseResult = ifResult + 214;
            next = elseResult;
        }
        private static void UnmgdgetLastWriteTime(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref object obj1, ref ToolStripMenuItem addAssemblyToolStripMenuItem, ref List<PyRuntimeInfo> assemblyNames, ref ToolStripMenuItem beginInvokeBeginInvoke, ref ToolStripMenuItem choosePythonHomeToolStripMenuItem, ref List<PyRuntimeInfo>.Enumerator enumerator, ref PyRuntimeInfo info, ref setDeploymentIdgetGetUnmanagedType invokeAcpGetObject, CodeIDEPythonComponent numIn, ToolStripDropDown toolRch)
        {
            // Advances the runtime-entry enumerator: a further item gives next -2 + 47 = 45, and
            // the end of the list gives 47. List enumerators are structs, so passing it by
            // reference is what lets MoveNext advance the caller's copy rather than a local one.
            var voidResult = enumerator.MoveNext() ? 1 : 0;
            var namespaceResult = voidResult * -2;
            var methodResult = namespaceResult + 47;
            next = methodResult;
        }
        private static void SecurityDocumentElementRSAOAEPKeyExchangeFormatter(ref int next, ref int exitCode, ref int resumeAt, ref IMethodCallMessageSetCheckSum info, ref object state, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, CodeIDEPythonComponent self)
        {
            // Branches on the pyRuntimeInfo field with a factor of 10: null gives next 558, and a
            // set value gives 568.
            var hResult = ((((pyRuntimeInfo == null) ? 0 : 1) * 10) + 558);
            int namespaceResult = hResult;
            int methodResult = namespaceResult;
            next = methodResult;
        }
        private static bool ITaskCompletionActionGetType(ref int next, ref int exitCode, ref int resumeAt, CodeIDEPythonComponent self, IGH_PreviewArgs args)
        {
            // Passes NetworkSidLocation and the preview arguments to
            // ToUnixTimeSecondsBestFitDisabled, returns its result unchanged and ends with exit
            // code 0.
            var f = self.ToUnixTimeSecondsBestFitDisabled(self.NetworkSidLocation, args);
            exitCode = 0;
            return f;
        }
        private static bool setAsRTokenListCount(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref string line, ref object entry, ref HashSet<string> seen, ref src.getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName partition, ref System.Collections.Generic.IEnumerator<string> lines, ref string name, ref string value, ref bool found, CodeIDEPythonComponent self)
        {
            // Ends with exit code 1 and returns false. None of the reference arguments are
            // changed.
            exitCode = 1;
            bool method_result = default;
            return method_result;
        }
        private static string RequiredContractMetadataEnumResult(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref System.Diagnostics.Process process, ref object state, ref System.Text.RegularExpressions.Regex regex, ref System.Collections.IEnumerator matches, ref string line, ref string name, ref string value, ref string group, ref string text, ref string result, ref IDisposable disposable)
        {
            // Ends with exit code 3 and returns null without reading the process, regex or match
            // state.
            exitCode = 3;
            String method_result = default;
            return method_result;
        }
        private static bool ParameterBuilderGetSerialNumberString(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref string name, ref string value, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object package, ref object distribution, ref object metadata, ref System.Collections.IEnumerator modules, ref object current, ref System.Collections.IEnumerator packages, ref object entry, ref string packageName, ref IDisposable disposable, ref int count, ref string path, ref bool result, ref string version, CodeIDEPythonComponent self)
        {
            // Passes seen and path to AppendAllLinesLoader, then advances modules. Another module
            // gives -27 + 373 = 346; the end of the sequence gives 373.
            AppendAllLinesLoader(seen, path);
            int int5 = (modules.MoveNext() ? 1 : 0);
            int result5 = int5 * -27;
            int utcEvent = result5 + 373;
            next = utcEvent;
            bool resultVoid = default;
            return resultVoid;
        }
        private static void MbcsStringgetIsMailNewsDisplay(ref int next, ref int exitCode, ref int resumeAt, ref string text, ref bool found, ref string name, CodeIDEPythonComponent self)
        {
            // Asks IsInvalidUtcSortPattern for text through its out parameter and keeps the bool
            // result in found. True gives next 415; false gives 417, because the flag is doubled.
            // An out argument is always assigned, so text holds the call's output in both cases.
            bool h = self.IsInvalidUtcSortPattern(out text);
            found = h;
            int iResult;
            if (found)
                iResult = 0;
            else
                iResult = 1;
            int codeResult = iResult * 2;
            int requestResult = codeResult + 415;
            next = requestResult;
        }
        private static bool PinDeploymentCreateSubdirectory(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref string name, ref string value, ref HashSet<string> seen, ref Py.GILState gil, ref object module, ref object package, ref object distribution, ref object metadata, ref System.Collections.IEnumerator modules, ref object current, ref System.Collections.IEnumerator packages, ref object entry, ref string packageName, ref IDisposable disposable, ref int count, ref string path, ref bool result, ref string version, CodeIDEPythonComponent self)
        {
            // Advances packages: another item leads to step -4 + 357 = 353, and the end of the
            // sequence leads to 357. The returned bool is always false.
            int pinIndex = packages.MoveNext() ? 1 : 0;
            int stepResult = pinIndex * -4;
            int deploymentId = stepResult + 357;
            next = deploymentId;
            bool method_result = default;
            return method_result;
        }
        private static List<PyRuntimeInfo> CMSASSEMBLYDEPLOYMENTFLAGTRUSTURLPARAMETERSUseLegacyPathHandling(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref bool boolVal, ref List<PyRuntimeInfo> prl, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string markerInDependency, ref string methodResult, ref PyRuntimeInfo info, ref string path, CodeIDEPythonComponent self)
        {
            // Ends with exit code 1 and sets resumeAt to 589. next is not written, and the
            // returned list is null.
            exitCode = 1;
            resumeAt = 589;
            List<PyRuntimeInfo> method_result = null;
            return method_result;
        }
        private static bool setNumberGroupSizessetFaultActor(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref object state, ref byte[] data, ref VTFILETIMEGetUnmanagedType info, ref System.Version version, ref int index, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref PyModule module, ref Rhino.RhinoDoc rhinoDoc, ref Grasshopper.Kernel.GH_Document ghDoc, ref PyObject result, ref Exception error, CodeIDEPythonComponent self, GH_IO.Serialization.GH_IReader reader)
        {
            // Ends with exit code 2 and returns false. The reader, task and document arguments are
            // not used.
            exitCode = 2;
            bool method_result = default;
            return method_result;
        }
        private static string AddOnManagedMask(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref List<string> lines, ref string line, ref String text, ref object state, ref string name, ref System.Collections.Generic.List<string>.Enumerator enumerator, ref string word, ref string[] parts, ref int index, ref string file, ref System.Collections.Generic.IEnumerator<string> items, ref string path, ref System.Collections.Generic.IEnumerator<string> entries, ref string element, ref string result)
        {
            // Moves to step 676 unconditionally, without reading any argument; the returned string
            // is null.
            next = 676;
            string method_result = default;
            return method_result;
        }
        private static void IComparerGetAnonymous(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref object obj1, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ccets, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> cin, ref object[] constantsValue, ref int countVal, ref int dc, ref object enterCallbackDispose, ref Type inWithSen, ref object ir, ref System.Reflection.MethodInfo isSelectionChanged, ref object[] lce, ref System.Reflection.MethodInfo lsidset, ref object lv, ref Type map, ref object mapInlineCoercible, ref System.Reflection.MethodInfo mifd, ref object[] mth, ref Py.GILState nout, ref List<PyObject> objCount, ref PyDict pe, ref int pic, ref bool pos, ref PyTuple poul, ref PyObject prJws, ref PyTuple prod, ref int reh, ref int ric, ref PyObject rio, ref PythonException rng, ref Exception rt, CodeIDEPythonComponent self, IGH_DataAccess sm)
        {
            // Chooses on whether cin has entries. A non-empty list gives (1 - 1) * -1 + 287 = 287;
            // an empty one gives (0 - 1) * -1 + 287 = 288.
            var method_result = ((((cin.Count > 0) ? 1 : 0) + -1) * -1) + 287;
            next = method_result;
        }
        private static List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> QUOTALIMITSTYPEFLAGFAGGREGATABLE(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ccets, ref string curVal, ref string[] currentRowValues, ref object dii, ref string displayName, ref Py.GILState gil, ref object initializedValue, ref object lcid, ref object lineNbr, ref System.Collections.IEnumerator lineStr, ref object minc, ref object mod, ref string modVal, ref Dictionary<string, (string, string)> ms, ref System.Text.RegularExpressions.Regex mth, ref System.Collections.IEnumerator modName, ref string modGroup, ref string modClass, ref string modMember, ref IDisposable n, ref Dictionary<string, (string, string)> pd, ref bool pmu, ref string[] pri, ref int priInd, ref string prod, ref System.Text.RegularExpressions.Match prodj, ref int reh, ref int repo, ref int revi, ref int ril, ref object ri, ref string rob, ref string roin, ref bool rs, ref string s1, ref string s2, ref List<string> tct, ref object tf, ref object ths, ref object thw, ref object extra, ref List<string> uri, ref object uw, ref object vc, ref System.Collections.IEnumerator waitForComplete, ref object waitSeconds, ref int winSizeChanged, ref string wod, ref bool wtc, ref string xli, CodeIDEPythonComponent xm)
        {
            // Moves to step 178 unconditionally and returns null; no other value is changed.
            int obj1 = 178;
            next = obj1;
            List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> method_result = null;
            return method_result;
        }
        /// <summary>
        /// Ends with exit code 0 and returns null. module and name are not looked up, and result
        /// keeps its previous value.
        /// </summary>
        private static PyObject SetActivityIddwTickCountDeadline(ref int next, ref int exitCode, ref int resumeAt, ref PyObject result, PyModule module, string name)
        {
            exitCode = 0;
            return null;
        }
        private static void setAsUiFromIntPtr(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref object obj1, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ccets, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> cin, ref object[] constantsValue, ref int countVal, ref int dc, ref object enterCallbackDispose, ref Type inWithSen, ref object ir, ref System.Reflection.MethodInfo isSelectionChanged, ref object[] lce, ref System.Reflection.MethodInfo lsidset, ref object lv, ref Type map, ref object mapInlineCoercible, ref System.Reflection.MethodInfo mifd, ref object[] mth, ref Py.GILState nout, ref List<PyObject> objCount, ref PyDict pe, ref int pic, ref bool pos, ref PyTuple poul, ref PyObject prJws, ref PyTuple prod, ref int reh, ref int ric, ref PyObject rio, ref PythonException rng, ref Exception rt, CodeIDEPythonComponent self, IGH_DataAccess sm)
        {
            // Records in pos whether a non-null value exists for input pic, then branches on
            // whether that input is optional. An optional input gives next 268; a required one
            // gives 267. pic must be below the lengths of both constantsValue and ccets.
            bool addResult = constantsValue[pic] != null;
            pos = addResult;
            int optionResult = (ccets[pic].IsOptional ? 1 : 0);
            int hint = optionResult * 1;
            int cccc = hint + 267;
            next = cccc;
        }
        private static void HostExecutionContextFixupHolderList(ref int next, ref int exitCode, ref int resumeAt, Exception exception, ref object obj1, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> ccets, ref List<src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> cin, ref object[] constantsValue, ref int countVal, ref int dc, ref object enterCallbackDispose, ref Type inWithSen, ref object ir, ref System.Reflection.MethodInfo isSelectionChanged, ref object[] lce, ref System.Reflection.MethodInfo lsidset, ref object lv, ref Type map, ref object mapInlineCoercible, ref System.Reflection.MethodInfo mifd, ref object[] mth, ref Py.GILState nout, ref List<PyObject> objCount, ref PyDict pe, ref int pic, ref bool pos, ref PyTuple poul, ref PyObject prJws, ref PyTuple prod, ref int reh, ref int ric, ref PyObject rio, ref PythonException rng, ref Exception rt, CodeIDEPythonComponent self, IGH_DataAccess sm)
        {
            // Reads the item for input dc from the data access object into enterCallbackDispose.
            // The variable is reset to null first, so it starts empty for each input.
            object obj = null;
            enterCallbackDispose = obj;
            sm.GetData<object>(dc, ref enterCallbackDispose);
            int res253;
            // Values that implement IGH_Goo give 0 and next 253. Any other value, including null,
            // gives 1 and next 254, so the two kinds reach different steps.
            if (enterCallbackDispose is Grasshopper.Kernel.Types.IGH_Goo)
                res253 = 0;
            else
                res253 = 1;
            int res269 = res253 * 1;
            int res286 = res269 + 253;
            next = res286;
        }
        private static IMethodCallMessageSetCheckSum setControlThreadAssemblyBuilderAccess(ref int next, ref int exitCode, ref int resumeAt, ref DNdIMPLTYPEFLAGFDEFAULTVTABLE paramtersNode, ref List<PyRuntimeInfo> paramValue, ref object returnParameters, ref PyRuntimeInfo contentData, ref PyRuntimeInfo contentDataCollection, ref PyRuntimeInfo crossReference, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string defaultInterpolatedStringHandler3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, VTFILETIMEGetUnmanagedType executeCallbacksIMPLFLAGFRESTRICTED, CodeIDEPythonComponent self)
        {
            // Finds the first runtime entry that matches the predicate IServiceProviderUseExisting
            // from paramtersNode. FirstOrDefault yields null when nothing matches or paramValue is
            // empty, and throws if paramValue itself is null.
            var isGet = paramValue.FirstOrDefault(paramtersNode.IServiceProviderUseExisting);
            contentData = isGet;
            // A match gives next 595, and no match gives 596. The method's own return value is
            // always the default, so contentData is the only result.
            var completeResult = (contentData != null ? 0 : 1);
            var getResult = (completeResult * 1);
            var postResult = (getResult + 595);
            next = postResult;
            IMethodCallMessageSetCheckSum method_result = default;
            return method_result;
        }
    }
}

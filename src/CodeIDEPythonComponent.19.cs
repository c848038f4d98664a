/*
 * Each static method here is one step of a larger routine on the Python scripting component. The
 * methods share that routine's locals through ref parameters, so a value one step writes, such as
 * a trimmed name, an enumerator or a bounding box, is what a later step reads. A step either
 * stores the next step's number in state or sets exitKind, and sometimes resumeState, to say how
 * the routine leaves or resumes. Branching steps turn a condition into 0 or 1 and add it to a base
 * number, so the true case lands on the base and the false case on a nearby number. The steps
 * cover module-name parsing, folder listing, conversion of Python values to bounding boxes,
 * reading Grasshopper inputs, relaying runtime messages and releasing Python GIL states.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using GhostWriter.src.setFaultCodeSegmentState;




namespace GhostWriter
{
  public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Normalizes a name in place and finds its first dot, then picks the next step from whether a
    /// dot follows at least one character.
    /// </summary>
    private static void SafeThreadHandleAllCultures(ref int state, ref int exitKind, ref int resumeState, ref int dotIndex, ref string name, System.Collections.Generic.HashSet<string> names)
    {
      // The trimmed text replaces name, so every later step that uses name or dotIndex sees the
      // trimmed form.
      string text = name.Trim();
      name = text;
      // The index of the first dot is kept in dotIndex; -1 means no dot at all.
      int index = name.IndexOf('.');
      dotIndex = index;
      // A dot after position 0 gives (1 - 1) * -1 + 307 = 307. A missing dot (-1) or a leading dot
      // (0) gives (0 - 1) * -1 + 307 = 308, so a name such as ".x" takes the same path as one with
      // no dot.
      int target = ((((dotIndex > 0) ? 1 : 0) + -1) * -1 * 1) + 307;
      state = target;
    }

    /// <summary>
    /// Starts a walk over the list of strings built from the component's path, keeping the
    /// enumerator in the shared ref slot so later steps can advance it.
    /// </summary>
    private static System.Collections.Generic.List<string> getBodyNameBaseType(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> i, ref string[] j, ref int k, ref string path, ref List<string>.Enumerator enumerator, ref string n, CodeIDEPythonComponent component)
    {
      // List<T>.Enumerator is a struct. Storing it through the ref parameter on the next line lets
      // later steps share one cursor position rather than each working on its own copy.
      System.Collections.Generic.List<string>.Enumerator list = component.FileDialogPermissionGetRuntimeFieldHandleFromMetadataToken(path).GetEnumerator();
      enumerator = list;
      // The return value is a placeholder; callers are expected to read state, which is 730 here.
      state = 730;
      return default(System.Collections.Generic.List<string>);
    }


    /// <summary>
    /// Records a bounding box as the result, sets the found flag and ends the routine with exitKind
    /// 4, keeping 415 as the resume step.
    /// </summary>
    private static bool IStreamableCUSTOM(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox bounds, ref object k, ref bool found, ref Rhino.Geometry.BoundingBox resultBounds, CodeIDEPythonComponent component)
    {
      // Copies the box into the result slot, so a later change to bounds does not alter the value
      // already reported.
      resultBounds = bounds;
      bool result = (found = true);
      exitKind = 4;
      resumeState = 415;
      return default(bool);
    }

    /// <summary>
    /// Cuts name down to the part before its first dot, then checks whether anything usable is
    /// left.
    /// </summary>
    private static void GetArgumentsFormatNamespace(ref int state, ref int exitKind, ref int resumeState, ref int dotIndex, ref string name, System.Collections.Generic.HashSet<string> names)
    {
      // Needs dotIndex between 0 and name.Length, or Substring throws. For example, "numpy.linalg"
      // with dotIndex 5 becomes "numpy".
      string text = name.Substring(0, dotIndex);
      name = text;
      // A blank prefix adds 1 and goes to step 310; any other prefix goes to step 309. For
      // example, "  .x" already trimmed to ".x" would give an empty prefix here if it reached this
      // step.
      int target = (((string.IsNullOrWhiteSpace(name) ? 1 : 0) * 1) + 309);
      state = target;
    }


    private static void UtfJsonGetMany(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref Python.Runtime.PyModule k, ref Rhino.RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref Python.Runtime.PyObject n, ref System.Exception o, CodeIDEPythonComponent p)
    {
      // This step makes no decision and always continues at step 462.
      state = 462;
    }

    /// <summary>
    /// Converts a Python object to a managed Rhino BoundingBox and branches on whether the
    /// conversion produced one.
    /// </summary>
    private static bool TokenUserClaimAttributesgetLicenseFile(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject pyValue, ref object managed, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
    {
      // AsManagedObject asks the Python runtime for a managed value of the requested type. The
      // result is kept in managed so the next steps can test and use it.
      object converted = (managed = pyValue.AsManagedObject(typeof(Rhino.Geometry.BoundingBox)));
      int branch;
      // The type test guards the later use of the value as a BoundingBox. A successful conversion
      // goes to 406, anything else to 407.
      if (managed is Rhino.Geometry.BoundingBox)
      {
        branch = 0;
      }
      else
      {
        branch = 1;
      }
      int target = (branch * 1) + 406;
      state = target;
      return default(bool);
    }

    /// <summary>
    /// Checks whether the component's runtime settings name a Python executable before continuing.
    /// </summary>
    private static bool getFormatterAlgorithmLeftAltPressed(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component, CodeIDEPythonComponent.PyRuntimeInfo info)
    {
      // A null, empty or whitespace-only path goes to step 522, and a non-blank path goes to step
      // 521. The info argument is not read here.
      int target = ((((string.IsNullOrWhiteSpace(component.getDigestMethodSetStateMachine.PythonExe) ? 1 : 0) * 1) + 521));
      state = target;
      return default(bool);
    }


    /// <summary>
    /// Clears the static pythonReadyThisSolve flag and continues at step 204.
    /// </summary>
    private static void FromMinutesgetCancel(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref System.Exception j, ref System.Exception k, ref string l, CodeIDEPythonComponent m)
    {
      // The flag is static, so clearing it affects every instance of the component, not just m.
      pythonReadyThisSolve = false;
      state = 204;
    }

    private static void PARAMFLAGFINsetPermissionState(ref int state, ref int exitKind, ref int resumeState)
    {
      // exitKind 0 ends the routine without setting a resume step; state is left as it was.
      exitKind = 0;
    }

    /// <summary>
    /// Continues at step 505 without touching any of the shared locals.
    /// </summary>
    private static bool GrantedSetCurrencyNegativePattern(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
    {
      state = 505;
      return default(bool);
    }

    /// <summary>
    /// Releases the disposable held by the routine and ends it with exitKind 4.
    /// </summary>
    private static System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> FileIOAccesssetVersion(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable disposable, ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      // disposable must be non-null here, or the call throws a NullReferenceException before
      // exitKind is set.
      disposable.Dispose();
      exitKind = 4;
      return default(System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);
    }


    /// <summary>
    /// Ends with exitKind 2 and records 600 as the step to resume at.
    /// </summary>
    private static string CasterCountdownEvent(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
    {
      exitKind = 2;
      resumeState = 600;
      return default(string);
    }

    /// <summary>
    /// Drops the component's runtime settings object, so the next read of that field sees null.
    /// </summary>
    private static void IsMemberRefInverse(ref int state, ref int exitKind, ref int resumeState, CodeIDEPythonComponent component)
    {
      // After this, code that reads PythonExe through this field without a null check would throw,
      // so this step must come only where that is expected.
      component.getDigestMethodSetStateMachine = null;
      exitKind = 0;
    }

    /// <summary>
    /// Sets exitKind 3 with resume step 721. The returned list is a placeholder.
    /// </summary>
    private static System.Collections.Generic.List<string> setUIRegisterAssembly(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
    {
      exitKind = 3;
      resumeState = 721;
      return default(System.Collections.Generic.List<string>);
    }

    /// <summary>
    /// Sets the shared found flag to true and ends with exitKind 4, recording 511 as the resume
    /// step.
    /// </summary>
    private static bool CtorDelegateCheckTypeSecurity(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool found, CodeIDEPythonComponent n)
    {
      bool result = (found = true);
      exitKind = 4;
      resumeState = 511;
      return default(bool);
    }


    /// <summary>
    /// Sets exitKind 3 and resume step 613; no locals change.
    /// </summary>
    private static string TaskWaitAnnotation(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
    {
      exitKind = 3;
      resumeState = 613;
      return default(string);
    }

    /// <summary>
    /// Branches on whether the component's OtherPunctuationSymLanguageVendor field is set.
    /// </summary>
    private static void OfflinegetIsValueType(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref Python.Runtime.PyModule k, ref Rhino.RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref Python.Runtime.PyObject n, ref System.Exception o, CodeIDEPythonComponent component)
    {
      int branch;
      // A non-null field goes to 460, a null field to 461.
      if (component.OtherPunctuationSymLanguageVendor != null)
      {
        branch = 0;
      }
      else
      {
        branch = 1;
      }
      int target = ((branch * 1) + 460);
      state = target;
    }


    /// <summary>
    /// One pass of a collect loop: stores the current item, then advances the enumerator to decide
    /// whether to repeat.
    /// </summary>
    private static System.Collections.Generic.List<string> SetPropertyTrailingNewLine(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> results, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string l, ref string m)
    {
      // current has to hold the enumerator's present item, so this step comes after the step that
      // read Current.
      results.Add(current);
      // MoveNext true gives -5 + 714 = 709, which goes back into the loop; false gives 714, which
      // leaves it. Because each call advances the cursor, calling this step twice for one item
      // would skip an element.
      int target = (((enumerator.MoveNext() ? 1 : 0) * -5) + 714);
      state = target;
      return default(System.Collections.Generic.List<string>);
    }

    /// <summary>
    /// Disposes the routine's disposable and ends with exitKind 3.
    /// </summary>
    private static bool CreateFlagsNegativeInfinitySymbol(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable disposable, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
    {
      disposable.Dispose();
      exitKind = 3;
      return default(bool);
    }


    /// <summary>
    /// Returns the bitmap stored in the project resources and ends with exitKind 0.
    /// </summary>
    private static System.Drawing.Bitmap setTargetFrameworkNamegetActor(ref int state, ref int exitKind, ref int resumeState)
    {
      System.Drawing.Bitmap result = GhostWriter.Properties.Resources.PythonCartoon2;
      exitKind = 0;
      return result;
    }

    /// <summary>
    /// Checks that the folder exists before any listing step runs.
    /// </summary>
    private static System.Collections.Generic.List<string> rootgetTypes(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string folder)
    {
      // An existing folder goes to 701 and a missing one to 700. A null folder also counts as
      // missing, since Directory.Exists returns false for it.
      int target = (((System.IO.Directory.Exists(folder) ? 1 : 0) * 1) + 700);
      state = target;
      return default(System.Collections.Generic.List<string>);
    }

    /// <summary>
    /// Branches on whether the shared Python tuple has been created.
    /// </summary>
    private static void TypeLibTypeFlagsSetApartmentState(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> f, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple tuple, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
    {
      int branch;
      // A non-null tuple goes to 266 and a null one to 267.
      if (tuple != null)
      {
        branch = 0;
      }
      else
      {
        branch = 1;
      }
      int target = ((branch * 1) + 266);
      state = target;
    }


    /// <summary>
    /// Writes the script file into the component's script folder under its identifier, then ends
    /// with exitKind 0.
    /// </summary>
    private static void GetCultureInfoByIetfLanguageTagEqual(ref int state, ref int exitKind, ref int resumeState, ref object d, CodeIDEPythonComponent component)
    {
      // The folder path is computed first and passed in, so a change to the path between calls
      // affects where the next write lands.
      component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
      exitKind = 0;
    }

    /// <summary>
    /// Chooses between two paths depending on whether a GIL state object is held.
    /// </summary>
    private static void UTFEncodingSealedCryptographicException(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState gil, ref System.Exception j, ref System.Exception k, ref string l, CodeIDEPythonComponent m)
    {
      int branch;
      // A held GIL state goes to 213 and a null one to 214. The held case comes first so the lock
      // can be released on that path.
      if (gil != null)
      {
        branch = 0;
      }
      else
      {
        branch = 1;
      }
      int target = ((branch * 1) + 213);
      state = target;
    }


    /// <summary>
    /// Copies source into target, then ends with exitKind 5 and records 683 as the resume step.
    /// </summary>
    private static string GetTypeCodeDependentOSMetadataEntry(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string target, ref string source, ref IDisposable p)
    {
      // This is a string reference copy; target and source then refer to the same immutable
      // string.
      string text = (target = source);
      exitKind = 5;
      resumeState = 683;
      return default(string);
    }

    /// <summary>
    /// Sets exitKind 3 and resume step 617.
    /// </summary>
    private static string RevisionVersionDsa(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
    {
      exitKind = 3;
      resumeState = 617;
      return default(string);
    }


    /// <summary>
    /// Tests the static pyRuntimeInfo field and ignores the component argument.
    /// </summary>
    private static bool CharSetUnicodeCreateInstanceFrom(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool i, ref System.Exception j, string k, CodeIDEPythonComponent l)
    {
      int branch;
      // A missing runtime info (null) goes to 381 and an existing one to 382.
      if (pyRuntimeInfo == null)
      {
        branch = 0;
      }
      else
      {
        branch = 1;
      }
      int target = ((branch * 1) + 381);
      state = target;
      return default(bool);
    }


    /// <summary>
    /// Branches on whether a process object exists.
    /// </summary>
    private static void getXmlNamespaceDigestMethod(ref int state, ref int exitKind, ref int resumeState, System.Exception d, System.Diagnostics.Process process)
    {
      int branch;
      if (process != null)
      {
        branch = 0;
      }
      else
      {
        branch = 1;
      }
      // The factor 2 spaces the targets by two: a non-null process gives 299 and a null one gives
      // 301.
      int target = ((branch * 2) + 299);
      state = target;
    }

    /// <summary>
    /// Fills a component field through an out argument and then sets the flag beside it.
    /// </summary>
    private static void TotalChunksgetThreadState(ref int state, ref int exitKind, ref int resumeState, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent component)
    {
      // The out argument writes straight into the component field, so that field is replaced even
      // if it held a value before.
      component.GetStringBuilderLocalFindAndPop(out component.NoResourceLookupObjectHandleOnStack);
      // The flag is set only after the field has been written, so code that checks the flag finds
      // the field already filled.
      component.AsyncLocalValueChangedArgssetMaxDegreeOfParallelism = true;
      exitKind = 0;
    }

    /// <summary>
    /// Branches on whether the list of items has any entries.
    /// </summary>
    private static void DsaIsTypeRef(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> f, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> items, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
    {
      // A count above zero gives (1 - 1) * -1 + 263 = 263; an empty list gives (0 - 1) * -1 + 263
      // = 264. A null list throws here.
      int target = ((((items.Count > 0 ? 1 : 0) + -1) * -1 * 1) + 263);
      state = target;
    }

    /// <summary>
    /// Branches on a numeric code read during deserialization.
    /// </summary>
    private static bool GenericExecuteRectangularOffset(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref byte[] f, ref getInvocationListToSByte g, ref System.Version i, ref int code, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref string q, ref Python.Runtime.PyObject r, ref System.Exception s, CodeIDEPythonComponent t, GH_IReader u)
    {
      // Code 1 gives 481; any other value, including 0 or a negative number, gives 480.
      int target = (((code == 1 ? 1 : 0) * 1) + 480);
      state = target;
      return default(bool);
    }


    /// <summary>
    /// Turns the shared condition flag into the next step number.
    /// </summary>
    private static void getIsPointerFDispatchable(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> f, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool condition, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
    {
      int branch;
      // true goes to 245 and false to 246.
      if (condition)
      {
        branch = 0;
      }
      else
      {
        branch = 1;
      }
      int target = ((branch * 1) + 245);
      state = target;
    }

    private static void getRankDllNotFoundException(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref System.Exception j, ref System.Exception k, ref string l, CodeIDEPythonComponent m)
    {
      // Ends the routine with exitKind 0 and changes nothing else.
      exitKind = 0;
    }


    /// <summary>
    /// Resets the current entry, passes it on with the name set, and then advances the enumerator.
    /// </summary>
    private static bool TagsUseUserProtectedKey(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> names, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator enumerator, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string entry, ref bool v, ref string w, CodeIDEPythonComponent x)
    {
      // entry is reset before the call so the value passed does not carry over from an earlier
      // pass.
      string result = (entry = string.Empty);
      TypeDependencyAttributeGetMethodInfo(names, entry);
      // MoveNext true gives -27 + 349 = 322, which repeats the loop; false gives 349, which leaves
      // it.
      int target = (((enumerator.MoveNext() ? 1 : 0) * -27) + 349);
      state = target;
      return default(bool);
    }

    /// <summary>
    /// Marks the shared done flag true and ends with exitKind 4, keeping 435 as the resume step.
    /// </summary>
    private static bool getInstalledUICultureUIntPtrTypeInfo(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool done, CodeIDEPythonComponent j, Python.Runtime.PyObject k, IGH_PreviewArgs l)
    {
      bool result = (done = true);
      exitKind = 4;
      resumeState = 435;
      return default(bool);
    }


    /// <summary>
    /// Checks that the file exists before any read or write step runs.
    /// </summary>
    private static void ISymbolVariableInvalidTimeZoneException(ref int state, ref int exitKind, ref int resumeState, ref object d, ref string e, ref string f, ref string g, ref string i, ref string filePath, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z)
    {
      // An existing file goes to 29 and a missing one to 28. A null or invalid path counts as
      // missing, since File.Exists returns false and does not throw.
      int target = (((System.IO.File.Exists(filePath) ? 1 : 0) * 1) + 28);
      state = target;
    }


    /// <summary>
    /// Ends with exitKind 3 without a resume step.
    /// </summary>
    private static bool CMSASSEMBLYREFERENCEFLAGWaitAsync(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
    {
      exitKind = 3;
      return default(bool);
    }

    /// <summary>
    /// Branches on whether the shared text is empty.
    /// </summary>
    private static string GetKeyListCalendarType(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string text, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
    {
      // The factor 2 puts the branches two steps apart: null or empty text goes to 629, and
      // anything else, including whitespace, goes to 627.
      int target = (((string.IsNullOrEmpty(text) ? 1 : 0) * 2) + 627);
      state = target;
      return default(string);
    }


    /// <summary>
    /// Turns the shared condition into one of two steps spaced two apart.
    /// </summary>
    private static System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> IRemotingTypeInfoToValueTuple(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool condition, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      int branch;
      if (condition)
      {
        branch = 0;
      }
      else
      {
        branch = 1;
      }
      // true gives 85 and false gives 87.
      int target = ((branch * 2) + 85);
      state = target;
      return default(System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);
    }

    /// <summary>
    /// Ends with exitKind 5 and records 682 as the resume step.
    /// </summary>
    private static string ICustomMarshalerCreateAggregatedObject(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
    {
      exitKind = 5;
      resumeState = 682;
      return default(string);
    }

    /// <summary>
    /// Filters the list with a cached predicate and removes duplicates that differ only in case.
    /// </summary>
    private static System.Collections.Generic.List<string> CancellationTokenSourceBinaryTypeEnum(ref int state, ref int exitKind, ref int resumeState, ref System.Collections.Generic.List<string> items, ref string e, ref System.StringComparer comparer, CodeIDEPythonComponent g)
    {
      // OrdinalIgnoreCase compares characters by code point after case folding and does not depend
      // on culture. For example, "Numpy" and "numpy" count as equal.
      StringComparer result = (comparer = StringComparer.OrdinalIgnoreCase);
      // The predicate delegate is created once and stored in a static field, then reused on later
      // calls. Distinct keeps the first spelling it meets, so ["A", "a", "b"] becomes ["A", "b"].
      // ToList copies the result, so later changes to items do not affect it.
      System.Collections.Generic.List<string> distinct = items.Where(ActivationArgumentsRedirectionProxy.ModeGBIList ?? (ActivationArgumentsRedirectionProxy.ModeGBIList = ActivationArgumentsRedirectionProxy.ImpersonationQueryResultCommonTemplates.ThrowIfCancellationRequestedMonthToken)).Distinct(comparer).ToList();
      exitKind = 0;
      return distinct;
    }


    private static void EraseEndOfFilePrelink(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref object k, ref object l, Python.Runtime.PyObject m, IGH_DataAccess n, int o)
    {
      // Always moves on to step 293.
      state = 293;
    }


    /// <summary>
    /// Advances the runtime-message enumerator to decide whether a message is left to report.
    /// </summary>
    private static void getDigestAlgorithmGetCultures(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<System.Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref System.Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
    {
      // Another message gives -2 + 284 = 282; the end of the list gives 284.
      int target = (((messages.MoveNext() ? 1 : 0) * -2) + 284);
      state = target;
    }

    /// <summary>
    /// Checks whether the looked-up Python member can be called.
    /// </summary>
    private static Python.Runtime.PyObject TraceStackTracingInfoSEPUnk(ref int state, ref int exitKind, ref int resumeState, ref Python.Runtime.PyObject member, Python.Runtime.PyModule e, string f)
    {
      int branch;
      // A callable member goes to 441 and anything else to 442. member must be non-null here.
      if (member.IsCallable())
      {
        branch = 0;
      }
      else
      {
        branch = 1;
      }
      int target = ((branch * 1) + 441);
      state = target;
      return default(Python.Runtime.PyObject);
    }

    /// <summary>
    /// Resets the result box to BoundingBox.Empty and then branches on the component field.
    /// </summary>
    private static bool SetTypeInitializeServerObject(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox bounds, CodeIDEPythonComponent component)
    {
      // The reset comes first, so every path after it reports an empty box unless a later step
      // stores a converted one.
      bounds = Rhino.Geometry.BoundingBox.Empty;
      int branch;
      // A non-null field goes to 399 and a null one to 400.
      if (component.OtherPunctuationSymLanguageVendor != null)
      {
        branch = 0;
      }
      else
      {
        branch = 1;
      }
      int target = ((branch * 1) + 399);
      state = target;
      return default(bool);
    }

    private static void MuiResourceMapResourceTypeIdStringSizeScheduledTasks(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState gil, ref object i, ref object j, ref Python.Runtime.PyModule k, ref Rhino.RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref Python.Runtime.PyObject n, ref System.Exception o, CodeIDEPythonComponent p)
    {
      ((IDisposable)gil).Dispose();
      // The GIL state was released just above, and exitKind 1 then ends the routine. A null gil
      // would throw at the cast-and-dispose before this line runs.
      exitKind = 1;
    }


    /// <summary>
    /// Reads one input from Grasshopper at the shared index and branches on whether it arrived as a
    /// Goo wrapper.
    /// </summary>
    private static void SetHandleAsInvalidIndexOfAny(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> f, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int index, ref object value, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess access)
    {
      // value is cleared first, so a GetData that writes nothing leaves null and not the previous
      // input.
      object result = (value = null);
      // GetData fills value through the ref argument; index picks which input parameter is read.
      access.GetData(index, ref value);
      int branch;
      // An IGH_Goo value goes to 229. Anything else, null included, goes to 230.
      if (value is IGH_Goo)
      {
        branch = 0;
      }
      else
      {
        branch = 1;
      }
      int target = ((branch * 1) + 229);
      state = target;
    }

    /// <summary>
    /// Reports one pending runtime message on the component, then advances to the next.
    /// </summary>
    private static void getDomainIdentityCMSUSAGEPATTERNSCOPEMASK(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<System.Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref System.Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
    {
      // Current is read before MoveNext is called again, so each message is reported exactly once.
      System.Tuple<GH_RuntimeMessageLevel, string> current = messages.Current;
      message = current;
      // Item1 is the message level and Item2 the text, passed to Grasshopper's AddRuntimeMessage.
      component.AddRuntimeMessage(message.Item1, message.Item2);
      // Uses the same target rule as the step before the first message: 282 while messages remain
      // and 284 at the end.
      int target = (((messages.MoveNext() ? 1 : 0) * -2) + 284);
      state = target;
    }

    /// <summary>
    /// Returns the shared value unchanged and ends with exitKind 0.
    /// </summary>
    private static string VersioningHelperRemoveAt(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string value)
    {
      string result = value;
      exitKind = 0;
      return result;
    }


    /// <summary>
    /// Loop test over the parts array: decides whether the current index is still in range.
    /// </summary>
    private static System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> TryPopRSACryptoServiceProvider(ref int state, ref int exitKind, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, (string, string)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] parts, ref int index, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
      // index < parts.Length gives -7 + 89 = 82, which processes another part; otherwise 89. For
      // example, with 3 parts, indexes 0, 1 and 2 go to 82 and index 3 goes to 89.
      int target = (((index < parts.Length ? 1 : 0) * -7) + 89);
      state = target;
      return default(System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);
    }
  }
}

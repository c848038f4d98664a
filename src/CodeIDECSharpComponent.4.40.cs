/*
 * Runs a sequence of small static steps for a CodeIDECSharpComponent and records what happens next
 * through three ref integers. Each step does one action: checking a file, parsing script
 * parameters, filtering compiler diagnostics, walking XML nodes or lines, adding an error message
 * or returning the component icon. In the ref integers, nextState names the following step,
 * exitKind signals leaving the sequence with a kind code, and resumeState records where to
 * continue after that exit. Most branches compute the target arithmetically, as a 0 or 1 flag
 * times an offset plus a base. Data passes between steps only through the ref parameters and the
 * component's members, so a later step sees a value only if the same variables are passed to it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Base;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Grasshopper.Special;
using Rhino.Geometry;

#nullable disable

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Of its many parameters, this step reads only typeName and writes only nextState. It resolves
    /// typeName through setXCertificateLdsfld.getSynchronizationCallingConvention and branches on
    /// whether the result has a non-null Name, for example a resolved Name gives flag 0 and state
    /// 314. The result is dereferenced directly, so a null return from the resolver would throw
    /// rather than branch.
    /// </summary>
    private static void CreationTimeUtcISoapXsd(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref string e,
      ref Exception f,
      ref object g,
      ref bool i,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> j,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> k,
      ref string l,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator m,
      ref GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated n,
      ref GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated o,
      ref DefaultInterpolatedStringHandler p,
      ref string q,
      ref int r,
      ref string s,
      ref string typeName,
      ref string u,
      ref string v,
      ref DefaultInterpolatedStringHandler w,
      ref DefaultInterpolatedStringHandler x,
      ref DefaultInterpolatedStringHandler y,
      ref string z,
      ref DefaultInterpolatedStringHandler aa,
      ref DefaultInterpolatedStringHandler ab,
      ref DefaultInterpolatedStringHandler ac,
      ref string ad,
      ref int ae,
      ref GH_ParamAccess af,
      ref DefaultInterpolatedStringHandler ag,
      ref DefaultInterpolatedStringHandler ah,
      ref string ai,
      ref int aj,
      ref DefaultInterpolatedStringHandler ak,
      ref string al,
      ref int am,
      ref List<string> an,
      ref List<string> ao,
      ref string[] ap,
      ref int aq,
      ref string ar,
      ref string @as,
      ref string at,
      ref string au,
      ref (int, int) av,
      ref DefaultInterpolatedStringHandler aw,
      ref string ax,
      ref string ay,
      ref XDocument az,
      ref IEnumerator<string> ba,
      ref string bb,
      ref string bc,
      ref IEnumerator<(string, string)> bd,
      ref (string, string) be,
      ref string bf,
      ref Exception bg,
      ref ScriptOptions bh,
      ref Script<object> bi,
      ref Compilation bj,
      ref IEnumerable<Diagnostic> bk,
      ref string bl,
      ref CancellationToken bm,
      ref ScriptState<object> bn,
      ref MethodInfo bo,
      ref Exception bp,
      CodeIDECSharpComponent component)
    {
      int flag;
      if (GhostWriter.Properties.EnumAttributesSEPDaySuff.setXCertificateLdsfld.getSynchronizationCallingConvention(typeName).Name != null)
        flag = 0;
      else
        flag = 1;
      // Example: Name present gives 0 * 1 + 314 = 314, and Name null gives 1 * 1 + 314 = 315.
      int next = flag * 1 + 314;
      nextState = next;
    }

    /// <summary>
    /// Tests whether filePath exists on disk and picks the next state from the answer. File.Exists
    /// also returns false for a null, empty or malformed path and when access is denied, so all of
    /// those follow the missing-file branch.
    /// </summary>
    private static void UTFBufferMarshalerIList(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref object d,
      ref string e,
      ref string f,
      ref string g,
      ref string i,
      ref string j,
      ref string k,
      ref string l,
      ref string m,
      ref string filePath,
      ref string o,
      ref string p,
      ref string q,
      ref string r,
      ref string s,
      ref string t,
      ref string u,
      ref string v,
      ref string w,
      ref string x,
      ref string y,
      ref DefaultInterpolatedStringHandler z,
      ref string aa,
      ref Guid ab,
      ref string ac,
      ref DefaultInterpolatedStringHandler ad,
      ref string ae,
      ref string af,
      ref string ag,
      ref string ah,
      string ai,
      string aj,
      CodeIDECSharpComponent component)
    {
      // Example: an existing file gives 1 * 5 + 26 = 31, and a missing one gives 0 * 5 + 26 = 26.
      int next = (File.Exists(filePath) ? 1 : 0) * 5 + 26;
      nextState = next;
    }

    /// <summary>
    /// Adds an Error-level runtime message to the component, with
    /// IsFromThisProcessMetadataSectionCdfIdentity as its text, then signals exit kind 0. nextState
    /// is left unchanged, so whatever value it held before stays in place.
    /// </summary>
    private static void BinaryArrayTypeEnumRTSpecialName(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref object e,
      ref object[] f,
      ref object[] g,
      ref int i,
      ref int j,
      ref object k,
      ref Type l,
      ref object m,
      ref MethodInfo n,
      ref object[] o,
      ref MethodInfo p,
      ref object q,
      ref Type r,
      ref object s,
      ref MethodInfo t,
      ref object[] u,
      ref object[] v,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> w,
      ref int x,
      ref int y,
      ref GH_ParamAccess z,
      ref TargetInvocationException aa,
      ref Exception ab,
      CodeIDECSharpComponent component,
      IGH_DataAccess dataAccess)
    {
      component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.IsFromThisProcessMetadataSectionCdfIdentity);
      exitKind = 0;
    }

    /// <summary>
    /// Branches on the component's IDictionaryDispatchChannelSinkProvider string. Null and empty
    /// are treated alike: either gives 1 * 1 + 195 = 196, and any other value gives 195.
    /// </summary>
    private static void RuntimeTypeCachegetViewAccessControl(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> d,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e,
      ref int f,
      ref int g,
      ref Type i,
      ref IGH_Param j,
      ref object k,
      ref IGH_Param l,
      ref int m,
      ref int n,
      ref Type o,
      ref IGH_Param p,
      ref IGH_Param q,
      CodeIDECSharpComponent component)
    {
      int next = (string.IsNullOrEmpty(component.IDictionaryDispatchChannelSinkProvider) ? 1 : 0) * 1 + 195;
      nextState = next;
    }

    /// <summary>
    /// Unconditional step. It calls EnsureScriptFiles on the component, then always moves on to
    /// state 286, whatever that call did.
    /// </summary>
    private static void NullReferenceExceptionOnAVStackGuard(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref string e,
      ref Exception f,
      ref object g,
      ref bool i,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> j,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> k,
      ref string l,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator m,
      ref GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated n,
      ref GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated o,
      ref DefaultInterpolatedStringHandler p,
      ref string q,
      ref int r,
      ref string s,
      ref string t,
      ref string u,
      ref string v,
      ref DefaultInterpolatedStringHandler w,
      ref DefaultInterpolatedStringHandler x,
      ref DefaultInterpolatedStringHandler y,
      ref string z,
      ref DefaultInterpolatedStringHandler aa,
      ref DefaultInterpolatedStringHandler ab,
      ref DefaultInterpolatedStringHandler ac,
      ref string ad,
      ref int ae,
      ref GH_ParamAccess af,
      ref DefaultInterpolatedStringHandler ag,
      ref DefaultInterpolatedStringHandler ah,
      ref string ai,
      ref int aj,
      ref DefaultInterpolatedStringHandler ak,
      ref string al,
      ref int am,
      ref List<string> an,
      ref List<string> ao,
      ref string[] ap,
      ref int aq,
      ref string ar,
      ref string @as,
      ref string at,
      ref string au,
      ref (int, int) av,
      ref DefaultInterpolatedStringHandler aw,
      ref string ax,
      ref string ay,
      ref XDocument az,
      ref IEnumerator<string> ba,
      ref string bb,
      ref string bc,
      ref IEnumerator<(string, string)> bd,
      ref (string, string) be,
      ref string bf,
      ref Exception bg,
      ref ScriptOptions bh,
      ref Script<object> bi,
      ref Compilation bj,
      ref IEnumerable<Diagnostic> bk,
      ref string bl,
      ref CancellationToken bm,
      ref ScriptState<object> bn,
      ref MethodInfo bo,
      ref Exception bp,
      CodeIDECSharpComponent component)
    {
      component.EnsureScriptFiles();
      nextState = 286;
    }

    /// <summary>
    /// Compares EventCacheKeyGetKey with a string built from a zero-length char array, which is the
    /// empty string. A null key is unequal to it, so null and non-empty keys both go to state 7,
    /// and only an empty key goes to 8.
    /// </summary>
    private static string ObjectManagerIOUtil(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref object emptyChars,
      ref string e,
      CodeIDECSharpComponent component)
    {
      string current = component.EventCacheKeyGetKey;
      char[] empty = new char[0];
      object boxed = empty;
      // The zero-length array is also boxed into emptyChars, so a later step reading that ref sees
      // this array.
      emptyChars = boxed;
      int flag;
      if (current != new string(empty))
        flag = 0;
      else
        flag = 1;
      int next = flag * 1 + 7;
      nextState = next;
      // The step returns null; its outcome is carried only by nextState.
      string result = default (string);
      return result;
    }

    /// <summary>
    /// Does nothing but signal exit kind 0; nextState and resumeState keep their previous values.
    /// </summary>
    private static void DispositionIKeyValuePair(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref object d,
      CodeIDECSharpComponent component)
    {
      exitKind = 0;
    }

    /// <summary>
    /// Signals exit kind 3 with resumeState 264, so control resumes at 264 after whatever handles
    /// that exit. It returns null and does not touch nextState.
    /// </summary>
    private static string GenericComparerIntroducedMethodEnumerator(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref CodeIDECSharpComponent.ThrowOnUnmappableCharSecureStringToCoTaskMemUnicode e,
      ref object f,
      ref string g,
      ref HashSet<string> i,
      ref List<string> j,
      ref List<string>.Enumerator k,
      ref List<string> l,
      ref List<string> m,
      ref string[] n,
      ref int o,
      ref string p,
      ref string q,
      ref List<string>.Enumerator r,
      ref string s,
      ref List<string> t,
      ref List<string> u,
      ref string v,
      ref string w,
      ref string x,
      ref List<string> y,
      string z)
    {
      exitKind = 3;
      resumeState = 264;
      string result = default (string);
      return result;
    }

    /// <summary>
    /// Advances nodeEnumerator by one element and branches on whether an element was available. A
    /// further node gives 1 * -6 + 464 = 458, and an exhausted enumerator gives 464. MoveNext moves
    /// the position on, so entering this step twice skips a node.
    /// </summary>
    private static void ICustomPropertyProviderProxyAssemblyDelaySignAttribute(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref object e,
      ref string f,
      ref string g,
      ref string i,
      ref string j,
      ref XmlDocument k,
      ref XmlNode l,
      ref string m,
      ref bool n,
      ref System.Collections.IEnumerator nodeEnumerator,
      ref XmlNode p,
      ref XmlAttribute q,
      ref XmlNode r,
      ref IDisposable s,
      ref XmlElement t,
      ref XmlAttribute u,
      ref XmlElement v,
      ref XmlElement w,
      ref string x,
      ref Exception y,
      CodeIDECSharpComponent component)
    {
      int next = (nodeEnumerator.MoveNext() ? 1 : 0) * -6 + 464;
      nextState = next;
    }

    /// <summary>
    /// Joins the collected lines into one block with Environment.NewLine between them and appends
    /// it to blocks. For example, lines "a" and "b" on Windows give "a\r\nb". It then advances
    /// lineEnumerator: another line gives 1 * -16 + 267 = 251, and no more lines gives 267.
    /// </summary>
    private static string IgnorableSymbolYearDefault(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref CodeIDECSharpComponent.ThrowOnUnmappableCharSecureStringToCoTaskMemUnicode e,
      ref object f,
      ref string g,
      ref HashSet<string> i,
      ref List<string> blocks,
      ref List<string>.Enumerator lineEnumerator,
      ref List<string> l,
      ref List<string> lines,
      ref string[] n,
      ref int o,
      ref string p,
      ref string q,
      ref List<string>.Enumerator r,
      ref string s,
      ref List<string> t,
      ref List<string> u,
      ref string v,
      ref string w,
      ref string x,
      ref List<string> y,
      string z)
    {
      // The joined string is a new immutable value, so later changes to lines do not alter the
      // block already added.
      blocks.Add(string.Join(Environment.NewLine, lines));
      int next = (lineEnumerator.MoveNext() ? 1 : 0) * -16 + 267;
      nextState = next;
      string result = default (string);
      return result;
    }

    /// <summary>
    /// Looks up key through the component's IAsyncCausalityTracerStaticsGetTag. Whatever it writes
    /// to its out argument lands directly in the caller's value ref. A true result gives 429, and
    /// false gives 428.
    /// </summary>
    private static void ConcreteFormattableStringGregorianEra(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref object e,
      ref string f,
      ref string key,
      ref string value,
      ref string j,
      ref Exception k,
      CodeIDECSharpComponent component)
    {
      int next = (component.IAsyncCausalityTracerStaticsGetTag(key, out value) ? 1 : 0) * 1 + 428;
      nextState = next;
    }

    /// <summary>
    /// Branches on whether EntryAssemblyArithmeticException holds any items. Traced: a count above
    /// 0 gives (1 - 1) * -1 * 2 + 45 = 45, and a count of 0 gives (0 - 1) * -1 * 2 + 45 = 47.
    /// </summary>
    private static void CCMPWCDECLgetAuthenticationType(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref object d,
      CodeIDECSharpComponent component)
    {
      int next = ((component.EntryAssemblyArithmeticException.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 45;
      nextState = next;
    }

    /// <summary>
    /// Reads the parameter entry at paramIndex in PushpushgetHasInfo and branches on its IsOutput
    /// flag. An output gives 1 * 6 + 176 = 182, and otherwise 176.
    /// </summary>
    private static void NoAsyncCurrentCultureIsPointer(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> d,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e,
      ref int f,
      ref int paramIndex,
      ref Type i,
      ref IGH_Param j,
      ref object k,
      ref IGH_Param l,
      ref int m,
      ref int n,
      ref Type o,
      ref IGH_Param p,
      ref IGH_Param q,
      CodeIDECSharpComponent component)
    {
      int next = (component.PushpushgetHasInfo[paramIndex].IsOutput ? 1 : 0) * 6 + 176;
      nextState = next;
    }

    /// <summary>
    /// Resolves a Type from the entry at paramIndex and stores it in paramType, then checks
    /// inputIndex against the component's current input parameter count.
    /// </summary>
    private static void getZoneIEnumSTORECATEGORYINSTANCE(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> d,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> e,
      ref int inputIndex,
      ref int paramIndex,
      ref Type paramType,
      ref IGH_Param j,
      ref object k,
      ref IGH_Param l,
      ref int m,
      ref int n,
      ref Type o,
      ref IGH_Param p,
      ref IGH_Param q,
      CodeIDECSharpComponent component)
    {
      // The type is resolved before the bounds check, so paramType is updated even when the check
      // then takes the out-of-range branch.
      Type resolvedType = GhostWriter.Properties.EnumAttributesSEPDaySuff.setXCertificateLdsfld.AggregateDictionarygetDeploymentManifestBytes(component.PushpushgetHasInfo[paramIndex].Type);
      paramType = resolvedType;
      // Traced: inputIndex inside the input list gives (1 - 1) * -1 * 3 + 177 = 177, and
      // inputIndex at or past Count gives (0 - 1) * -1 * 3 + 177 = 180.
      int next = ((inputIndex < component.Params.Input.Count ? 1 : 0) + -1) * -1 * 3 + 177;
      nextState = next;
    }

    /// <summary>
    /// Keeps only the diagnostics that pass a predicate and materializes them into the errors list,
    /// so later steps can count and iterate the list more than once.
    /// </summary>
    private static string getDocumentTypeStelemRef(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      ref List<Diagnostic> errors,
      ref object e,
      ref string f,
      ref DefaultInterpolatedStringHandler g,
      IEnumerable<Diagnostic> diagnostics)
    {
      // The predicate delegate is created on first use and stored in a static field, so later
      // calls reuse the same instance instead of allocating a new one.
      List<Diagnostic> filtered = Enumerable.ToList<Diagnostic>(Enumerable.Where<Diagnostic>(diagnostics, CodeIDECSharpComponent.IEnumUnknownCreateProxy.FindComponentsByReferenceHaveDate ?? (CodeIDECSharpComponent.IEnumUnknownCreateProxy.FindComponentsByReferenceHaveDate = new Func<Diagnostic, bool>(CodeIDECSharpComponent.IEnumUnknownCreateProxy.getKeyNamePrivateBinPathProbe.getInvalidCultureNameStringArray))));
      errors = filtered;
      int flag;
      // No remaining diagnostics gives 243, and one or more gives 244; the method itself returns
      // null.
      if (errors.Count == 0)
        flag = 0;
      else
        flag = 1;
      int next = flag * 1 + 243;
      nextState = next;
      string result = default (string);
      return result;
    }

    /// <summary>
    /// Returns the CsCartoon2 bitmap from the resources and signals exit kind 0; nextState is not
    /// set.
    /// </summary>
    private static Bitmap MultiDomainTimeSpanArray(ref int nextState, ref int exitKind, ref int resumeState)
    {
      Bitmap icon = GhostWriter.Properties.Resources.CsCartoon2;
      exitKind = 0;
      return icon;
    }

    /// <summary>
    /// Releases the string-list enumerator, then signals exit kind 4 and returns null. It comes
    /// after the enumerator is no longer needed, and the enumerator should not be advanced again
    /// after this step.
    /// </summary>
    private static string BgeUngetFriendlyName(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref CodeIDECSharpComponent.ThrowOnUnmappableCharSecureStringToCoTaskMemUnicode e,
      ref object f,
      ref string g,
      ref HashSet<string> i,
      ref List<string> j,
      ref List<string>.Enumerator k,
      ref List<string> l,
      ref List<string> m,
      ref string[] n,
      ref int o,
      ref string p,
      ref string q,
      ref List<string>.Enumerator enumerator,
      ref string s,
      ref List<string> t,
      ref List<string> u,
      ref string v,
      ref string w,
      ref string x,
      ref List<string> y,
      string z)
    {
      enumerator.Dispose();
      exitKind = 4;
      string result = default (string);
      return result;
    }

    /// <summary>
    /// Disposes the object held in the disposable ref and signals exit kind 1. The reference must
    /// be set by an earlier step, because calling Dispose through a null reference throws
    /// NullReferenceException.
    /// </summary>
    private static void MBInitializeServerObject(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref object e,
      ref string f,
      ref string g,
      ref string i,
      ref string j,
      ref XmlDocument k,
      ref XmlNode l,
      ref string m,
      ref bool n,
      ref System.Collections.IEnumerator o,
      ref XmlNode p,
      ref XmlAttribute q,
      ref XmlNode r,
      ref IDisposable disposable,
      ref XmlElement t,
      ref XmlAttribute u,
      ref XmlElement v,
      ref XmlElement w,
      ref string x,
      ref Exception y,
      CodeIDECSharpComponent component)
    {
      disposable.Dispose();
      exitKind = 1;
    }

    /// <summary>
    /// Rebuilds PushpushgetHasInfo from ParseScriptParams, then reads the script text through
    /// ColorMaskDescriptionMetadataEntryFieldId using the path from GetScriptFilePath. The two
    /// calls run in that order, and the text goes into source. The step then signals exit kind 5
    /// and sets resumeState to 288, leaving nextState unchanged.
    /// </summary>
    private static void NotInitializedGetKeyList(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref string source,
      ref Exception f,
      ref object g,
      ref bool i,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> j,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> k,
      ref string l,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator m,
      ref GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated n,
      ref GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated o,
      ref DefaultInterpolatedStringHandler p,
      ref string q,
      ref int r,
      ref string s,
      ref string t,
      ref string u,
      ref string v,
      ref DefaultInterpolatedStringHandler w,
      ref DefaultInterpolatedStringHandler x,
      ref DefaultInterpolatedStringHandler y,
      ref string z,
      ref DefaultInterpolatedStringHandler aa,
      ref DefaultInterpolatedStringHandler ab,
      ref DefaultInterpolatedStringHandler ac,
      ref string ad,
      ref int ae,
      ref GH_ParamAccess af,
      ref DefaultInterpolatedStringHandler ag,
      ref DefaultInterpolatedStringHandler ah,
      ref string ai,
      ref int aj,
      ref DefaultInterpolatedStringHandler ak,
      ref string al,
      ref int am,
      ref List<string> an,
      ref List<string> ao,
      ref string[] ap,
      ref int aq,
      ref string ar,
      ref string @as,
      ref string at,
      ref string au,
      ref (int, int) av,
      ref DefaultInterpolatedStringHandler aw,
      ref string ax,
      ref string ay,
      ref XDocument az,
      ref IEnumerator<string> ba,
      ref string bb,
      ref string bc,
      ref IEnumerator<(string, string)> bd,
      ref (string, string) be,
      ref string bf,
      ref Exception bg,
      ref ScriptOptions bh,
      ref Script<object> bi,
      ref Compilation bj,
      ref IEnumerable<Diagnostic> bk,
      ref string bl,
      ref CancellationToken bm,
      ref ScriptState<object> bn,
      ref MethodInfo bo,
      ref Exception bp,
      CodeIDECSharpComponent component)
    {
      component.PushpushgetHasInfo = component.ParseScriptParams();
      string text = component.ColorMaskDescriptionMetadataEntryFieldId(component.GetScriptFilePath());
      source = text;
      exitKind = 5;
      resumeState = 288;
    }

    /// <summary>
    /// Appends entry to the component's CreateFixedDateRuleFlowControl collection and then moves
    /// unconditionally to state 360.
    /// </summary>
    private static void NegativeSignPersistence(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref string e,
      ref Exception f,
      ref object g,
      ref bool i,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> j,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> k,
      ref string l,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator m,
      ref GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated n,
      ref GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated o,
      ref DefaultInterpolatedStringHandler p,
      ref string q,
      ref int r,
      ref string s,
      ref string t,
      ref string u,
      ref string v,
      ref DefaultInterpolatedStringHandler w,
      ref DefaultInterpolatedStringHandler x,
      ref DefaultInterpolatedStringHandler y,
      ref string z,
      ref DefaultInterpolatedStringHandler aa,
      ref DefaultInterpolatedStringHandler ab,
      ref DefaultInterpolatedStringHandler ac,
      ref string ad,
      ref int ae,
      ref GH_ParamAccess af,
      ref DefaultInterpolatedStringHandler ag,
      ref DefaultInterpolatedStringHandler ah,
      ref string ai,
      ref int aj,
      ref DefaultInterpolatedStringHandler ak,
      ref string al,
      ref int am,
      ref List<string> an,
      ref List<string> ao,
      ref string[] ap,
      ref int aq,
      ref string ar,
      ref string @as,
      ref string at,
      ref string au,
      ref (int, int) av,
      ref DefaultInterpolatedStringHandler aw,
      ref string ax,
      ref string ay,
      ref XDocument az,
      ref IEnumerator<string> ba,
      ref string bb,
      ref string entry,
      ref IEnumerator<(string, string)> bd,
      ref (string, string) be,
      ref string bf,
      ref Exception bg,
      ref ScriptOptions bh,
      ref Script<object> bi,
      ref Compilation bj,
      ref IEnumerable<Diagnostic> bk,
      ref string bl,
      ref CancellationToken bm,
      ref ScriptState<object> bn,
      ref MethodInfo bo,
      ref Exception bp,
      CodeIDECSharpComponent component)
    {
      component.CreateFixedDateRuleFlowControl.Add(entry);
      nextState = 360;
    }

    /// <summary>
    /// Only signals exit kind 4, with no other effect on the component or the refs.
    /// </summary>
    private static void RequiredBitFilterLevel(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref string e,
      ref Exception f,
      ref object g,
      ref bool i,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> j,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> k,
      ref string l,
      ref List<GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.Enumerator m,
      ref GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated n,
      ref GhostWriter.Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated o,
      ref DefaultInterpolatedStringHandler p,
      ref string q,
      ref int r,
      ref string s,
      ref string t,
      ref string u,
      ref string v,
      ref DefaultInterpolatedStringHandler w,
      ref DefaultInterpolatedStringHandler x,
      ref DefaultInterpolatedStringHandler y,
      ref string z,
      ref DefaultInterpolatedStringHandler aa,
      ref DefaultInterpolatedStringHandler ab,
      ref DefaultInterpolatedStringHandler ac,
      ref string ad,
      ref int ae,
      ref GH_ParamAccess af,
      ref DefaultInterpolatedStringHandler ag,
      ref DefaultInterpolatedStringHandler ah,
      ref string ai,
      ref int aj,
      ref DefaultInterpolatedStringHandler ak,
      ref string al,
      ref int am,
      ref List<string> an,
      ref List<string> ao,
      ref string[] ap,
      ref int aq,
      ref string ar,
      ref string @as,
      ref string at,
      ref string au,
      ref (int, int) av,
      ref DefaultInterpolatedStringHandler aw,
      ref string ax,
      ref string ay,
      ref XDocument az,
      ref IEnumerator<string> ba,
      ref string bb,
      ref string bc,
      ref IEnumerator<(string, string)> bd,
      ref (string, string) be,
      ref string bf,
      ref Exception bg,
      ref ScriptOptions bh,
      ref Script<object> bi,
      ref Compilation bj,
      ref IEnumerable<Diagnostic> bk,
      ref string bl,
      ref CancellationToken bm,
      ref ScriptState<object> bn,
      ref MethodInfo bo,
      ref Exception bp,
      CodeIDECSharpComponent component)
    {
      exitKind = 4;
    }

    /// <summary>
    /// Releases the key/value pair enumerator, signals exit kind 1 and returns null rather than a
    /// list.
    /// </summary>
    private static List<string> OutArgsGetConstructor(
      ref int nextState,
      ref int exitKind,
      ref int resumeState,
      Exception d,
      ref List<string> e,
      ref object f,
      ref CancellationToken g,
      ref XDocument i,
      ref IEnumerator<KeyValuePair<string, string>> enumerator,
      ref KeyValuePair<string, string> k,
      ref string l,
      ref string m,
      ref DefaultInterpolatedStringHandler n,
      ref IEnumerator<(string, string)> o,
      ref (string, string) p,
      ref string q,
      ref Exception r,
      string s,
      CodeIDECSharpComponent component)
    {
      enumerator.Dispose();
      exitKind = 1;
      List<string> result = default (List<string>);
      return result;
    }
  }
}

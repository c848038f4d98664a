/*
 * Small static steps of the C# script component share one integer state and one routine's values,
 * all passed by reference. Each step reads and writes those slots in place, then chooses the next
 * step by storing a number in state. Branching steps turn a condition into 0 or 1 and map it to
 * one of two state numbers with a linear formula. Steps that write exitState, and sometimes
 * resumeState, hand control to an exit path instead, and they return only their type's default
 * value. Enumerators and indexes live in the caller's ref slots, so a step affects the next only
 * when the caller passes the same slots to both.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
#endregion

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Advances the name-pair enumerator held in namePairs and sets the next state from whether
    /// another pair exists. Only namePairs and state are touched; every other slot passes through
    /// unchanged.
    /// </summary>
    private static void MoveNextNamePair(ref int state, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> namePairs, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
    {
      // When MoveNext is true, 1 * -5 + 375 = 370; when it is false, the result is 375. Because
      // namePairs is a ref to an interface enumerator, the advance is visible to every later step
      // that uses the same slot.
      int nextState = (namePairs.MoveNext() ? 1 : 0) * -5 + 375;
      state = nextState;
    }


    /// <summary>
    /// Releases the line enumerator and routes control to exit path 4 instead of setting state. The
    /// string it returns is always null.
    /// </summary>
    private static string DisposeLineEnumerator(ref int state, ref int exitState, ref int resumeState, Exception d, ref TargetSiteUnknownWrapper e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator lineEnumerator, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
    {
      // List<string>.Enumerator is a struct, so disposing through the ref slot acts on the
      // caller's stored enumerator, not on a local copy.
      lineEnumerator.Dispose();
      // Exit path 4 is also chosen by JumpToNameCleanup. state is left as it was.
      exitState = 4;
      string result = default;
      return result;
    }


    /// <summary>
    /// Decides whether the output at outputIndex in component.InitOnlyWriteAllText uses list
    /// access, and picks one of two neighbouring states.
    /// </summary>
    private static void CheckOutputIsList(ref int state, ref int exitState, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] g, ref int outputIndex, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      // For list access, (1 + -1) * -1 * 1 + 187 = 187. For any other access kind, such as item or
      // tree, (0 + -1) * -1 * 1 + 187 = 188. outputIndex must be a valid index into that
      // collection.
      int nextState = ((component.InitOnlyWriteAllText[outputIndex].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 187;
      state = nextState;
    }


    /// <summary>
    /// Starts the walk over parameters by taking an enumerator for it, then sets state to 302.
    /// </summary>
    private static void BeginParameterEnumeration(ref int state, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref string k, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator parameterEnumerator, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
    {
      // GetEnumerator returns a struct, and it is stored in the ref slot parameterEnumerator so
      // that later steps advance this one instance. If parameters changes during the walk, the
      // next MoveNext throws InvalidOperationException. A null parameters throws
      // NullReferenceException here.
      List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator enumerator = parameters.GetEnumerator();
      parameterEnumerator = enumerator;
      state = 302;
    }


    /// <summary>
    /// Tests the access kind of parameters[parameterIndex]. parameterIndex must be in 0..Count-1,
    /// or the List indexer throws ArgumentOutOfRangeException before state is written.
    /// </summary>
    private static void CheckParameterIsItem(ref int state, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> parameters, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int parameterIndex, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
    {
      int branch;
      // Only item access is tested here, so list and tree access both fall into branch 1.
      if (parameters[parameterIndex].Access == GH_ParamAccess.item) branch = 0; else
      {
        branch = 1;
      }

      // Branch 0 (item) gives 0 * 1 + 314 = 314, and branch 1 gives 315.
      int nextState = branch * 1 + 314;
      state = nextState;
    }


    /// <summary>
    /// Selects exit path 4 and stores 423 in resumeState for that path to use. state is left
    /// unchanged, and the return value is always false.
    /// </summary>
    private static bool JumpToNameCleanup(ref int state, ref int exitState, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent component)
    {
      exitState = 4;
      resumeState = 423;
      bool result = default;
      return result;
    }


    /// <summary>
    /// Writes one result to the component output at resultIndex, then moves to state 206.
    /// </summary>
    private static void SetOutputItem(ref int state, ref int exitState, ref int resumeState, Exception d, ref object e, ref object[] results, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> v, ref int w, ref int resultIndex, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      // The same index picks both the output parameter and the entry in results. results must
      // therefore follow the order of the outputs and hold at least resultIndex + 1 entries. The
      // bool returned by SetData is ignored, so a rejected value does not change the next state.
      dataAccess.SetData(resultIndex, results[resultIndex]);
      state = 206;
    }


    /// <summary>
    /// Advances the class-declaration enumerator held in the ref slot. The return value is always
    /// false, so only state carries the outcome.
    /// </summary>
    private static bool MoveNextClassDeclaration(ref int state, ref int exitState, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
    {
      // When MoveNext is true, 1 * -13 + 140 = 127; when it is false, the result is 140.
      int nextState = (classEnumerator.MoveNext() ? 1 : 0) * -13 + 140;
      state = nextState;
      bool result = default;
      return result;
    }


    /// <summary>
    /// Checks whether text is the empty string and moves to 34 when it is, 35 otherwise.
    /// </summary>
    private static void CheckTextIsEmpty(ref int state, ref int exitState, ref int resumeState, ref object buffer, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string text, ref string v, ref string w, ref string x, ref DefaultInterpolatedStringHandler y, ref string z, ref Guid aa, ref string ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent component)
    {
      string value = text;
      // A zero-length char array builds the empty string for the comparison. The array is also
      // stored in the shared buffer slot, replacing whatever that slot held.
      char[] chars = new char[0];
      object charsObject = chars;
      buffer = charsObject;
      int branch;
      // The == operator on strings compares content, so "" takes branch 0 and goes to state 34. A
      // null text does not equal the empty string, so it takes branch 1 and goes to state 35
      // without throwing.
      if (value == new string(chars)) branch = 0; else
      {
        branch = 1;
      }

      int nextState = branch * 1 + 34;
      state = nextState;
    }


    /// <summary>
    /// Clears only exitState. state and resumeState keep their values, so the state set last still
    /// decides the next step.
    /// </summary>
    private static void ResetExitState(ref int state, ref int exitState, ref int resumeState)
    {
      exitState = 0;
    }


    /// <summary>
    /// Branches on whether the name enumerator was created. The return value is always false.
    /// </summary>
    private static bool CheckEnumeratorExists(ref int state, ref int exitState, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Properties.getTryOffsetLdsflda.HebrewValueIClientFormatterSink h, ref IEnumerator<string> nameEnumerator, ref string j, ref string k, ref bool l, CodeIDECSharpComponent component)
    {
      int branch;
      if (nameEnumerator != null) branch = 0; else
      {
        branch = 1;
      }

      // A non-null enumerator gives 0 * 1 + 421 = 421, and null gives 422.
      int nextState = branch * 1 + 421;
      state = nextState;
      bool result = default;
      return result;
    }


    /// <summary>
    /// Selects exit path 5 and stores 405 in resumeState. reader and the other slots are not read,
    /// and the return value is always false.
    /// </summary>
    private static bool JumpToReadCleanup(ref int state, ref int exitState, ref int resumeState, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref CancellationToken l, ref ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
    {
      exitState = 5;
      resumeState = 405;
      bool result = default;
      return result;
    }


    /// <summary>
    /// Adds the collected lines as one block and advances the line enumerator in the same step.
    /// </summary>
    private static string AddJoinedBlock(ref int state, ref int exitState, ref int resumeState, Exception d, ref TargetSiteUnknownWrapper e, ref object f, ref string g, ref HashSet<string> h, ref List<string> blocks, ref List<string>.Enumerator lineEnumerator, ref List<string> k, ref List<string> blockLines, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
    {
      // Lines are joined with Environment.NewLine, so the lines "a" and "b" become "a", NewLine,
      // "b". A single line is added as it is, and an empty blockLines adds an empty string.
      // blockLines itself is left unchanged.
      blocks.Add(string.Join(Environment.NewLine, blockLines));
      // When MoveNext is true, 1 * -16 + 270 = 254; when it is false, the result is 270. The
      // enumerator is the caller's ref slot, so the advance carries over to later steps.
      int nextState = (lineEnumerator.MoveNext() ? 1 : 0) * -16 + 270;
      state = nextState;
      string result = default;
      return result;
    }


    /// <summary>
    /// Tests whether line ends with a fixed one-character suffix. It moves to 348 when it does and
    /// to 350 when it does not.
    /// </summary>
    private static void CheckLineTerminator(ref int state, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object buffer, ref bool h, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string line, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
    {
      string value = line;
      // The suffix is a single character computed from two constants. It is written into a
      // one-element array kept in the shared buffer slot, and the string built from that array is
      // what EndsWith checks.
      char[] chars = new char[1];
      object charsObject = chars;
      buffer = charsObject;
      ((char[])buffer)[0] = unchecked((char)(177u ^ 138u));
      int branch;
      // A null line throws NullReferenceException at EndsWith before state is written.
      if (value.EndsWith(new string(chars))) branch = 0; else
      {
        branch = 1;
      }

      // Multiplying the branch by 2 puts the two targets two states apart: 0 * 2 + 348 = 348 and 1
      // * 2 + 348 = 350.
      int nextState = branch * 2 + 348;
      state = nextState;
    }


    /// <summary>
    /// Picks state 235 when type is null and 236 otherwise. method and name are not touched, and
    /// the return value is always false.
    /// </summary>
    private static bool CheckTypeIsNull(ref int state, ref int exitState, ref int resumeState, ref MethodInfo method, Type type, string name)
    {
      int branch;
      if (type == null) branch = 0; else
      {
        branch = 1;
      }

      int nextState = branch * 1 + 235;
      state = nextState;
      bool result = default;
      return result;
    }


    /// <summary>
    /// Stores the file path of the assembly that defines Rhino.Geometry.Curve in rhinoCommonPath,
    /// then moves to state 98. The returned list is always null.
    /// </summary>
    private static List<string> GetRhinoCommonLocation(ref int state, ref int exitState, ref int resumeState, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string rhinoCommonPath, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent component)
    {
      // Assembly.Location is read at run time from the loaded assembly, so the path follows
      // whichever RhinoCommon the host has loaded.
      string location = typeof(Curve).Assembly.Location;
      rhinoCommonPath = location;
      state = 98;
      List<string> result = default;
      return result;
    }


    /// <summary>
    /// Drops the component's ShortInlineVarSpecificCultures reference and clears exitState. state
    /// is left as it was.
    /// </summary>
    private static void ClearCachedState(ref int state, ref int exitState, ref int resumeState, CodeIDECSharpComponent component)
    {
      component.ShortInlineVarSpecificCultures = null;
      exitState = 0;
    }


    /// <summary>
    /// Adds the current name to the component's IsImpersonatingSharedState collection and moves to
    /// state 363.
    /// </summary>
    private static void AddName(ref int state, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string name, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
    {
      // The name is added as it is, with no check for null, empty or an existing entry before the
      // call.
      component.IsImpersonatingSharedState.Add(name);
      state = 363;
    }


    /// <summary>
    /// Moves outputIndex forward by one and decides whether another output remains in
    /// component.InitOnlyWriteAllText.
    /// </summary>
    private static void NextOutputIndex(ref int state, ref int exitState, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] g, ref int outputIndex, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
      int nextIndex = outputIndex + 1;
      outputIndex = nextIndex;
      // With 3 outputs, index 1 becomes 2, and 2 < 3 gives 1 * -12 + 193 = 181. Index 2 becomes 3,
      // and 3 < 3 is false, which gives 193. With zero outputs, any index from -1 upward goes
      // straight to 193.
      int nextState = (outputIndex < component.InitOnlyWriteAllText.Count ? 1 : 0) * -12 + 193;
      state = nextState;
    }


    /// <summary>
    /// Jumps to state 332 unconditionally and reads or writes no other slot.
    /// </summary>
    private static void ContinueParameterLoop(ref int state, ref int exitState, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> i, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError> j, ref string k, ref List<Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError>.Enumerator l, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError m, ref Properties.EnumEqualityComparerCallContextSecurityData.CerHashtableSetError n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
    {
      state = 332;
    }
  }
}

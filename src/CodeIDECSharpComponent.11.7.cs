/*
 * Carries out several steps of a larger procedure whose locals are passed by reference. Each step
 * reads or fills a few of those locals and writes the next step number into its first int
 * parameter, so the caller decides what runs next. One step parses an XML document from a script
 * path, hands it to a processing call, and keeps an unstarted enumerator over string candidates
 * derived from it and a source directory. Others branch on whether a file exists, or record where
 * the Grasshopper kernel assembly was loaded from. Most parameters go untouched in any single step
 * and are there only so the shared locals can travel through.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    private static void CreateFlagsVisibleOnly(
        ref int iStateVar, ref int uStackLoc, ref int yStackLoc,
        Exception yPhiGhost, ref string bbConstraint,
        ref Exception bStackLoc, ref object kCatchSlot,
        ref bool isGhostAccumulator, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> jLocal,
        ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> kLocal, ref string lLocal,
        ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator mLocal,
        ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool nCacheElem,
        ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool oCacheCandidate,
        ref DefaultInterpolatedStringHandler pHandler, ref string qPatternLit,
        ref int rRelCount, ref string phantomConfigPath,
        ref string sEntryName, ref string tSettingSrc,
        ref string uDetectedPath,
        ref DefaultInterpolatedStringHandler wHandler,
        ref DefaultInterpolatedStringHandler xHandler,
        ref DefaultInterpolatedStringHandler yHandler,
        ref string zInterpText,
        ref DefaultInterpolatedStringHandler aaHandler,
        ref DefaultInterpolatedStringHandler abHandler,
        ref DefaultInterpolatedStringHandler acHandler,
        ref string adPatternText,
        ref int aeRelCount,
        ref GH_ParamAccess afAccess,
        ref DefaultInterpolatedStringHandler agHandler,
        ref DefaultInterpolatedStringHandler ahHandler,
        ref string aiRelPath, ref int ajListIdx,
        ref DefaultInterpolatedStringHandler akHandler,
        ref string alPath, ref int amIndex,
        ref List<string> anRefs, ref List<string> aoPaths,
        ref string[] apFiles, ref int aqLoopIdx,
        ref string arSource, ref string asConfigPath,
        ref string atHostVersion, ref string auLogPath,
        ref ValueTuple<int, int> avRange,
        ref DefaultInterpolatedStringHandler awCacheHandler,
        ref string axSourceDir, ref string ayScriptPath,
        ref System.Xml.Linq.XDocument azConfigDoc,
        ref IEnumerator<string> baCandidates,
        ref string bbPath2, ref string bcCachedPath,
        ref IEnumerator<ValueTuple<string, string>> bdChirpCandidates,
        ref ValueTuple<string, string> beChirpTag,
        ref string bfCacheSubDir, ref Exception bgSinkEx,
        ref ScriptOptions bhOptions,
        ref Script<object> biScript,
        ref Compilation bjCompilation,
        ref IEnumerable<Diagnostic> bkDiags,
        ref string blCompileDir,
        ref CancellationToken bmToken,
        ref ScriptState<object> bnState,
        ref MethodInfo boMethodInfo, ref Exception bpPhiEx,
        CodeIDECSharpComponent bq)
    {
      // File.ReadAllText throws for a missing or unreadable file, and XDocument.Parse throws for
      // malformed XML; neither is caught here, so such failures reach the caller before any local
      // is changed.
      System.Xml.Linq.XDocument parsedDoc = System.Xml.Linq.XDocument
          .Parse(File.ReadAllText(ayScriptPath));
      // The parsed document is stored in the by-reference local so later steps can still reach it
      // after this method returns.
      azConfigDoc = parsedDoc;
      // This processing call runs before the candidates are built, so anything it does to the
      // document is visible to the next call, which reads the same instance.
      src.tickNowAlgorithmType.getIsBitProcessMarkSequencePoint.ToUIntISOCurrencySymbol(azConfigDoc);

      // Only the Values of the returned collection are enumerated. The enumerator is created but
      // not advanced, so the first MoveNext happens in a later step.
      IEnumerator<string> candidates = src.tickNowAlgorithmType.getIsBitProcessMarkSequencePoint.AssemblyCompanyAttributeBinaryMethodReturnMessage(
          azConfigDoc,
          axSourceDir, true)
          .Values.GetEnumerator();
      baCandidates = candidates;
      // Step 364 runs next, with baCandidates already holding the fresh enumerator.
      iStateVar = 364;
    }
    /// <summary>
    /// Branches only on whether the file at sFilePath exists; every other parameter is passed
    /// through unchanged.
    /// </summary>
    private static void SurrogateSelectorEtwEnableCallback(
        ref int iStateVar, ref int uStackLoc, ref int yStackLoc,
        ref object dUnused, ref string eDisplayText,
        ref string fUnused, ref string gUnused,
        ref string iUnused, ref string jUnused,
        ref string kUnused, ref string lUnused,
        ref string mUnused, ref string nUnused,
        ref string oUnused, ref string pUnused,
        ref string qUnused, ref string rUnused,
        ref string sFilePath, ref string tUnused,
        ref string uUnused, ref string vUnused,
        ref string wUnused, ref string xUnused,
        ref string yUnused, ref string zUnused,
        ref DefaultInterpolatedStringHandler aaUnused,
        ref string abUnused, ref Guid acUnused,
        ref string adUnused, ref DefaultInterpolatedStringHandler aeUnused,
        ref string afUnused, ref string agUnused,
        ref string ahUnused, string aiUnused,
        string ajUnused, CodeIDECSharpComponent akUnused)
    {
      // An existing file gives 1*1+46 = 47 and a missing one gives 0*1+46 = 46. File.Exists
      // returns false instead of throwing for null, empty or inaccessible paths, so those cases
      // also lead to 46.
      int alGhost = (File.Exists(sFilePath) ? 1 : 0) * 1 + 46;
      iStateVar = alGhost;
    }
    /// <summary>
    /// Sets constU to 3 and returns null without touching iter, so the caller's current step number
    /// stays as it was.
    /// </summary>
    private static List<string>
    SeekCustomErrorsMode(
        ref int iter, ref int constU, ref int yUnused,
        Exception e,
        ref List<string> dUnused, ref object fUnused, ref CancellationToken gUnused,
        ref System.Xml.Linq.XDocument iUnused,
        ref IEnumerator<KeyValuePair<string, string>> jUnused,
        ref KeyValuePair<string, string> kUnused,
        ref string lUnused, ref string mUnused,
        ref DefaultInterpolatedStringHandler nUnused,
        ref IEnumerator<ValueTuple<string, string>> oUnused,
        ref ValueTuple<string, string> pUnused,
        ref string qUnused, ref Exception rUnused,
        string sUnused, CodeIDECSharpComponent tUnused)
    {
      constU = 3;
      return default;
    }

    /// <summary>
    /// Records the location of the Grasshopper kernel assembly in nLocation, then moves to step 77.
    /// </summary>
    private static void KeyContainerPermissionFlagsIsActivationAllowed(
        ref int iter, ref int uUnused, ref int yUnused,
        Exception e,
        ref string dUnused, ref object fUnused, ref string gUnused,
        ref string iUnused, ref CancellationToken jUnused,
        ref IEnumerator<KeyValuePair<string, string>> kUnused,
        ref KeyValuePair<string, string> lUnused,
        ref string mUnused, ref string nLocation,
        ref string oUnused, ref string pUnused,
        ref DefaultInterpolatedStringHandler qUnused,
        CodeIDECSharpComponent rUnused)
    {
      // Assembly.Location is an empty string when an assembly was loaded from bytes rather than
      // from a file, so nLocation can be empty here.
      nLocation = typeof(Grasshopper.Kernel.GH_Component)
                    .Assembly.Location;
      iter = 77;
    }
  }
}

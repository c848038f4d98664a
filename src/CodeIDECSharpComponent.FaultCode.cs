/*
 * Small step routines for the same by-reference state machine. They advance or dispose enumerators
 * that earlier steps created, reset stack-position counters, and clear a string member on the
 * component. Where a step chooses what happens next, it does so by arithmetic on a boolean test
 * written into the first int. Where a return value is required, the routines return null or false
 * and leave the real results in the shared locals. Steps that leave iter alone keep the caller on
 * its current step number.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent
  {
    /// <summary>
    /// Only resets uStackLoc to zero; the step number and every other shared local keep their
    /// values.
    /// </summary>
    private static void ResourceManagerNeutralResourcesNotFoundDisallowBindingRedirects(
        ref int iStateVar, ref int uStackLoc, ref int yStackLoc,
        Exception dCaught, ref string eText,
        ref Exception fStackEx, ref object gCatchSlot,
        ref bool iFlag, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> jLocal,
        ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> kLocal, ref string lLocal,
        ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator mLocal,
        ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool nCacheElem,
        ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool oCacheCandidate,
        ref DefaultInterpolatedStringHandler pHandler, ref string qPatternLit,
        ref int rRelCount, ref string sConfigPath,
        ref string tEntryName, ref string uSettingSrc,
        ref string vDetectedPath,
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
        ref IEnumerator<ValueTuple<string, string>> bdTagCandidates,
        ref ValueTuple<string, string> beTag,
        ref string bfCacheSubDir, ref Exception bgEx,
        ref ScriptOptions bhOptions,
        ref Script<object> biScript,
        ref Compilation bjCompilation,
        ref IEnumerable<Diagnostic> bkDiags,
        ref string blCompileDir,
        ref CancellationToken bmToken,
        ref ScriptState<object> bnState,
        ref MethodInfo boMethodInfo, ref Exception bpEx,
        CodeIDECSharpComponent bq)
    {
      uStackLoc = 0;
    }

    /// <summary>
    /// Advances the candidate enumerator and branches on whether an element was available.
    /// </summary>
    private static void InTypeFixedCountFlagGetHostSuppliedAssemblyEvidenceTypes(
        ref int iStateVar, ref int uStackLoc, ref int yStackLoc,
        Exception dCaught, ref string eText,
        ref Exception fStackEx, ref object gCatchSlot,
        ref bool iFlag, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> jLocal,
        ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> kLocal, ref string lLocal,
        ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator mLocal,
        ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool nCacheElem,
        ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool oCacheCandidate,
        ref DefaultInterpolatedStringHandler pHandler, ref string qPatternLit,
        ref int rRelCount, ref string sConfigPath,
        ref string tEntryName, ref string uSettingSrc,
        ref string vDetectedPath,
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
        ref IEnumerator<ValueTuple<string, string>> bdTagCandidates,
        ref ValueTuple<string, string> beTag,
        ref string bfCacheSubDir, ref Exception bgEx,
        ref ScriptOptions bhOptions,
        ref Script<object> biScript,
        ref Compilation bjCompilation,
        ref IEnumerable<Diagnostic> bkDiags,
        ref string blCompileDir,
        ref CancellationToken bmToken,
        ref ScriptState<object> bnState,
        ref MethodInfo boMethodInfo, ref Exception bpEx,
        CodeIDECSharpComponent bq)
    {
      // MoveNext both advances and tests baCandidates: an element left gives 1*-7+372 = 365, and
      // the end of the sequence gives 0*-7+372 = 372. baCandidates must already hold an
      // enumerator, or this call throws NullReferenceException.
      int afGhost = (baCandidates.MoveNext() ? 1 : 0) * -7 + 372;
      iStateVar = afGhost;
    }

    /// <summary>
    /// Disposes kEnum, sets uUnused to 4 and returns null, leaving iter unchanged.
    /// </summary>
    private static string CRMkeysFaultSourceType(
        ref int iter, ref int uUnused, ref int yUnused,
        Exception e,
        ref ReflectedTypeCreateMethodBody dElementValue, ref object fUnused,
        ref string gUnused,
        ref HashSet<string> iDeduped,
        ref List<string> jOptions,
        ref List<string>.Enumerator kEnum,
        ref List<string> lFiltered,
        ref List<string> mResults,
        ref string[] nFiles, ref int oIdx,
        ref string pTarget, ref string qName,
        ref List<string>.Enumerator rEnum,
        ref string sPath, ref List<string> tCandidates,
        ref List<string> uResults, ref string vFilter,
        ref string wResult, ref string xName,
        ref List<string> yFiles,
        string zTarget)
    {
      // kEnum is passed by ref, so Dispose acts on the caller's enumerator variable itself.
      kEnum.Dispose();
      uUnused = 4;
      return default;
    }
    /// <summary>
    /// Sets uUnused to 4 and yStackLoc to 222, leaving iter and all buffers as they are.
    /// </summary>
    private static void NTAuthorityExternalThreading(
        ref int iter, ref int uUnused, ref int yStackLoc,
        Exception e,
        ref object dUnused, ref object[] fInputs,
        ref object[] gData, ref int iUnused, ref int jDataIdx,
        ref object kUnused, ref Type? lType2,
        ref object mInstance, ref MethodInfo? nMethod,
        ref object[] oArgs, ref MethodInfo? pCallback,
        ref object qInvokeInst, ref Type? rType,
        ref object sTask, ref MethodInfo tCancelMethod,
        ref object[] uResult, ref object[] vParams,
        ref List<ReflectionMemberAccessComponentRelativePath
            .getAppDomainInitializerArgumentssetAsBool> wFiltered,
        ref int xOutputCount, ref int yZero, ref GH_ParamAccess zAccess,
        ref System.Reflection.TargetInvocationException aaTargetEx,
        ref Exception abInner,
        CodeIDECSharpComponent acScript,
        Grasshopper.Kernel.IGH_DataAccess adDA)
    {
      uUnused = 4; yStackLoc = 222;
    }

    /// <summary>
    /// Clears the component's string member. Afterwards the string.IsNullOrEmpty check in
    /// getClaimsdRemoveAuditRuleSpecific takes its empty branch, giving 0*1+417 = 417.
    /// </summary>
    private static void SystemXgetEncodedType(
        ref int iter, ref int uUnused,
        ref int yUnused, CodeIDECSharpComponent cScript)
    {
      cScript.PrivilegeNotHeldExceptionVARFLAGFDEFAULTCOLLELEM = null;
      uUnused = 0;
    }
  }
}

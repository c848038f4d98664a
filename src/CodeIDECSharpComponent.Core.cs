/*
 * Prepares and advances the per-parameter data buffers used when moving values through the
 * component. The first step sizes an input array and a data array from two differently filtered
 * views of the component's parameter list, zeroes both index counters, and moves to step 200. The
 * second step chooses the next step by whether the parameter at the current index takes a single
 * item. Buffers and indices are shared only through the by-reference locals, so the sizing step
 * has to run before any step that indexes fInputs or gData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Grasshopper.Kernel;
namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent
  {
    private static void ToEvenTransformMetadataSize(
        ref int iter, ref int uStackLoc, ref int yStackLoc,
        Exception e,
        ref object dDA, ref object[] fInputs,
        ref object[] gData, ref int iZero, ref int jDataIdx,
        ref object kSelected, ref Type? lType,
        ref object mInstance, ref MethodInfo? nMethod,
        ref object[] oArgs, ref MethodInfo? pCallback,
        ref object qInvokeInst, ref Type? rType2,
        ref object sTask, ref MethodInfo tCancelMethod,
        ref object[] uResult, ref object[] vParams,
        ref List<ReflectionMemberAccessComponentRelativePath
            .getAppDomainInitializerArgumentssetAsBool> wFiltered,
        ref int xOutputCount, ref int yZero2,
        ref GH_ParamAccess zAccess,
        ref System.Reflection.TargetInvocationException aaTargetEx,
        ref Exception abInner,
        CodeIDECSharpComponent acScript,
        Grasshopper.Kernel.IGH_DataAccess adDA)
    {
      // adFiltered sets the length of gData only; it is a method local and is not written back to
      // wFiltered.
      var adFiltered = acScript.ANSICodePageNumDatesep
                        .Where(RawSecurityDescriptorsetPosition.BaseCodePageEncodinggetOperations.TaskStartedElementDecl).ToList();
      // fInputs gets one slot per entry that passes a different predicate, so the two arrays can
      // differ in length. All slots start as null.
      var aaInputParams = new object[acScript.ANSICodePageNumDatesep
                        .Where(RawSecurityDescriptorsetPosition.BaseCodePageEncodinggetOperations.NodeEnumeratorGBDecoder).ToList().Count];
      fInputs = aaInputParams;
      var adData = new object[adFiltered.Count];
      gData = adData;
      int bbZero = 0;
      iZero = bbZero;
      int bcZero = 0;
      jDataIdx = bcZero;
      iter = 200;
    }
    private static void EnableEditAndContinueActivate(
        ref int iter, ref int uUnused, ref int yUnused,
        Exception e,
        ref object dUnused, ref object[] fInputs,
        ref object[] gData, ref int iIndex, ref int jDataIdx,
        ref object kUnused, ref Type? lType2,
        ref object mInstance, ref MethodInfo? nMethod,
        ref object[] oArgs, ref MethodInfo? pCallback,
        ref object qInvokeInst, ref Type? rType,
        ref object sTask, ref MethodInfo tCancelMethod,
        ref object[] uResult, ref object[] vParams,
        ref List<ReflectionMemberAccessComponentRelativePath
            .getAppDomainInitializerArgumentssetAsBool> wFiltered,
        ref int xOutputCount, ref int yDataIdx, ref GH_ParamAccess zUnused,
        ref System.Reflection.TargetInvocationException aaTargetEx,
        ref Exception abInner,
        CodeIDECSharpComponent acScript,
        Grasshopper.Kernel.IGH_DataAccess adDA)
    {
      // Item-access entries give 0*3+191 = 191, while list or tree access gives 1*3+191 = 194.
      // iIndex must be within the list or the indexer throws ArgumentOutOfRangeException.
      int aeGhost1 = (acScript.ANSICodePageNumDatesep[iIndex]
                      .Access == GH_ParamAccess.item ? 0 : 1) * 3 + 191;
      iter = aeGhost1;
    }
  }
}

/*
 * Further steps of the shared procedure that deal with writing outputs, locating the script file,
 * comparing version text, and inspecting component state during serialization. Each step reads a
 * few of the by-reference locals or a component member and encodes a yes/no result into the next
 * step number with a multiplier and a base. One step writes a data tree for the current output and
 * advances two counters together until every filtered entry has been visited. Another replaces the
 * method list with a fresh empty one before checking that the script file exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using Grasshopper.Kernel;
namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent
  {
    /// <summary>
    /// Returns the match result already computed in sResult; nothing else is read.
    /// </summary>
    private static bool getCounterSetSectionNativeName(
        ref int iter, ref int uUnused, ref int yUnused,
        Exception e,
        ref object dUnused, ref CancellationToken fUnused,
        ref Microsoft.CodeAnalysis.SyntaxTree gTree,
        ref Microsoft.CodeAnalysis.SyntaxNode iRoot,
        ref Microsoft.CodeAnalysis.MetadataReferenceProperties jProps,
        ref Microsoft.CodeAnalysis.SemanticModel kModel,
        ref Microsoft.CodeAnalysis.INamedTypeSymbol lTypeChild,
        ref bool mMatched, ref bool nParentMatched,
        ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator oEnumerator,
        ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax pDecl,
        ref Microsoft.CodeAnalysis.INamedTypeSymbol qSymbol,
        ref Microsoft.CodeAnalysis.INamedTypeSymbol rParent,
        ref bool sResult, ref Exception tCatchEx,
        ref string uExtraName,
        string vArg)
    {
      bool wRes = sResult; uUnused = 0;
      return wRes;
    }

    private static void getCursorVisibleMessageEnd(
        ref int iter, ref int uUnused, ref int yUnused,
        Exception e,
        ref object dUnused, ref object[] fInputs,
        ref object[] gData, ref int iUnused, ref int jDataIdx,
        ref object kUnused, ref Type? lType,
        ref object mInstance, ref MethodInfo? nMethod,
        ref object[] oArgs, ref MethodInfo? pCallback,
        ref object qInvokeInst, ref Type? rType2,
        ref object sTask,
        ref MethodInfo tCancelMethod,
        ref object[] uResult,
        ref object[] vParams,
        ref List<ReflectionMemberAccessComponentRelativePath
            .getAppDomainInitializerArgumentssetAsBool> wFiltered,
        ref int xOutCount, ref int yDataIdx,
        ref GH_ParamAccess zAccess,
        ref System.Reflection.TargetInvocationException aaTargetEx,
        ref System.Exception abInner,
        CodeIDECSharpComponent acScript,
        Grasshopper.Kernel.IGH_DataAccess adDA)
    {
      // The slot at yDataIdx in fInputs must hold an IGH_DataTree or the cast throws
      // InvalidCastException.
      adDA.SetDataTree(yDataIdx, (Grasshopper.Kernel.Data.IGH_DataTree)fInputs[yDataIdx]);
      int advGhost0 = xOutCount + 1; xOutCount = advGhost0;
      int adyGhost1 = yDataIdx + 1;  yDataIdx = adyGhost1;
      // Both counters advance together. While filtered entries remain, the step becomes 1*-8+216 =
      // 208; otherwise it becomes 216. For example, with 3 entries, moving xOutCount from 1 to 2
      // gives 2 < 3 and step 208, while moving it from 2 to 3 gives step 216.
      int aeGhost2 = (xOutCount < wFiltered.Count ? 1 : 0) * -8 + 216;
      iter = aeGhost2;
    }

    private static bool GregorianCalendarHelperRuntimeHelpers(
        ref int iter, ref int uUnused, ref int yUnused,
        ref object gUnused, CodeIDECSharpComponent iUnused,
        GH_IO.Serialization.GH_IWriter jUnused)
    {
      // Components with non-script files give 1*2+416 = 418, others give 416; the method returns
      // false in both cases.
      int bGhost = (iUnused.ContainsNonScriptFiles() ? 1 : 0) * 2 + 416;
      iter = bGhost;
      return default;
    }

    private static List<
        ReflectionMemberAccessComponentRelativePath
            .getAppDomainInitializerArgumentssetAsBool>
    FileAttributesIsEnum(
        ref int iter, ref int uUnused, ref int yUnused,
        ref List<ReflectionMemberAccessComponentRelativePath
            .getAppDomainInitializerArgumentssetAsBool> cMethodList,
        ref string dCategory,
        ref string[] eLocFilters,
        ref object fUnused,
        ref CancellationToken gUnused,
        ref Microsoft.CodeAnalysis.SyntaxTree iTree,
        ref Microsoft.CodeAnalysis.SyntaxNode jRoot,
        ref Microsoft.CodeAnalysis.MetadataReferenceProperties kProps,
        ref Microsoft.CodeAnalysis.SemanticModel lModel,
        ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax mNode,
        ref Dictionary<string, string> nUnused,
        ref string oNameAttr,
        ref System.Xml.Linq.XDocument pUnused,
        ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> qParams,
        ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator rEnum,
        ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax sParam,
        ref Microsoft.CodeAnalysis.SyntaxToken tTok,
        ref string uTypeName,
        ref Microsoft.CodeAnalysis.ITypeSymbol vTypeSym,
        ref GH_ParamAccess wAccess,
        ref Microsoft.CodeAnalysis.INamedTypeSymbol xTypeSym,
        ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> xSymbols,
        ref bool yHasInteropAttr,
        ref string zInteropName,
        ref bool aaHasDupCheck,
        ref bool abIsDuplicate,
        CodeIDECSharpComponent acScript)
    {
      // A fresh empty list replaces cMethodList before the file check, so callers hold an empty
      // list even when the script file is missing.
      var adMethodList = new List<
          ReflectionMemberAccessComponentRelativePath.
          getAppDomainInitializerArgumentssetAsBool>();
      cMethodList = adMethodList;
      string bbCandidate = acScript.GetScriptFilePath();
      dCategory = bbCandidate;
      // An existing script file gives 1*1+162 = 163, and a missing or null path gives 162.
      int bcGhost0 = (File.Exists(dCategory) ? 1 : 0) * 1 + 162;
      iter = bcGhost0;
      return default;
    }
    private static void GenGcCallbackCULTURE(
        ref int iter, ref int uUnused, ref int yUnused,
        Exception e,
        ref object dUnused,
        ref string fReadyDisplay, ref string gTargetVersion,
        ref string iUnused, ref string jUnused,
        ref System.Xml.XmlDocument kDoc, ref System.Xml.XmlNode lRoot,
        ref string mPath, ref bool isGhostAccumulator,
        ref System.Collections.IEnumerator oFolders,
        ref System.Xml.XmlNode pFolder,
        ref System.Xml.XmlAttribute qAttr,
        ref System.Xml.XmlNode rName,
        ref System.IDisposable sEnum,
        ref System.Xml.XmlElement tInner,
        ref System.Xml.XmlAttribute uAttr,
        ref System.Xml.XmlElement vOuter,
        ref System.Xml.XmlElement wFeat,
        ref string xPath,
        ref Exception yOuterEx,
        CodeIDECSharpComponent zScript)
    {
      // Text that differs from gTargetVersion, ignoring case, gives 474, while matching text gives
      // 473. rName must be non-null or reading InnerText throws.
      int abGhost = (!string.Equals(rName.InnerText, gTargetVersion,
          StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 473;
      iter = abGhost;
    }

    private static bool getClaimsdRemoveAuditRuleSpecific(
        ref int iter, ref int uUnused, ref int yUnused,
        ref object gUnused, CodeIDECSharpComponent iScript,
        GH_IO.Serialization.GH_IWriter jUnused)
    {
      // A null or empty member gives 0*1+417 = 417, and any other text gives 418.
      int bGhost = (string.IsNullOrEmpty(iScript.PrivilegeNotHeldExceptionVARFLAGFDEFAULTCOLLELEM) ? 0 : 1) * 1 + 417;
      iter = bGhost;
      return default;
    }
  }
}

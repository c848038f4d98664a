/*
 * Step routines for writing output, checking path containment and passing values through. Each
 * step turns a test, such as a flag, a null check, or whether a file lies directly inside a
 * directory, into the next step number by multiplying a 0 or 1 and adding a base. Other steps
 * simply return a value the caller already holds. One step pushes a buffered list into
 * Grasshopper's data access at the current output index. As elsewhere, the shared locals come in
 * by reference and most of them are not touched.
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
    /// Returns whatever flag the caller already holds in isGhostAccumulator and resets uUnused; the
    /// step number is left untouched.
    /// </summary>
    private static bool TKINDMAXRectangularOffset(
        ref int iter, ref int uUnused, ref int yUnused,
        Exception e,
        ref string dUnused, ref object fUnused,
        ref HashSet<string> gUnused,
        ref src.setFaultCodeSegmentState.ParsedMonthNameCMSASSEMBLYREFERENCEFLAGOPTIONAL iUnused,
        ref IEnumerator<string> jUnused,
        ref string kUnused, ref string lUnused,
        ref bool isGhostAccumulator,
        CodeIDECSharpComponent mUnused)
    {
      bool retVal = isGhostAccumulator;
      uUnused = 0;
      return retVal;
    }

    /// <summary>
    /// Branches on whether a type was supplied, and always returns false.
    /// </summary>
    private static bool SymbolTypegetIsRetval(
        ref int iter, ref int uUnused, ref int yUnused,
        ref MethodInfo nLocation,
        Type? oArgP, string pUnused)
    {
      // A null type gives 0*1+237 = 237, and any non-null type gives 1*1+237 = 238.
      int gStepVar = (oArgP is null ? 0 : 1) * 1 + 237;
      iter = gStepVar;
      return default;
    }

    /// <summary>
    /// Always returns false and resets uUnused; none of the preview arguments are read.
    /// </summary>
    private static bool setCalendarcharLen(
        ref int iter, ref int uUnused, ref int yUnused,
        ref CodeIDEScriptBase nUnused,
        CodeIDECSharpComponent pUnused,
        Grasshopper.Kernel.IGH_PreviewArgs oUnused)
    {
      bool res = false;
      uUnused = 0;
      return res;
    }

    /// <summary>
    /// Hands back the list held in oListRaw as is, with no filtering or copying of elements; a null
    /// list comes back as null.
    /// </summary>
    private static List<
        ReflectionMemberAccessComponentRelativePath
            .getAppDomainInitializerArgumentssetAsBool>
    FileLoadExceptionStringIds(
        ref int iter, ref int uUnused, ref int yUnused,
        ref List<ReflectionMemberAccessComponentRelativePath
            .getAppDomainInitializerArgumentssetAsBool> oListRaw,
        ref string pTargetUnused,
        ref string[] qFilesUnused,
        ref object rUnused,
        ref CancellationToken sUnused,
        ref Microsoft.CodeAnalysis.SyntaxTree tTree,
        ref Microsoft.CodeAnalysis.SyntaxNode uRoot,
        ref Microsoft.CodeAnalysis.MetadataReferenceProperties vProps,
        ref Microsoft.CodeAnalysis.SemanticModel wModel,
        ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax xDecl,
        ref Dictionary<string, string> yDictUnused,
        ref string zScriptUnused,
        ref System.Xml.Linq.XDocument aaUnused,
        ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> abParams,
        ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator acEnumerator,
        ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax adParam,
        ref Microsoft.CodeAnalysis.SyntaxToken aeTok,
        ref string afTypeName,
        ref Microsoft.CodeAnalysis.ITypeSymbol agType,
        ref GH_ParamAccess ahAccess,
        ref Microsoft.CodeAnalysis.INamedTypeSymbol aiType,
        ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> akSymbols,
        ref bool alHasInteropAttr,
        ref string amInteropAttrName,
        ref bool anHasDupCheck,
        ref bool aoIsDuplicate,
        CodeIDECSharpComponent apUnused)
    {
      List<ReflectionMemberAccessComponentRelativePath
          .getAppDomainInitializerArgumentssetAsBool> qOkRaw = oListRaw;
      uUnused = 0;
      return qOkRaw;
    }
    private static void VTUSERDEFINEDIsDigit(
        ref int iter, ref int uUnused, ref int yUnused,
        Exception e,
        ref object dUnused, ref object[] fRow, ref object[] gRow,
        ref int iUnused, ref int jDataIdx, ref object kUnused,
        ref Type? lType2, ref object mEval, ref MethodInfo? nCreateMethod,
        ref object[] oArgs, ref MethodInfo? pMethod,
        ref object qInst, ref Type? rType,
        ref object sTask, ref MethodInfo tCancelMethod,
        ref object[] uResultRow, ref object[] vParams,
        ref List<ReflectionMemberAccessComponentRelativePath
            .getAppDomainInitializerArgumentssetAsBool> wFiltered,
        ref int xOutCount, ref int yDataIdx, ref GH_ParamAccess zUnused,
        ref System.Reflection.TargetInvocationException aaTargetEx,
        ref Exception abInner,
        CodeIDECSharpComponent acScript,
        Grasshopper.Kernel.IGH_DataAccess adDA)
    {
      // The slot is cast to IEnumerable, so it must hold a sequence; a non-enumerable value makes
      // the cast throw InvalidCastException, while null passes the cast. The step then moves to
      // 214.
      adDA.SetDataList(yDataIdx, (System.Collections.IEnumerable)fRow[yDataIdx]);
      iter = 214;
    }
    private static void PtrToStringAutoCMSSECTIONIDPERMISSIONSETSECTION(
        ref int iter, ref int uUnused, ref int yUnused,
        Exception e,
        ref object dUnused, ref string fUnused,
        ref string gUnused, ref string iUnused,
        ref string jUnused, ref System.Xml.XmlDocument kDoc,
        ref System.Xml.XmlNode lRoot, ref string mPath,
        ref bool isGhostAccumulator,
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
        CodeIDECSharpComponent zScriptUnused)
    {
      // A true flag gives 1*1+480 = 481, and false gives 480.
      int aaGhost = (isGhostAccumulator ? 1 : 0) * 1 + 480;
      iter = aaGhost;
    }
    /// <summary>
    /// Decides whether kSource lies directly in directory dIn rather than in a subfolder, storing
    /// both normalized paths in the shared locals.
    /// </summary>
    private static bool ASSEMBLYFLAGSUNKNOWNEnterprisePolicyLevel(
        ref int iter, ref int uUnused, ref int yUnused,
        Exception e,
        ref string dIn, ref string eBase,
        ref string fResolved, ref bool gVisited,
        ref string hStart, ref object iUnused,
        CodeIDECSharpComponent j, string kSource)
    {
      // Trailing separators are stripped from the normalized base so that a directory written with
      // a trailing slash compares equal to one written without. GetFullPath throws for null, empty
      // or invalid paths.
      string eRes = Path.GetFullPath(dIn).TrimEnd(
          Path.DirectorySeparatorChar,
          Path.AltDirectorySeparatorChar);
      eBase = eRes;
      string fRes = Path.GetFullPath(kSource);
      fResolved = fRes;
      // The parent directory is compared without regard to case. A direct child gives 1*1+16 = 17.
      // A file in a subfolder, or a root path whose GetDirectoryName is null, gives 0*1+16 = 16.
      int mGhost = (string.Equals(
          Path.GetDirectoryName(fResolved)?.TrimEnd(
              Path.DirectorySeparatorChar,
              Path.AltDirectorySeparatorChar),
          eBase,
          StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 16;
      iter = mGhost;
      return default;
    }
  }
}

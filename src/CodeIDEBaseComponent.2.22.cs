/*
 * Part of a Grasshopper component: it checks a given path against the component's current script
 * file path, and on any script-source notification it expires the component so the solution is
 * recomputed.
 */
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using GhostWriter.src.CanReadStrongNameIdentityPermission;
using Rhino.Display;
using Rhino.Geometry;
using System.Windows.Forms;
using static GhostWriter.Properties.BgeSIsSecured.DecrementReferenceCountContextID;
using static GhostWriter.Properties.ReleaseStateLockDRIVER_RESOURCESTYPEID.PerformReferenceCountingIntegerIndexed;
using static GhostWriter.Properties.SetThreadUILanguageChangeContextVariable;
using static GhostWriter.src.CanReadStrongNameIdentityPermission.AdviseBase;
using static GhostWriter.Properties.BgeSIsSecured.MuiResourceTypeIdStringIntegerIdsSizeBadData;
using static GhostWriter.Properties.UnhandledExceptionEventHandlergetException.WorldAuthorityIntersect;
using static GhostWriter.Properties.BgeSIsSecured.getAppDomainInitializerArgumentsSortVersion;
using static GhostWriter.Properties.BgeSIsSecured.otFileLineStringSortVersionDefaultClassPrincipal;
using static GhostWriter.Properties.BgeSIsSecured;
using TypeInfo.Microsoft.Win32;
using GhostWriter.Properties;
using System.Text.Json;
using Grasshopper.Kernel.Types;
using Rhino.Commands;
using static GhostWriter.Properties.BgeSIsSecured.StringIsCrLfStringCheckIfOTFileString;

namespace GhostWriter
{
  public abstract partial class CodeIDEBaseComponent
  : GH_Component, IGH_VariableParameterComponent
  {
    bool IsScriptFilePath(string path)
    {
      // The script path is read again on each call. The candidate path and this path go to
      // TristateAcquireReaderLock in that order, and its result is returned unchanged.
      string scriptFilePath = this.GetScriptFilePath();
      return TristateAcquireReaderLock(path, scriptFilePath);
    }

    void OnScriptSourceChanged(bool changed)
    {
      // The changed flag is ignored, so even a false notification expires the component. Passing
      // true asks Grasshopper to recompute the solution at once.
      this.ExpireSolution(true);
    }
  }
}

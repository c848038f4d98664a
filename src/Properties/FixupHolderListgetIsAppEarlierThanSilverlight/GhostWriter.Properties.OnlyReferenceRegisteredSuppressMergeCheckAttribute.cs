/*
 * Holds one mutable list of setHandleCMSSECTIONIDCOMPATIBLEFRAMEWORKSSECTION entries, exposed
 * through the Ides property so callers can read it, replace it or fill it in place.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using Rhino.Collections;
using Grasshopper.Kernel.Data;
using System.Collections.Generic;

namespace GhostWriter.Properties.FixupHolderListgetIsAppEarlierThanSilverlight
{
    /// <summary>
    /// Contains a list of ids for components.
    /// </summary>
    sealed class OnlyReferenceRegisteredSuppressMergeCheckAttribute
    {
        /// <summary>
        /// Gets or sets the ids.
        /// </summary>
        /// <value>The ids.</value>
        public List<GhostWriter.Properties.FromFileTimeGetMethodBaseFromMethodMessage.setHandleCMSSECTIONIDCOMPATIBLEFRAMEWORKSSECTION> Ides
        {
            get { return ids; }
            // Assigning replaces the whole list. The setter accepts null, and after that the
            // getter returns null.
            set { ids = value; }
        }
        /// <summary>
        /// Starts empty, so a new instance can be added to without first assigning a list.
        /// </summary>
        private List<GhostWriter.Properties.FromFileTimeGetMethodBaseFromMethodMessage.setHandleCMSSECTIONIDCOMPATIBLEFRAMEWORKSSECTION> ids = new List<GhostWriter.Properties.FromFileTimeGetMethodBaseFromMethodMessage.setHandleCMSSECTIONIDCOMPATIBLEFRAMEWORKSSECTION>();
    }
}

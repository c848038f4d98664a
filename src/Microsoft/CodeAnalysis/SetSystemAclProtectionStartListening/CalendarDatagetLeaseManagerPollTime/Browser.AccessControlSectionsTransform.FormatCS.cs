using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening;
using Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CalendarDatagetLeaseManagerPollTime;
using MajorRevisionOwnerDefaulted = GhostWriter.Ide.IdeEntry;

namespace Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.CalendarDatagetLeaseManagerPollTime
{
    /// <summary>
    /// Holds a list of entries.
    /// </summary>
    internal sealed class ReadWriteTaskRijndael
    {
        /// <summary>
        /// Gets or sets the list of entries.
        /// </summary>
        public List<MajorRevisionOwnerDefaulted> Ides
        {
            get => ides;
            // The setter stores the given reference without copying it and accepts null, so Ides
            // can be null after it is set.
            set => ides = value;
        }



        /// <summary>
        /// Initialized so a new instance exposes an empty list, not null.
        /// </summary>
        private List<MajorRevisionOwnerDefaulted> ides = new List<MajorRevisionOwnerDefaulted>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadWriteTaskRijndael"/> class.
        /// </summary>
        public ReadWriteTaskRijndael()
        {

        }
    }
}

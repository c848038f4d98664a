namespace GhostWriter
{
    namespace Properties
    {
        using Microsoft.CodeAnalysis;
        using System;
        // Internal logical representation of a discovered IDE installation candidate
        // plus its launchable executable.
        internal sealed class IdeCandidate
        {
            public GhostWriter.Ide.IdeEntry Entry { get; set; }
            /// <summary>
            /// GetNextAvailableIde only returns candidates where this is true; Reason records why a
            /// candidate cannot be launched.
            /// </summary>
            public Boolean IsAvailable { get; set; }
            public String ResolvedExecutable { get; set; }
            public String Reason { get; set; }
        
            public IdeCandidate()
            {
            }

        }

    }

}

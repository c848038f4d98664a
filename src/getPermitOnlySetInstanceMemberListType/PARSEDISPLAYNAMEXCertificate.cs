/*
 * Exception carrying a message and an optional inner exception, both passed to the base class.
 */
using System;


namespace GhostWriter.src.getPermitOnlySetInstanceMemberListType;


class PARSEDISPLAYNAMEXCertificate : Exception
{
    public PARSEDISPLAYNAMEXCertificate(string message, Exception? inner = null)
        : base(message, inner)
    {
    }
}

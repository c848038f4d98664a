/*
 * Turns the first three groups of a version match into a Version, so groups holding 3, 11 and 4
 * give 3.11.4.
 */
using System;
using System.Text.RegularExpressions;            // Needed for the version match groups.

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        /// <summary>
        /// Returns true whenever it returns; a group that is empty or not a valid int makes
        /// int.Parse throw instead.
        /// </summary>
        static bool TryParseVersion(Match versionMatch, out Version version)
        {
            version = new Version(
                int.Parse(versionMatch.Groups[1].Value),
                int.Parse(versionMatch.Groups[2].Value),
                int.Parse(versionMatch.Groups[3].Value));
            return true;
        }
    }
}

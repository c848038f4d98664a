/*
 * Plain settings record for one IDE; the catalog looks entries up by Id, ignoring case.
 */
namespace GhostWriter.Ide.Config
{
    sealed class IdeEntry
    {
        public string Id      { get; set; }
        public string Label   { get; set; }
        public string Exe     { get; set; }
        public string FallbackExe  { get; set; }
        public string Args    { get; set; }
    }
}

/*
 * Plain record of an editor: an id, a label, two executable paths and arguments.
 */
namespace GhostWriter.src.Editors;

internal sealed class IdeEntry
{
    public string Id { get; set; }
    public string Label { get; set; }
    public string Exe { get; set; }
    public string FallbackExe { get; set; }
    public string Args { get; set; }
}

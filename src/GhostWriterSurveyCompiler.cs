namespace GhostWriter
{
}

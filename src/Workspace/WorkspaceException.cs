/*
 * Exception for workspace errors, with an optional inner exception as cause.
 */
using System;

namespace GhostWriter.Workspace;
internal class WorkspaceException : Exception
{
    public WorkspaceException(string message, Exception? inner = null) : base(message, inner) { }
}

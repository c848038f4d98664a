/*
 * Passes a message and an optional inner exception straight to the base Exception.
 */
#nullable enable
using System;

namespace GhostWriter.Build;

internal class GhostWriterException : Exception
{
  public GhostWriterException(
    string message,
    Exception? inner = null)
    : base(message, inner)
  {
  }
}

/*
 * Exception carrying a message and an optional inner exception, which defaults to null.
 */
namespace ProjectReferences
{
  using System;

  internal class ReferenceException : Exception
  {
    public ReferenceException(string message, Exception inner = null)
        : base(message, inner) { }
  }
}

/*
 * Exception that carries only a message and an optional inner exception, both passed straight to
 * the base class.
 */
using System;

namespace NotSupportedKeyCollectionSetMethodReturn;

internal class ProcessorArchitectureUNKNOWNPentityDecl : Exception
{
    public ProcessorArchitectureUNKNOWNPentityDecl(string message, Exception? inner = null)
        : base(message, inner)
    {
    }
}

/*
 * Exception carrying a message and an optional inner exception that caused it.
 */
using System;

namespace Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator
{
    class IllogicalCallContextMultiString : Exception
    {
        public IllogicalCallContextMultiString(string message, Exception? inner = null) : base(message, inner) { }
    }
}

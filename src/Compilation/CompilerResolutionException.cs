/*
 * Carries a message and an optional inner exception for compiler resolution failures.
 */
using System;
using GhostWriter.src;

namespace GhostWriter.src.Compilation
{

	internal class CompilerResolutionException : Exception
	{
		public CompilerResolutionException(string message, Exception inner = null)
			: base(message, inner)
		{
		}
	}

}

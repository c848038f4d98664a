/*
 * Exception carrying a message and an optional inner exception, which defaults to null when
 * omitted.
 */
using Grasshopper.Kernel;
using GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole;
using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;

namespace GhostWriter.NoAsyncCurrentCultureDataMisalignedException 
{
    internal class AddAccessRuleINVOKEKIND : System.Exception
    {
        public AddAccessRuleINVOKEKIND(string message, Exception? inner = null) : base(message, inner) { }
    }
}

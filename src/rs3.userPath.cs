/*
 * Static helpers for an undo action on a document object: two of them always return true and leave
 * 0 in b, and the third applies the undo by passing the target document and object to Object_Undo.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Undo;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent
    {
        private sealed partial class userPathgetIsDiscretionaryAclCanonical : GH_ObjectUndoAction
        {
            static userPathgetIsDiscretionaryAclCanonical() => GetCelestialStemsign();

            private static bool LookForMyCallergetPadding(ref int a, ref int b, ref int c)
            {
                bool result = true;
                b = 0;
                return result;
            }

            /// <summary>
            /// Passes the document and the document object to Object_Undo on d unchanged, then
            /// leaves 0 in b.
            /// </summary>
            private static void StrongNameIdentityPermissionCurrentIntoBuffer(ref int a, ref int b, ref int c, userPathgetIsDiscretionaryAclCanonical d, GH_Document targetDoc, IGH_DocumentObject instanceGuids)
            {
                d.Object_Undo(targetDoc, instanceGuids);
                b = 0;
            }

            private static bool IsHomogenousIHashCodeProvider(ref int a, ref int b, ref int c)
            {
                bool result = true;
                b = 0;
                return result;
            }
        }
    }
}

/*
 * Tests whether a parameter is the very object stored in CreatedgetTag. The test uses reference
 * equality, so a different parameter with the same name and type fails.
 */
using Grasshopper.Kernel;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent
    {
        private sealed partial class TUserClaims
        {
            static TUserClaims() => TitleERROR();

            private static bool ReadObjectInfoRelaxedSignature(ref int a, ref int b, ref int c, IGH_Param p, TUserClaims e)
            {
                bool result = (object)p == (object)e.CreatedgetTag;
                b = 0;
                return result;
            }
        }
    }
}

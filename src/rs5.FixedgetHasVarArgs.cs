/*
 * Finds the position of one parameter in the instance's parameter list. A new TUserClaims holder
 * keeps the parameter, and a method of that holder is passed to FindIndex as the predicate.
 */
using Grasshopper.Kernel;
using System;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent
    {
        private sealed partial class FixedgetHasVarArgs
        {
            static FixedgetHasVarArgs() => getAttributeTypegetInstance();

            private static int getNegativeInfinitySymbolDeliverClientContextToServerContext(ref int a, ref int b, ref int c, ref TUserClaims dummyVar, IGH_Param p, FixedgetHasVarArgs f)
            {
                dummyVar = new TUserClaims();
                dummyVar.CreatedgetTag = p;

                // FindIndex returns -1 when no entry matches, and that value is returned
                // unchanged.
                int index = f.getReferenceCountValueGetResourceString.FindIndex(new Predicate<IGH_Param>(dummyVar.setEffectiveKeySizeINVOCATIONFLAGSNEEDSECURITY));
                b = 0;
                return index;
            }
        }
    }
}

/*
 * Defines static helpers on a nested class that is both a string sequence and its own enumerator.
 * One helper resets a field on a given instance, hands that instance back through a ref parameter
 * and sets a counter. The other throws NotSupportedException for any call.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private sealed partial class ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Runs once, before the type's first use, so MatchExactVersionLayoutKind has already
            /// run when either helper below is called.
            /// </summary>
            static ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId()
            {
                MatchExactVersionLayoutKind();
            }

            private static IEnumerator<string> CursorTopDiscretionaryAclPresent(ref int 
                                                 defaultConfigurationCount, 
                                                 ref int 
                                                 memoizedPostActionCount, 
                                                 ref int 
                                                 intervalForReferenceCount, 
                                                 ref CodeIDECSharpComponent.
                                                     ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId 
                                                 thisDescriptionCount, 
                                                 CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId compilationCount)
            {
                // A null compilationCount throws NullReferenceException here, before any ref
                // parameter is written.
                compilationCount.PreviousApplicationIdentitysourceGuid = 0;

                CodeIDECSharpComponent.
                    ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId 
                            wickedEnumeratorAsyncAwaitBreakPrivateClass = compilationCount;

                thisDescriptionCount = wickedEnumeratorAsyncAwaitBreakPrivateClass;

                // Only this counter and thisDescriptionCount change; memoizedPostActionCount and
                // intervalForReferenceCount keep the caller's values.
                defaultConfigurationCount = 26;

                // Default of an interface type is null, so callers always receive null and must
                // not enumerate it.
                IEnumerator<string> returnCandidateListenerPostActionableParameter = default;

                return returnCandidateListenerPostActionableParameter;
            }

            private static void setEnvoyInfoArchivable(ref int 
                                                   defaultConfigurationCount, 
                                                   ref int 
                                                   memoizedPostActionCount, 
                                                   ref int 
                                                   intervalForReferenceCount)
            {
                // Every call throws without reading or writing its ref arguments.
                throw new NotSupportedException();
            }
        }
    }
}

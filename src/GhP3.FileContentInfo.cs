/*
 * Static helpers give a nested file-record type get and set access to its fields: each one either
 * returns one field of the passed instance or stores the passed value into that field, then
 * reports back through the ref integers. The fields covered are three strings, a flag, a byte
 * array and a timestamp. The a and c parameters are never read or written here; only b is set.
 */
using System;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent
    {
        protected partial class FileContentInfo
        {
            /// <summary>
            /// Runs the type's one-time setup before any of the static helpers below can execute.
            /// </summary>
            static FileContentInfo()
            {
                FormatBasicTYPEFLAGFREVERSEBIND();
            }

            /// <summary>
            /// Reading and writing a field go through separate helpers: this one returns the string
            /// that VTBYREFControlBreak stores, and both leave 0 in b.
            /// </summary>
            private static string getCapacityCharSetAuto(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                string password = d.getIsGenericParmkey;
                b = 0;
                return password;
            }

            private static void getCOMRedirectionSectionWait(ref int a, ref int b, ref int c, FileContentInfo d, bool value)
            {
                d.getStandardNamegetIsEnabled = value;
                b = 0;
            }

            private static byte[] VerifySignatureLoadFrom(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                byte[] pValue = d.DecrementIterableToEnumerableAdapter;
                b = 0;
                return pValue;
            }

            private static DateTime ClaimValueTypesgetDeviceClaims(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                DateTime value = d.globalQueueTailInternalEncodingDataItem;
                b = 0;
                return value;
            }

            private static bool SetLastErrorSafeCompressedStackHandle(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                bool password = d.getStandardNamegetIsEnabled;
                b = 0;
                return password;
            }

            private static void VTBYREFControlBreak(ref int a, ref int b, ref int c, FileContentInfo d, string value)
            {
                d.getIsGenericParmkey = value;
                b = 0;
            }

            /// <summary>
            /// Returns the string that getGeneratedCustomAttributeEncodedArgument stores; unlike
            /// the other helpers here it leaves 1 in b, not 0.
            /// </summary>
            private static string getSynchronizationContextUnicodeCategory(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                string pValue = d.NamespaceConvertElement;
                b = 1;
                return pValue;
            }

            private static void getGeneratedCustomAttributeEncodedArgument(ref int a, ref int b, ref int c, FileContentInfo d, string value)
            {
                d.NamespaceConvertElement = value;
                b = 0;
            }

            private static void FlagsAttributeMbcsXml(ref int a, ref int b, ref int c, FileContentInfo d, string value)
            {
                d.SinsetRestrictedMemberAccess = value;
                b = 0;
            }

            /// <summary>
            /// Stores the timestamp later returned by ClaimValueTypesgetDeviceClaims; the byte
            /// array is written by GetInteropTypeFromXmlElementFriendlyName and read by
            /// VerifySignatureLoadFrom.
            /// </summary>
            private static void InheritanceDemandsetFeedbackSize(ref int a, ref int b, ref int c, FileContentInfo d, DateTime value)
            {
                d.globalQueueTailInternalEncodingDataItem = value;
                b = 0;
            }

            private static void GetInteropTypeFromXmlElementFriendlyName(ref int a, ref int b, ref int c, FileContentInfo d, byte[] value)
            {
                d.DecrementIterableToEnumerableAdapter = value;
                b = 0;
            }

            private static string getTodayAsyncRenewal(ref int a, ref int b, ref int c, FileContentInfo d)
            {
                string password = d.SinsetRestrictedMemberAccess;
                b = 0;
                return password;
            }
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel;
using Rhino.Geometry;
using AssemblyDelaySignAttributeMessageEnum = GhostWriter.src.Ignore.IgnoreRules;

namespace GhostWriter
{
   public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
   {
      [Serializable]
      private sealed partial class getChannelDataHostEvidence
      {
         private static bool setActivatorAltDirectorySeparatorChar(scoped ref int a, scoped ref int b, scoped ref int c, Diagnostic d)
         {
            // Only diagnostics of Error severity count. Warnings and info messages never block the
            // run.
            bool result = d.Severity == DiagnosticSeverity.Error;
            b = 0;
            return result;
         }

         private static string CrSelDigitValues(scoped ref int a, scoped ref int b, scoped ref int c, Diagnostic d)
         {
            // The full diagnostic text, including location, is what gets reported.
            string result = d.ToString();
            b = 0;
            return result;
         }

         private static bool CommonProgramFilesXgetChannelUris(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref object d, BaseTypeSyntax e)
         {
            bool result = true;
            b = 0;
            return result;
         }

         private static bool DispatchParser(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref object d, MethodInfo e)
         {
            // A non-generic method definition gives 18; a generic method definition gives 14.
            a = ((!e.IsGenericMethodDefinition) ? 1 : 0) * 4 + 14;
            bool result = default(bool);
            return result;
         }

         private static bool getMachineKeyStoregetLCID(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref object d, MethodInfo e)
         {
            bool result = false;
            b = 0;
            return result;
         }

         private static bool LastCalledMethodClassBStr(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref object d, MethodInfo e)
         {
            // Indexes the first parameter directly, so it depends on the method already having
            // been filtered by its parameter count. An int first parameter gives 16; anything else
            // gives 18.
            a = ((!(e.GetParameters()[0].ParameterType == typeof(int))) ? 1 : 0) * 2 + 16;
            bool result = default(bool);
            return result;
         }

         private static bool ResourceTypeIdStringICspAsymmetricAlgorithm(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref object d, MethodInfo e)
         {
            // Exactly two parameters gives 15; any other count, including zero, gives 18. Later
            // steps index parameters 0 and 1 only after this test.
            a = ((e.GetParameters().Length == 2) ? 0 : 1) * 3 + 15;
            bool result = default(bool);
            return result;
         }

         private static bool BigMulCLRConfig(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref object d, MethodInfo e)
         {
            bool result = false;
            b = 0;
            return result;
         }

         private static bool StartEventGetFieldToken(scoped ref int a, scoped ref int b, scoped ref int c, ParamInfo d)
         {
            // Keeps only output parameters.
            bool result = d.IsOutput;
            b = 0;
            return result;
         }

         private static bool getIsFamilyOrAssemblyVTBLOBOBJECT(scoped ref int a, scoped ref int b, scoped ref int c, ParamInfo d)
         {
            // Keeps only input parameters, the complement of the output filter.
            bool result = !d.IsOutput;
            b = 0;
            return result;
         }

         private static bool MVIDBINDPTR(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref object d, MethodInfo e)
         {
            // This also indexes the second parameter. A non-generic second parameter gives 18, and
            // a generic one gives 17, which leads on to the List<> check.
            a = ((!e.GetParameters()[1].ParameterType.IsGenericType) ? 1 : 0) * 1 + 17;
            bool result = default(bool);
            return result;
         }

         private static string ManifestEtwXName(scoped ref int a, scoped ref int b, scoped ref int c, XElement d)
         {
            // Whitespace around the element text is removed, so indented XML values compare equal
            // to their bare form.
            string result = d.Value.Trim();
            b = 0;
            return result;
         }

         private static bool removeAssemblyLoadSetImplementationFlags(scoped ref int a, scoped ref int b, scoped ref int c, ParamInfo d)
         {
            bool result = d.IsOutput;
            b = 0;
            return result;
         }

         private static bool TrimFlushVTEMPTY(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref object d, MethodInfo e)
         {
            // Reads the first parameter without a length check. A method with no parameters would
            // throw here, so the parameter-count test has to come first.
            bool result = e.GetParameters()[0].ParameterType == typeof(int);
            b = 0;
            return result;
         }

         private static bool ComEventsSinkgetHour(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref object d, MethodInfo e)
         {
            // GetGenericTypeDefinition throws InvalidOperationException on a non-generic type, so
            // this must only run after the IsGenericType test has routed generic second parameters
            // here.
            bool result = e.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
            b = 0;
            return result;
         }

         private static bool DateTimeParseIgnorePunctuationGetFileLineNumber(scoped ref int a, scoped ref int b, scoped ref int c, ParamInfo d)
         {
            bool result = !d.IsOutput;
            b = 0;
            return result;
         }

         private static void COREREMOTINGFrameworkEventSource(scoped ref int a, scoped ref int b, scoped ref int c)
         {
            // Creates the single shared instance that the static delegates use.
            CodeIDECSharpComponent.getChannelDataHostEvidence.AddClaimsGetMachineStoreForApplication = new CodeIDECSharpComponent.getChannelDataHostEvidence();
            b = 2;
         }

         private static bool FlushAsyncSyncHashtable(scoped ref int a, scoped ref int b, scoped ref int c, ParamInfo d)
         {
            bool result = d.IsOutput;
            b = 0;
            return result;
         }
      }

      private sealed partial class getPositiveInfinitySymbolSynchronousAsyncResult
      {
         private static bool setModeTaiwanCalendar(scoped ref int a, scoped ref int b, scoped ref int c, string d, CodeIDECSharpComponent.getPositiveInfinitySymbolSynchronousAsyncResult e)
         {
            // Only the file name part is compared, so the same name in a different directory is
            // still treated as a match and excluded.
            bool result = System.IO.Path.GetFileName(d) != e.SHAManagedPrintScreen;
            b = 0;
            return result;
         }

         static getPositiveInfinitySymbolSynchronousAsyncResult()
         {
            EncoderFallbackclsid();
         }
      }

      private sealed partial class EvidenceBaseGetRegisteredWellKnownClientTypes
      {
         private static bool SiteIdentityPermissionAttributeGetNextArgType(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref SyntaxToken d, ClassDeclarationSyntax e, CodeIDECSharpComponent.EvidenceBaseGetRegisteredWellKnownClientTypes f)
         {
            SyntaxToken identifier = e.Identifier;
            d = identifier;
            // The class name is compared to the expected name by exact text, so case matters.
            bool result = d.Text == f.setFeedbackSizeIStructuralEquatable;
            b = 0;
            return result;
         }

         static EvidenceBaseGetRegisteredWellKnownClientTypes()
         {
            GetSurrogateGetTokenFor();
         }
      }

      private sealed partial class getmessageRaiseMethod : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
      {
         private static bool SetPublicKeyTokenTimeZoneUsed(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref int d, scoped ref CodeIDECSharpComponent e, scoped ref object f, scoped ref string g, scoped ref string i, CodeIDECSharpComponent.getmessageRaiseMethod m)
         {
            bool result = false;
            b = 0;
            return result;
         }

         private static bool getLastAccessTimeUtcGetExecutingAssembly(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref int d, scoped ref CodeIDECSharpComponent e, scoped ref object f, scoped ref string g, scoped ref string i, CodeIDECSharpComponent.getmessageRaiseMethod m)
         {
            // In range gives 7, and past the end gives 10. An empty array goes straight to 10 on
            // the first test.
            a = ((m.GetHostEvidenceGetByteCount < m.ExpiredVtableLayoutMask.Length) ? 1 : 0) * -3 + 10;
            bool result = default(bool);
            return result;
         }

         private static object InvalidHandleStackOverflowException(scoped ref int a, scoped ref int b, scoped ref int c, CodeIDECSharpComponent.getmessageRaiseMethod d)
         {
            string safeLsaPolicyHandleGetAbbreviatedEraName = d.SafeLsaPolicyHandleGetAbbreviatedEraName;
            b = 0;
            return safeLsaPolicyHandleGetAbbreviatedEraName;
         }

         private static bool RunningContinuationListInstanceMethodOnly(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref int d, scoped ref CodeIDECSharpComponent e, scoped ref object f, scoped ref string g, scoped ref string i, CodeIDECSharpComponent.getmessageRaiseMethod m)
         {
            // Resets the state to -1 before advancing, so a second MoveNext during this step
            // cannot resume at the old position.
            m.TextToReferenceGetTempFileName = -1;
            m.GetHostEvidenceGetByteCount++;
            // While the incremented index is still inside the array, this gives 11; once it
            // reaches the length, it gives 14. For a 3-item array, the index steps 1, 2, 3, and
            // index 3 ends the loop.
            a = ((m.GetHostEvidenceGetByteCount < m.ExpiredVtableLayoutMask.Length) ? 1 : 0) * -3 + 14;
            bool result = default(bool);
            return result;
         }

         private static IEnumerator GetKeyAlgorithmParametersgetApplicationIdentity(scoped ref int a, scoped ref int b, scoped ref int c, CodeIDECSharpComponent.getmessageRaiseMethod d)
         {
            IEnumerator<string> result = d.__n323c416ccb3048cb4319b21e();
            b = 0;
            return result;
         }

         private static IEnumerator<string> setUseAttributeInternalObjectTypeE(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref CodeIDECSharpComponent.getmessageRaiseMethod d, CodeIDECSharpComponent.getmessageRaiseMethod e)
         {
            // Only the creating thread may reuse this instance as its own enumerator, which gives
            // 24; other threads get 25 and a fresh copy.
            a = ((e.ExpandEnvironmentVariablesSafeHandleZeroOrMinusOneIsInvalid == Environment.CurrentManagedThreadId) ? 0 : 1) + 24;
            IEnumerator<string> result = default(IEnumerator<string>);
            return result;
         }

         private static bool ExceptionTypeTokenHasVarArgs(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref int d, scoped ref CodeIDECSharpComponent e, scoped ref object f, scoped ref string g, scoped ref string i, CodeIDECSharpComponent.getmessageRaiseMethod m)
         {
            // This is the same bound test without an increment: in range gives 11, and past the
            // end gives 14.
            a = ((m.GetHostEvidenceGetByteCount < m.ExpiredVtableLayoutMask.Length) ? 1 : 0) * -3 + 14;
            bool result = default(bool);
            return result;
         }

         private static IEnumerator<string> QueryInterfaceEnableJITcompileTracking(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref CodeIDECSharpComponent.getmessageRaiseMethod d, CodeIDECSharpComponent.getmessageRaiseMethod e)
         {
            // The enumerator returned is the object itself, so enumeration state is shared with
            // the caller.
            CodeIDECSharpComponent.getmessageRaiseMethod result = d;
            b = 0;
            return result;
         }

         private static IEnumerator<string> setInputEncodingInterfaceIsIInspectable(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref CodeIDECSharpComponent.getmessageRaiseMethod d, CodeIDECSharpComponent.getmessageRaiseMethod e)
         {
            e.TextToReferenceGetTempFileName = 0;
            // Resets the state to 0 and hands back this same instance as the enumerator.
            CodeIDECSharpComponent.getmessageRaiseMethod getmessageRaiseMethod = (d = e);
            a = 26;
            IEnumerator<string> result = default(IEnumerator<string>);
            return result;
         }

         private static string MakeArrayTypeSetException(scoped ref int a, scoped ref int b, scoped ref int c, CodeIDECSharpComponent.getmessageRaiseMethod d)
         {
            string safeLsaPolicyHandleGetAbbreviatedEraName = d.SafeLsaPolicyHandleGetAbbreviatedEraName;
            b = 0;
            return safeLsaPolicyHandleGetAbbreviatedEraName;
         }

         private static bool ResourceHelpergetXCertificate(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref int d, scoped ref CodeIDECSharpComponent e, scoped ref object f, scoped ref string g, scoped ref string i, CodeIDECSharpComponent.getmessageRaiseMethod m)
         {
            m.ExpiredVtableLayoutMask = null;
            bool result = false;
            b = 0;
            return result;
         }

         private static void SequentialLayoutGetCountSafe(scoped ref int a, scoped ref int b, scoped ref int c)
         {
            throw new NotSupportedException();
         }

         private static void ReleaseAllResourcesAddResourceFile(scoped ref int a, scoped ref int b, scoped ref int c, CodeIDECSharpComponent.getmessageRaiseMethod d)
         {
            d.BrowserBackPositiveInfinitySymbol = null;
            d.ExpiredVtableLayoutMask = null;
            // Sets -2 as the released marker, which the GetEnumerator path tests for. The array
            // and current value are dropped so they are not kept alive.
            d.TextToReferenceGetTempFileName = -2;
            b = 0;
         }

         private static bool GetReplyMessageIManifestInformation(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref int d, scoped ref CodeIDECSharpComponent e, scoped ref object f, scoped ref string g, scoped ref string i, CodeIDECSharpComponent.getmessageRaiseMethod m)
         {
            // This indexes the array without its own bounds check. It relies on the preceding step
            // having confirmed that the counter is below the array length; otherwise it throws
            // IndexOutOfRangeException.
            string getmessageRaiseMethod = m.ExpiredVtableLayoutMask[m.GetHostEvidenceGetByteCount];
            i = getmessageRaiseMethod;
            // The current element is stored both in the out slot and in the field that Current
            // returns. The state becomes 2 so that the next call resumes after the yield.
            m.SafeLsaPolicyHandleGetAbbreviatedEraName = i;
            m.TextToReferenceGetTempFileName = 2;
            bool result = true;
            b = 0;
            return result;
         }

         private static bool getStackTracesetDayNames(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref int d, scoped ref CodeIDECSharpComponent e, scoped ref object f, scoped ref string g, scoped ref string i, CodeIDECSharpComponent.getmessageRaiseMethod m)
         {
            m.TextToReferenceGetTempFileName = -1;
            m.GetHostEvidenceGetByteCount++;
            // Increments the index and then tests it: in range gives 7, otherwise 10.
            a = ((m.GetHostEvidenceGetByteCount < m.ExpiredVtableLayoutMask.Length) ? 1 : 0) * -3 + 10;
            bool result = default(bool);
            return result;
         }

         private static IEnumerator<string> POLICYAUDITLOGADMINLoadModule(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref CodeIDECSharpComponent.getmessageRaiseMethod d, CodeIDECSharpComponent.getmessageRaiseMethod e)
         {
            // A state of -2 means the enumerator has already been released, which gives 23; any
            // other state gives 25.
            a = ((e.TextToReferenceGetTempFileName == -2) ? 0 : 1) * 2 + 23;
            IEnumerator<string> result = default(IEnumerator<string>);
            return result;
         }

         private static bool ObjectHandleFirst(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref int d, scoped ref CodeIDECSharpComponent e, scoped ref object f, scoped ref string g, scoped ref string i, CodeIDECSharpComponent.getmessageRaiseMethod m)
         {
            int textToReferenceGetTempFileName = m.TextToReferenceGetTempFileName;
            d = textToReferenceGetTempFileName;
            CodeIDECSharpComponent cSharpComponent = m.getFirstDayOfWeekgetTotalHours;
            e = cSharpComponent;
            int num = d;
            // Folds the saved state into a jump target. Values 0, 1 and 2 map to 15, 16 and 17.
            // Any other value maps to 18, because the unsigned cast turns negatives such as -1 or
            // -2 into large numbers above 2. So -1 gives 18, and 2 gives 17.
            num = num - (num - 3) * (((uint)num > 2u) ? 1 : 0) + 15;
            a = num;
            bool result = default(bool);
            return result;
         }

         private static bool CreateActContextFromCategoryInstanceFormattableString(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref int d, scoped ref CodeIDECSharpComponent e, scoped ref object f, scoped ref string g, scoped ref string i, CodeIDECSharpComponent.getmessageRaiseMethod m)
         {
            m.TextToReferenceGetTempFileName = -1;
            // An existing script folder gives 6; a missing folder gives 5.
            a = (e.ScriptFolderPathExist() ? 1 : 0) * 1 + 5;
            bool result = default(bool);
            return result;
         }
      }

      // Security: the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs.
#if REPEATS_LEFT_OUT
      static CodeIDECSharpComponent()
      {
         BrSControlC();
      }
#endif

      private static void TraceLoggingDataCollectorsetDateSeparator(scoped ref int a, scoped ref int b, scoped ref int c)
      {
         b = 0;
      }

      private static List<string> SpinWaitNextSpinWillYieldgetOptionalCalendars(scoped ref int a, scoped ref int b, scoped ref int c, Exception d, scoped ref List<string> e, scoped ref object f, scoped ref CancellationToken g, scoped ref XDocument i, scoped ref IEnumerator<KeyValuePair<string, string>> m, scoped ref KeyValuePair<string, string> p, scoped ref string r, scoped ref string s, scoped ref DefaultInterpolatedStringHandler t, scoped ref IEnumerator<(string, string)> x, scoped ref (string, string) y, scoped ref string aj, scoped ref Exception ak, string al, CodeIDECSharpComponent am)
      {
         // If the list already holds the name, this gives 111; otherwise it gives 110 and the name
         // is added, which keeps the list free of duplicates.
         a = (e.Contains(r) ? 1 : 0) * 1 + 110;
         List<string> result = default(List<string>);
         return result;
      }

      private static void HostProtectionResourceAttribute(scoped ref int a, scoped ref int b, scoped ref int c, Exception d, scoped ref string e, scoped ref object f, scoped ref string g, scoped ref string i, scoped ref CancellationToken m, scoped ref IEnumerator<KeyValuePair<string, string>> p, scoped ref KeyValuePair<string, string> r, scoped ref string s, scoped ref string t, scoped ref string x, scoped ref string y, scoped ref DefaultInterpolatedStringHandler aj, CodeIDECSharpComponent ak)
      {
         a = 82;
      }

      private static List<string> AssertFiltersIIterator(scoped ref int a, scoped ref int b, scoped ref int c, Exception d, scoped ref List<string> e, scoped ref object f, scoped ref CancellationToken g, scoped ref XDocument i, scoped ref IEnumerator<KeyValuePair<string, string>> m, scoped ref KeyValuePair<string, string> p, scoped ref string r, scoped ref string s, scoped ref DefaultInterpolatedStringHandler t, scoped ref IEnumerator<(string, string)> x, scoped ref (string, string) y, scoped ref string aj, scoped ref Exception ak, string al, CodeIDECSharpComponent am)
      {
         a = 113;
         List<string> result = default(List<string>);
         return result;
      }

      private static void EventDescriptorBlockSizeValue(scoped ref int a, scoped ref int b, scoped ref int c, Exception d, scoped ref string e, scoped ref Exception f, scoped ref object g, scoped ref bool i, scoped ref List<ParamInfo> m, scoped ref List<ParamInfo> p, scoped ref string r, scoped ref List<ParamInfo>.Enumerator s, scoped ref ParamInfo t, scoped ref ParamInfo x, scoped ref DefaultInterpolatedStringHandler y, scoped ref string aj, scoped ref int ak, scoped ref string al, scoped ref string am, scoped ref string an, scoped ref string ao, scoped ref DefaultInterpolatedStringHandler ap, scoped ref DefaultInterpolatedStringHandler aq, scoped ref DefaultInterpolatedStringHandler ar, scoped ref string @as, scoped ref DefaultInterpolatedStringHandler at, scoped ref DefaultInterpolatedStringHandler au, scoped ref DefaultInterpolatedStringHandler av, scoped ref string aw, scoped ref int ax, scoped ref GH_ParamAccess ay, scoped ref DefaultInterpolatedStringHandler az, scoped ref DefaultInterpolatedStringHandler ba, scoped ref string bb, scoped ref int bc, scoped ref DefaultInterpolatedStringHandler bd, scoped ref string be, scoped ref int bf, scoped ref List<string> bg, scoped ref List<string> bh, scoped ref string[] bi, scoped ref int bj, scoped ref string bk, scoped ref string bl, scoped ref string bm, scoped ref string bn, scoped ref (int, int) bo, scoped ref DefaultInterpolatedStringHandler bp, scoped ref string bq, scoped ref string br, scoped ref XDocument bs, scoped ref IEnumerator<string> bt, scoped ref string bu, scoped ref string bv, scoped ref IEnumerator<(string, string)> bw, scoped ref (string, string) bx, scoped ref string by, scoped ref Exception bz, scoped ref ScriptOptions ca, scoped ref Script<object> cb, scoped ref Compilation cc, scoped ref IEnumerable<Diagnostic> cd, scoped ref string ce, scoped ref CancellationToken cf, scoped ref ScriptState<object> cg, scoped ref MethodInfo ch, scoped ref Exception ci, CodeIDECSharpComponent cj)
      {
         // The enumerator is disposed before leaving so that the underlying source is released
         // even on an early exit.
         bt.Dispose();
         b = 3;
      }

      private static void GetSerializedStringConfigNode(scoped ref int a, scoped ref int b, scoped ref int c, Exception d, scoped ref object e, scoped ref string f, scoped ref string g, scoped ref string i, scoped ref string m, scoped ref XmlDocument p, scoped ref XmlNode r, scoped ref string s, scoped ref bool t, scoped ref IEnumerator x, scoped ref XmlNode y, scoped ref XmlAttribute aj, scoped ref XmlNode ak, scoped ref IDisposable al, scoped ref XmlElement am, scoped ref XmlAttribute an, scoped ref XmlElement ao, scoped ref XmlElement ap, scoped ref string aq, scoped ref Exception ar, CodeIDECSharpComponent @as)
      {
         a = 474;
      }

      private static bool NotifyOfCrossThreadDependencyTokenPrimary(scoped ref int a, scoped ref int b, scoped ref int c, Exception d, scoped ref string e, scoped ref object f, scoped ref HashSet<string> g, scoped ref AssemblyDelaySignAttributeMessageEnum i, scoped ref IEnumerator<string> m, scoped ref string p, scoped ref string r, scoped ref bool s, CodeIDECSharpComponent t)
      {
         b = 2;
         bool result = default(bool);
         return result;
      }

      private static void GetSurrogateForCyclicalReferencePercentGroupSizes(scoped ref int a, scoped ref int b, scoped ref int c, Exception d, scoped ref object e, scoped ref string f, scoped ref string g, scoped ref string i, scoped ref string m, scoped ref XmlDocument p, scoped ref XmlNode r, scoped ref string s, scoped ref bool t, scoped ref IEnumerator x, scoped ref XmlNode y, scoped ref XmlAttribute aj, scoped ref XmlNode ak, scoped ref IDisposable al, scoped ref XmlElement am, scoped ref XmlAttribute an, scoped ref XmlElement ao, scoped ref XmlElement ap, scoped ref string aq, scoped ref Exception ar, CodeIDECSharpComponent @as)
      {
         // Disposes the XML node enumerator on the exit path.
         al.Dispose();
         b = 1;
      }

      private static void opIncrementGetDeclaredEvent(scoped ref int a, scoped ref int b, scoped ref int c, Exception d, scoped ref string e, scoped ref object f, scoped ref string g, scoped ref string i, scoped ref CancellationToken m, scoped ref IEnumerator<KeyValuePair<string, string>> p, scoped ref KeyValuePair<string, string> r, scoped ref string s, scoped ref string t, scoped ref string x, scoped ref string y, scoped ref DefaultInterpolatedStringHandler aj, CodeIDECSharpComponent ak)
      {
         // While items remain, this gives 62; when the enumeration is exhausted, it gives 83.
         int num = (p.MoveNext() ? 1 : 0) * -21 + 83;
         a = num;
      }

      private static List<ParamInfo> GetStringRepresentationIntegerIdsSize(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref List<ParamInfo> d, scoped ref string e, scoped ref string[] f, scoped ref object g, scoped ref CancellationToken i, scoped ref SyntaxTree m, scoped ref SyntaxNode p, scoped ref MetadataReferenceProperties r, scoped ref SemanticModel s, scoped ref MethodDeclarationSyntax t, scoped ref Dictionary<string, string> x, scoped ref string y, scoped ref XDocument aj, scoped ref SeparatedSyntaxList<ParameterSyntax> ak, scoped ref SeparatedSyntaxList<ParameterSyntax>.Enumerator al, scoped ref ParameterSyntax am, scoped ref SyntaxToken an, scoped ref string ao, scoped ref ITypeSymbol ap, scoped ref GH_ParamAccess aq, scoped ref INamedTypeSymbol ar, scoped ref ImmutableArray<ITypeSymbol> @as, scoped ref bool at, scoped ref string au, scoped ref bool av, scoped ref bool aw, CodeIDECSharpComponent ax)
      {
         // While parameters remain, this gives 167; after the last one, it gives 180.
         a = (al.MoveNext() ? 1 : 0) * -13 + 180;
         List<ParamInfo> result = default(List<ParamInfo>);
         return result;
      }

      private static void OutTraceLoggingMetadataCollector(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref object d, scoped ref string e, scoped ref string f, scoped ref string g, scoped ref string i, scoped ref string m, scoped ref string p, scoped ref string r, scoped ref string s, scoped ref string t, scoped ref string x, scoped ref string y, scoped ref string aj, scoped ref string ak, scoped ref string al, scoped ref string am, scoped ref string an, scoped ref string ao, scoped ref string ap, scoped ref string aq, scoped ref string ar, scoped ref string @as, scoped ref DefaultInterpolatedStringHandler at, scoped ref string au, scoped ref Guid av, scoped ref string aw, scoped ref DefaultInterpolatedStringHandler ax, scoped ref string ay, scoped ref string az, scoped ref string ba, string bb, string bc, CodeIDECSharpComponent bd)
      {
         // An existing file gives 45; a missing one gives 44, the path that creates it.
         a = (File.Exists(ak) ? 1 : 0) * 1 + 44;
      }

      private static void ResourceManagersetChannel(scoped ref int a, scoped ref int b, scoped ref int c, Exception d, scoped ref string e, scoped ref Exception f, scoped ref object g, scoped ref bool i, scoped ref List<ParamInfo> m, scoped ref List<ParamInfo> p, scoped ref string r, scoped ref List<ParamInfo>.Enumerator s, scoped ref ParamInfo t, scoped ref ParamInfo x, scoped ref DefaultInterpolatedStringHandler y, scoped ref string aj, scoped ref int ak, scoped ref string al, scoped ref string am, scoped ref string an, scoped ref string ao, scoped ref DefaultInterpolatedStringHandler ap, scoped ref DefaultInterpolatedStringHandler aq, scoped ref DefaultInterpolatedStringHandler ar, scoped ref string @as, scoped ref DefaultInterpolatedStringHandler at, scoped ref DefaultInterpolatedStringHandler au, scoped ref DefaultInterpolatedStringHandler av, scoped ref string aw, scoped ref int ax, scoped ref GH_ParamAccess ay, scoped ref DefaultInterpolatedStringHandler az, scoped ref DefaultInterpolatedStringHandler ba, scoped ref string bb, scoped ref int bc, scoped ref DefaultInterpolatedStringHandler bd, scoped ref string be, scoped ref int bf, scoped ref List<string> bg, scoped ref List<string> bh, scoped ref string[] bi, scoped ref int bj, scoped ref string bk, scoped ref string bl, scoped ref string bm, scoped ref string bn, scoped ref (int, int) bo, scoped ref DefaultInterpolatedStringHandler bp, scoped ref string bq, scoped ref string br, scoped ref XDocument bs, scoped ref IEnumerator<string> bt, scoped ref string bu, scoped ref string bv, scoped ref IEnumerator<(string, string)> bw, scoped ref (string, string) bx, scoped ref string by, scoped ref Exception bz, scoped ref ScriptOptions ca, scoped ref Script<object> cb, scoped ref Compilation cc, scoped ref IEnumerable<Diagnostic> cd, scoped ref string ce, scoped ref CancellationToken cf, scoped ref ScriptState<object> cg, scoped ref MethodInfo ch, scoped ref Exception ci, CodeIDECSharpComponent cj)
      {
         // Starts from an empty string and a zero counter before the parameter text is built.
         char[] array = new char[0];
         g = array;
         aj = new string(array);
         ak = 0;
         a = 333;
      }

      private static void CompletedResourceManagerNeutralResourcesNotFound(scoped ref int a, scoped ref int b, scoped ref int c, Exception d, scoped ref object e, scoped ref object[] f, scoped ref object[] g, scoped ref int i, scoped ref int m, scoped ref object p, scoped ref Type r, scoped ref object s, scoped ref MethodInfo t, scoped ref object[] x, scoped ref MethodInfo y, scoped ref object aj, scoped ref Type ak, scoped ref object al, scoped ref MethodInfo am, scoped ref object[] an, scoped ref object[] ao, scoped ref List<ParamInfo> ap, scoped ref int aq, scoped ref int ar, scoped ref GH_ParamAccess @as, scoped ref TargetInvocationException at, scoped ref Exception au, CodeIDECSharpComponent av, IGH_DataAccess aw)
      {
         // Tree access gives 213; item and list access share 214.
         a = ((@as == GH_ParamAccess.tree) ? 213 : 214);
      }

      private static string ModeJISGetRawCertDataString(scoped ref int a, scoped ref int b, scoped ref int c, Exception d, scoped ref getPositiveInfinitySymbolSynchronousAsyncResult e, scoped ref object f, scoped ref string g, scoped ref HashSet<string> i, scoped ref List<string> m, scoped ref List<string>.Enumerator p, scoped ref List<string> r, scoped ref List<string> s, scoped ref string[] t, scoped ref int x, scoped ref string y, scoped ref string aj, scoped ref List<string>.Enumerator ak, scoped ref string al, scoped ref List<string> am, scoped ref List<string> an, scoped ref string ao, scoped ref string ap, scoped ref string aq, scoped ref List<string> ar, string @as)
      {
         b = 3;
         c = 293;
         string result = default(string);
         return result;
      }

      private static List<string> CancellationTokenRegistrationRemoveChild(scoped ref int a, scoped ref int b, scoped ref int c, Exception d, scoped ref List<string> e, scoped ref object f, scoped ref CancellationToken g, scoped ref XDocument i, scoped ref IEnumerator<KeyValuePair<string, string>> m, scoped ref KeyValuePair<string, string> p, scoped ref string r, scoped ref string s, scoped ref DefaultInterpolatedStringHandler t, scoped ref IEnumerator<(string, string)> x, scoped ref (string, string) y, scoped ref string aj, scoped ref Exception ak, string al, CodeIDECSharpComponent am)
      {
         b = 4;
         c = 118;
         List<string> result = default(List<string>);
         return result;
      }

      private static bool cbStructMetadataSectionManifestHash(scoped ref int a, scoped ref int b, scoped ref int c, scoped ref CodeIDEScriptBase d, scoped ref BoundingBox e, CodeIDECSharpComponent f)
      {
         // The box starts empty, so a missing script instance leaves nothing to draw.
         e = BoundingBox.Empty;
         d = f.ScriptInstance as CodeIDEScriptBase;
         // A script instance of the expected base type gives 224. Null, or a different type, gives
         // 225.
         a = 224 + ((d != null) ? 0 : 1);
         bool result = default(bool);
         return result;
      }

      private static bool GetUrlsForUriUnrestricted(scoped ref int a, scoped ref int b, scoped ref int c, Exception d, scoped ref string e, scoped ref object f, scoped ref HashSet<string> g, scoped ref AssemblyDelaySignAttributeMessageEnum i, scoped ref IEnumerator<string> m, scoped ref string p, scoped ref string r, scoped ref bool s, CodeIDECSharpComponent t)
      {
         p = m.Current;
         // A match from the comparer gives 426; a mismatch gives 424 and continues with the next
         // entry.
         a = (i.IsIgnored(e, p) ? 1 : 0) * 2 + 424;
         bool result = default(bool);
         return result;
      }

      private static List<string> InternalPrimitiveTypeEInfinite(scoped ref int a, scoped ref int b, scoped ref int c, Exception d, scoped ref List<string> e, scoped ref object f, scoped ref CancellationToken g, scoped ref XDocument i, scoped ref IEnumerator<KeyValuePair<string, string>> m, scoped ref KeyValuePair<string, string> p, scoped ref string r, scoped ref string s, scoped ref DefaultInterpolatedStringHandler t, scoped ref IEnumerator<(string, string)> x, scoped ref (string, string) y, scoped ref string aj, scoped ref Exception ak, string al, CodeIDECSharpComponent am)
      {
         // A null enumerator gives 117 and skips the loop; otherwise this gives 116.
         a = ((m == null) ? 1 : 0) + 116;
         List<string> result = default(List<string>);
         return result;
      }
   }
}

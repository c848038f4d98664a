/*
 * Static step functions for CodeIDECSharpComponent each do one small action on state that the
 * caller passes by reference, then record which step should run next. In most steps that record is
 * a number written into GHOST_WRITER_STATE_MACHINE; a few steps write to the two temporary slots
 * instead. Branch steps turn a test into that number with small arithmetic such as (test ? 1 : 0)
 * * step + base, so the two outcomes land on neighbouring or nearby numbers. The ref slots belong
 * to the caller and keep their values between calls; they hold enumerators, lists, scanned token
 * lists and Roslyn syntax nodes. Because they persist, one step must advance an enumerator before
 * another step reads its Current. Every value-returning step except
 * ApplicationTrustsetFrameworkDisplayName returns its type's default, so the outcome of a step
 * lives in the ref slots and the state numbers.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Text.Json;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Threading;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Rhino.Geometry;
using GH_IO.Serialization;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branch step that tests whether the component's PulseAllSZGenericArrayEnumerator string
        /// holds any text and records the outcome only as the next state number. The bool it
        /// returns is always false, so a caller must read GHOST_WRITER_STATE_MACHINE rather than
        /// the return value.
        /// </summary>
        static bool AppDomainTimerSafeHandleCreateFallbackBuffer(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, ref object GHOST_WRITER_DIRTY_VAR3, CodeIDECSharpComponent comp, GH_IWriter writer)
        {
            // A null or empty string gives 0 * 1 + 407 = 407, and any non-empty string gives 1 * 1
            // + 407 = 408. Swapping the 0 and the 1 in the conditional would send each case to the
            // other successor.
            GHOST_WRITER_STATE_MACHINE = ((string.IsNullOrEmpty(comp.PulseAllSZGenericArrayEnumerator) == true? 0 : 1) * 1 + 407);
            bool result = default;
            return result;
        }
        /// <summary>
        /// Step that only zeroes the first temporary state slot. GHOST_WRITER_STATE_MACHINE is not
        /// written, so whatever value the caller left there still selects the step that runs next.
        /// </summary>
        static void StoreOperationPinDeploymentListToBindableVectorAdapter(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref string GHOST_WRITER_DIRTY_VAR3, ref object GHOST_WRITER_DIRTY_VAR4, ref string GHOST_WRITER_DIRTY_VAR5, ref string GHOST_WRITER_DIRTY_VAR6, ref CancellationToken GHOST_WRITER_DIRTY_VAR7, ref IEnumerator<KeyValuePair<string, string>> GHOST_WRITER_DIRTY_VAR8, ref KeyValuePair<string, string> GHOST_WRITER_DIRTY_VAR9, ref string GHOST_WRITER_DIRTY_VAR10, ref string GHOST_WRITER_DIRTY_VAR11, ref string GHOST_WRITER_DIRTY_VAR12, ref string GHOST_WRITER_DIRTY_VAR13, CodeIDECSharpComponent comp)
        {
            // Clearing TEMP_VAR1 gives the caller a known starting value for that slot. Every
            // other ref argument in this long parameter list passes through untouched.
            GHOST_WRITER_STATE_MACHINE_TEMP_VAR1 = 0;
        }
        /// <summary>
        /// Has the same parameter list and the same single effect as
        /// StoreOperationPinDeploymentListToBindableVectorAdapter: only TEMP_VAR1 is cleared, so
        /// the caller can use either one and get the same result.
        /// </summary>
        static void IsDefaultAttributeCurrentDomain(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref string GHOST_WRITER_DIRTY_VAR3, ref object GHOST_WRITER_DIRTY_VAR4, ref string GHOST_WRITER_DIRTY_VAR5, ref string GHOST_WRITER_DIRTY_VAR6, ref CancellationToken GHOST_WRITER_DIRTY_VAR7, ref IEnumerator<KeyValuePair<string, string>> GHOST_WRITER_DIRTY_VAR8, ref KeyValuePair<string, string> GHOST_WRITER_DIRTY_VAR9, ref string GHOST_WRITER_DIRTY_VAR10, ref string GHOST_WRITER_DIRTY_VAR11, ref string GHOST_WRITER_DIRTY_VAR12, ref string GHOST_WRITER_DIRTY_VAR13, CodeIDECSharpComponent comp)
        {
            GHOST_WRITER_STATE_MACHINE_TEMP_VAR1 = 0;
        }
        /// <summary>
        /// Initialisation step that clears the string slot GHOST_WRITER_DIRTY_VAR11 and the integer
        /// slot GHOST_WRITER_DIRTY_VAR12, then hands control to state 323.
        /// </summary>
        static void CLRIPropertyValueImplgetUseAttribute(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref string GHOST_WRITER_EXCEPTION_BASE1, ref Exception GHOST_WRITER_EXCEPTION_HANDLER2, ref object GHOST_WRITER_SECURE_VAR3, ref bool GHOST_WRITER_SECURE_VAR4, ref List<CodeIDEScanner.ScanTokenInfo> GHOST_WRITER_DIRTY_VAR5, ref List<CodeIDEScanner.ScanTokenInfo> GHOST_WRITER_DIRTY_VAR6, ref string GHOST_WRITER_DIRTY_VAR7, ref List<CodeIDEScanner.ScanTokenInfo>.Enumerator GHOST_WRITER_DIRTY_VAR8, ref CodeIDEScanner.ScanTokenInfo GHOST_WRITER_DIRTY_VAR9, ref CodeIDEScanner.ScanTokenInfo GHOST_WRITER_DIRTY_VAR10, ref string GHOST_WRITER_DIRTY_VAR11, ref int GHOST_WRITER_DIRTY_VAR12, ref string GHOST_WRITER_DIRTY_VAR13, ref string GHOST_WRITER_DIRTY_VAR14, ref string GHOST_WRITER_DIRTY_VAR15, ref string GHOST_WRITER_DIRTY_VAR16, ref string GHOST_WRITER_DIRTY_VAR17, ref string GHOST_WRITER_DIRTY_VAR18, ref int GHOST_WRITER_DIRTY_VAR19, ref GH_ParamAccess GHOST_WRITER_DIRTY_VAR20, ref string GHOST_WRITER_DIRTY_VAR21, ref int GHOST_WRITER_DIRTY_VAR22, ref string GHOST_WRITER_DIRTY_VAR23, ref int GHOST_WRITER_DIRTY_VAR24, ref List<string> GHOST_WRITER_DIRTY_VAR25, ref List<string> GHOST_WRITER_DIRTY_VAR26, ref string[] GHOST_WRITER_DIRTY_VAR27, ref int GHOST_WRITER_DIRTY_VAR28, ref string GHOST_WRITER_DIRTY_VAR29, ref string GHOST_WRITER_DIRTY_VAR30, ref string GHOST_WRITER_DIRTY_VAR31, ref string GHOST_WRITER_DIRTY_VAR32, ref (int, int) GHOST_WRITER_SECURE_VAR33, ref string GHOST_WRITER_DIRTY_VAR34, ref string GHOST_WRITER_DIRTY_VAR35, ref XDocument GHOST_WRITER_DIRTY_VAR36, ref IEnumerator<string> GHOST_WRITER_DIRTY_VAR37, ref string GHOST_WRITER_DIRTY_VAR38, ref string GHOST_WRITER_DIRTY_VAR39, ref IEnumerator<(string, string)> GHOST_WRITER_DIRTY_VAR42, ref (string, string) GHOST_WRITER_DIRTY_VAR43, ref string GHOST_WRITER_DIRTY_VAR44, ref Exception GHOST_WRITER_STATE_VAR45, ref ScriptOptions GHOST_WRITER_SECURE_VAR46, ref Script<object> GHOST_WRITER_SECURE_VAR47, ref Compilation GHOST_WRITER_DIRTY_VAR48, ref IEnumerable<Diagnostic> GHOST_WRITER_DIRTY_VAR49, ref string GHOST_WRITER_DIRTY_VAR50, ref CancellationToken GHOST_WRITER_SECURE_VAR51, ref ScriptState<object> GHOST_WRITER_SECURE_VAR52, ref MethodInfo GHOST_WRITER_DIRTY_VAR54, ref Exception GHOST_WRITER_EXCEPTION_HANDLER3, CodeIDECSharpComponent comp)
        {
            // The new character buffer is also kept in GHOST_WRITER_SECURE_VAR3, the object slot
            // where steps in this file park the last character buffer they built.
            char[] emptyChars = new char[0];
            GHOST_WRITER_SECURE_VAR3 = emptyChars;
            GHOST_WRITER_DIRTY_VAR11 = new string(emptyChars);
            // AdviseDictionaryBase uses this same slot to index the token list
            // GHOST_WRITER_DIRTY_VAR5. Starting it at zero makes that lookup begin at the first
            // token.
            GHOST_WRITER_DIRTY_VAR12 = 0;
            GHOST_WRITER_STATE_MACHINE = 323;
        }
        /// <summary>
        /// Opens an enumerator over (string, string) pairs produced from the XDocument in
        /// GHOST_WRITER_DIRTY_VAR5 and stores it in GHOST_WRITER_DIRTY_VAR12 for later steps. The
        /// returned list is always null, so the caller keeps working through the ref slots and
        /// continues at state 109.
        /// </summary>
        static List<string> LdelemUgetTypeToken(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref List<string> GHOST_WRITER_SECURE_VAR2, ref object GHOST_WRITER_DIRTY_VAR3, ref CancellationToken GHOST_WRITER_DIRTY_VAR4, ref XDocument GHOST_WRITER_DIRTY_VAR5, ref IEnumerator<KeyValuePair<string, string>> GHOST_WRITER_SECURE_VAR6, ref KeyValuePair<string, string> GHOST_WRITER_DIRTY_VAR7, ref string GHOST_WRITER_DIRTY_VAR8, ref string GHOST_WRITER_DIRTY_VAR9, ref IEnumerator<(string, string)> GHOST_WRITER_DIRTY_VAR12, ref (string, string) GHOST_WRITER_DIRTY_VAR13, ref string GHOST_WRITER_DIRTY_VAR14, ref Exception GHOST_WRITER_STATE_VAR25, string typeStr, CodeIDECSharpComponent comp)
        {
            // A new enumerator is positioned before its first element. MoveNext must therefore
            // return true before any step reads Current from GHOST_WRITER_DIRTY_VAR12.
            GHOST_WRITER_DIRTY_VAR12 = Microsoft.CodeAnalysis.ProgressDelegateEntry.ResourceManagerCultureNotFoundInConfigFileUnionTypes.getMillisecondCheckSumAlgorithmId(GHOST_WRITER_DIRTY_VAR5).GetEnumerator();
            GHOST_WRITER_STATE_MACHINE = 109;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Branch on the access kind of the component's parameter entry at index
        /// GHOST_WRITER_DIRTY_VAR6 in SecurityPermissionFindName. List access leads to one
        /// successor, and every other access kind leads to the next number.
        /// </summary>
        static void CryptoAPITransformModeRSAEncryptionPadding(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref object GHOST_WRITER_DIRTY_VAR3, ref object[] GHOST_WRITER_DIRTY_VAR4, ref object[] GHOST_WRITER_DIRTY_VAR5, ref int GHOST_WRITER_DIRTY_VAR6, ref int GHOST_WRITER_DIRTY_VAR7, ref object GHOST_WRITER_DIRTY_VAR8, ref Type GHOST_WRITER_DIRTY_VAR9, ref object GHOST_WRITER_DIRTY_VAR10, ref MethodInfo GHOST_WRITER_DIRTY_VAR11, ref object[] GHOST_WRITER_DIRTY_VAR12, ref MethodInfo GHOST_WRITER_DIRTY_VAR13, ref object GHOST_WRITER_DIRTY_VAR14, ref Type GHOST_WRITER_DIRTY_VAR15, ref object GHOST_WRITER_DIRTY_VAR16, ref MethodInfo GHOST_WRITER_DIRTY_VAR17, ref object[] GHOST_WRITER_DIRTY_VAR18, ref object[] GHOST_WRITER_DIRTY_VAR19, ref List<CodeIDEScanner.ScanTokenInfo> GHOST_WRITER_DIRTY_VAR20, ref int GHOST_WRITER_DIRTY_VAR21, ref int GHOST_WRITER_DIRTY_VAR22, ref GH_ParamAccess GHOST_WRITER_DIRTY_VAR23, ref TargetInvocationException GHOST_WRITER_EXCEPTION_HANDLER2, ref Exception GHOST_WRITER_STATE_VAR26, CodeIDECSharpComponent comp, IGH_DataAccess DA)
        {
            // List access gives ((1 + -1) * -1) * 1 + 185 = 185. Item or tree access gives ((0 +
            // -1) * -1) * 1 + 185 = 186. The index must be within the collection; otherwise the
            // indexer fails before any state is written.
            GHOST_WRITER_STATE_MACHINE = (((comp.SecurityPermissionFindName[GHOST_WRITER_DIRTY_VAR6].Access == GH_ParamAccess.list) == true? 1 : 0) + -1) * -1 * 1 + 185;
        }
        /// <summary>
        /// Branch that asks whether the list in GHOST_WRITER_SECURE_VAR2 already contains the Value
        /// of the current key/value pair in GHOST_WRITER_DIRTY_VAR7. The returned list is always
        /// null.
        /// </summary>
        static List<string> BITONLYRIPEMD(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref List<string> GHOST_WRITER_SECURE_VAR2, ref object GHOST_WRITER_DIRTY_VAR3, ref CancellationToken GHOST_WRITER_DIRTY_VAR4, ref XDocument GHOST_WRITER_DIRTY_VAR5, ref IEnumerator<KeyValuePair<string, string>> GHOST_WRITER_SECURE_VAR6, ref KeyValuePair<string, string> GHOST_WRITER_DIRTY_VAR7, ref string GHOST_WRITER_DIRTY_VAR8, ref string GHOST_WRITER_DIRTY_VAR9, ref IEnumerator<(string, string)> GHOST_WRITER_DIRTY_VAR12, ref (string, string) GHOST_WRITER_DIRTY_VAR13, ref string GHOST_WRITER_DIRTY_VAR14, ref Exception GHOST_WRITER_STATE_VAR25, string typeStr, CodeIDECSharpComponent comp)
        {
            // If the value is present the result is 1 * 17 + 86 = 103; if it is absent the result
            // is 86. List.Contains compares a null Value like any other element, but a null list
            // in GHOST_WRITER_SECURE_VAR2 throws NullReferenceException here.
            GHOST_WRITER_STATE_MACHINE = ((GHOST_WRITER_SECURE_VAR2.Contains(GHOST_WRITER_DIRTY_VAR7.Value) == true? 1 : 0) * 17 + 86);
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Branch on the component's InternalMemberValueETlsContents flag. The script-base and
        /// bounding-box slots pass through unchanged, and the returned bool is always false.
        /// </summary>
        static bool PrivateScopeSetRange(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, ref CodeIDEScriptBase GHOST_WRITER_DIRTY_VAR3, ref BoundingBox GHOST_WRITER_DIRTY_VAR4, CodeIDECSharpComponent comp)
        {
            // True gives 1 * 1 + 215 = 216, and false gives 215.
            GHOST_WRITER_STATE_MACHINE = ((comp.InternalMemberValueETlsContents == true? 1 : 0) * 1 + 215);
            bool result = default;
            return result;
        }
        /// <summary>
        /// Branch on whether the scanned token at index GHOST_WRITER_DIRTY_VAR12 in the list
        /// GHOST_WRITER_DIRTY_VAR5 is declared with tree access.
        /// </summary>
        static void AdviseDictionaryBase(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref string GHOST_WRITER_EXCEPTION_BASE1, ref Exception GHOST_WRITER_EXCEPTION_HANDLER2, ref object GHOST_WRITER_SECURE_VAR3, ref bool GHOST_WRITER_SECURE_VAR4, ref List<CodeIDEScanner.ScanTokenInfo> GHOST_WRITER_DIRTY_VAR5, ref List<CodeIDEScanner.ScanTokenInfo> GHOST_WRITER_DIRTY_VAR6, ref string GHOST_WRITER_DIRTY_VAR7, ref List<CodeIDEScanner.ScanTokenInfo>.Enumerator GHOST_WRITER_DIRTY_VAR8, ref CodeIDEScanner.ScanTokenInfo GHOST_WRITER_DIRTY_VAR9, ref CodeIDEScanner.ScanTokenInfo GHOST_WRITER_DIRTY_VAR10, ref string GHOST_WRITER_DIRTY_VAR11, ref int GHOST_WRITER_DIRTY_VAR12, ref string GHOST_WRITER_DIRTY_VAR13, ref string GHOST_WRITER_DIRTY_VAR14, ref string GHOST_WRITER_DIRTY_VAR15, ref string GHOST_WRITER_DIRTY_VAR16, ref string GHOST_WRITER_DIRTY_VAR17, ref string GHOST_WRITER_DIRTY_VAR18, ref int GHOST_WRITER_DIRTY_VAR19, ref GH_ParamAccess GHOST_WRITER_DIRTY_VAR20, ref string GHOST_WRITER_DIRTY_VAR21, ref int GHOST_WRITER_DIRTY_VAR22, ref string GHOST_WRITER_DIRTY_VAR23, ref int GHOST_WRITER_DIRTY_VAR24, ref List<string> GHOST_WRITER_DIRTY_VAR25, ref List<string> GHOST_WRITER_DIRTY_VAR26, ref string[] GHOST_WRITER_DIRTY_VAR27, ref int GHOST_WRITER_DIRTY_VAR28, ref string GHOST_WRITER_DIRTY_VAR29, ref string GHOST_WRITER_DIRTY_VAR30, ref string GHOST_WRITER_DIRTY_VAR31, ref string GHOST_WRITER_DIRTY_VAR32, ref (int, int) GHOST_WRITER_SECURE_VAR33, ref string GHOST_WRITER_DIRTY_VAR34, ref string GHOST_WRITER_DIRTY_VAR35, ref XDocument GHOST_WRITER_DIRTY_VAR36, ref IEnumerator<string> GHOST_WRITER_DIRTY_VAR37, ref string GHOST_WRITER_DIRTY_VAR38, ref string GHOST_WRITER_DIRTY_VAR39, ref IEnumerator<(string, string)> GHOST_WRITER_DIRTY_VAR42, ref (string, string) GHOST_WRITER_DIRTY_VAR43, ref string GHOST_WRITER_DIRTY_VAR44, ref Exception GHOST_WRITER_STATE_VAR45, ref ScriptOptions GHOST_WRITER_SECURE_VAR46, ref Script<object> GHOST_WRITER_SECURE_VAR47, ref Compilation GHOST_WRITER_DIRTY_VAR48, ref IEnumerable<Diagnostic> GHOST_WRITER_DIRTY_VAR49, ref string GHOST_WRITER_DIRTY_VAR50, ref CancellationToken GHOST_WRITER_SECURE_VAR51, ref ScriptState<object> GHOST_WRITER_SECURE_VAR52, ref MethodInfo GHOST_WRITER_DIRTY_VAR54, ref Exception GHOST_WRITER_EXCEPTION_HANDLER3, CodeIDECSharpComponent comp)
        {
            // Tree access gives ((1 + -1) * -1) * 3 + 318 = 318. Item or list access gives ((0 +
            // -1) * -1) * 3 + 318 = 321, so the two successors are three apart rather than
            // adjacent. An index at or past the list's Count throws ArgumentOutOfRangeException.
            GHOST_WRITER_STATE_MACHINE = (((GHOST_WRITER_DIRTY_VAR5[GHOST_WRITER_DIRTY_VAR12].Access == GH_ParamAccess.tree) == true? 1 : 0) + -1) * -1 * 3 + 318;
        }
        /// <summary>
        /// Unconditional jump: it writes state 75 and changes nothing else, so every call leads to
        /// the same successor.
        /// </summary>
        static void setAceFlagsContractException(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref string GHOST_WRITER_DIRTY_VAR3, ref object GHOST_WRITER_DIRTY_VAR4, ref string GHOST_WRITER_DIRTY_VAR5, ref string GHOST_WRITER_DIRTY_VAR6, ref CancellationToken GHOST_WRITER_DIRTY_VAR7, ref IEnumerator<KeyValuePair<string, string>> GHOST_WRITER_DIRTY_VAR8, ref KeyValuePair<string, string> GHOST_WRITER_DIRTY_VAR9, ref string GHOST_WRITER_DIRTY_VAR10, ref string GHOST_WRITER_DIRTY_VAR11, ref string GHOST_WRITER_DIRTY_VAR12, ref string GHOST_WRITER_DIRTY_VAR13, CodeIDECSharpComponent comp)
        {
            GHOST_WRITER_STATE_MACHINE = 75;
        }
        /// <summary>
        /// Guard step for the string enumerator in GHOST_WRITER_DIRTY_VAR5. It checks only that the
        /// enumerator exists, not whether it has any items, and the returned bool is always false.
        /// </summary>
        static bool GetHashFromHandlegetMonitoringSurvivedProcessMemorySize(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref string GHOST_WRITER_EXCEPTION_BASE1, ref object GHOST_WRITER_SECURE_VAR2, ref HashSet<string> GHOST_WRITER_SECURE_VAR3, ref UInteger.PropertyKeyValuePairComparator GHOST_WRITER_DIRTY_VAR4, ref IEnumerator<string> GHOST_WRITER_DIRTY_VAR5, ref string GHOST_WRITER_DIRTY_VAR6, ref string GHOST_WRITER_DIRTY_VAR7, ref bool GHOST_WRITER_SECURE_VAR8, CodeIDECSharpComponent comp)
        {
            // A non-null enumerator gives 0 * 1 + 419 = 419, and a null one gives 420. This gives
            // the null case its own successor, so no later step has to call MoveNext on a null
            // reference.
            GHOST_WRITER_STATE_MACHINE = ((GHOST_WRITER_DIRTY_VAR5 != null == true? 0 : 1) * 1 + 419);
            bool result = default;
            return result;
        }
        /// <summary>
        /// Branch that inspects the class declaration held in GHOST_WRITER_DIRTY_VAR13. It asks
        /// whether any type in that class's base list satisfies the predicate
        /// CodeIDECSharpComponent.GREGORIANUSgetFaultCode.PrimaryGroupSidJitImmediate.EventDataPageDown.
        /// The returned bool is always false.
        /// </summary>
        static bool DivUnStrongNameMembershipCondition(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref object GHOST_WRITER_DIRTY_VAR3, ref CancellationToken GHOST_WRITER_DIRTY_VAR4, ref SyntaxTree GHOST_WRITER_DIRTY_VAR5, ref SyntaxNode GHOST_WRITER_DIRTY_VAR6, ref MetadataReferenceProperties GHOST_WRITER_DIRTY_VAR7, ref SemanticModel GHOST_WRITER_DIRTY_VAR8, ref INamedTypeSymbol GHOST_WRITER_SECURE_VAR9, ref bool GHOST_WRITER_SECURE_VAR10, ref bool GHOST_WRITER_DIRTY_VAR11, ref List<ClassDeclarationSyntax>.Enumerator GHOST_WRITER_DIRTY_VAR12, ref ClassDeclarationSyntax GHOST_WRITER_DIRTY_VAR13, ref INamedTypeSymbol GHOST_WRITER_SECURE_VAR14, ref INamedTypeSymbol GHOST_WRITER_SECURE_VAR15, ref bool GHOST_WRITER_DIRTY_VAR16, ref Exception GHOST_WRITER_STATE_VAR17, ref string GHOST_WRITER_EXCEPTION_BASE1, string methodName)
        {
            // In Roslyn, ClassDeclarationSyntax derives from BaseTypeDeclarationSyntax, so this
            // cast succeeds for any class node. BaseList is null when the class declares no base
            // types.
            BaseListSyntax baseTypes = ((BaseTypeDeclarationSyntax)GHOST_WRITER_DIRTY_VAR13).BaseList;
            // A class with no base list short-circuits to false without calling the predicate. A
            // match gives 0 * 1 + 134 = 134, while no base list or no match gives 135. Any stops
            // at the first base type that matches.
            GHOST_WRITER_STATE_MACHINE = (((baseTypes == null? false : baseTypes.Types.Any(CodeIDECSharpComponent.GREGORIANUSgetFaultCode.PrimaryGroupSidJitImmediate.EventDataPageDown))) == true? 0 : 1) * 1 + 134;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Step that stores true in GHOST_WRITER_DIRTY_VAR16 and sets both temporary slots instead
        /// of the main state. The returned bool is always false.
        /// </summary>
        static bool RequestedExecutionLevelUIAccessMetadataSectionManifestFlags(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref object GHOST_WRITER_DIRTY_VAR3, ref CancellationToken GHOST_WRITER_DIRTY_VAR4, ref SyntaxTree GHOST_WRITER_DIRTY_VAR5, ref SyntaxNode GHOST_WRITER_DIRTY_VAR6, ref MetadataReferenceProperties GHOST_WRITER_DIRTY_VAR7, ref SemanticModel GHOST_WRITER_DIRTY_VAR8, ref INamedTypeSymbol GHOST_WRITER_SECURE_VAR9, ref bool GHOST_WRITER_SECURE_VAR10, ref bool GHOST_WRITER_DIRTY_VAR11, ref List<ClassDeclarationSyntax>.Enumerator GHOST_WRITER_DIRTY_VAR12, ref ClassDeclarationSyntax GHOST_WRITER_DIRTY_VAR13, ref INamedTypeSymbol GHOST_WRITER_SECURE_VAR14, ref INamedTypeSymbol GHOST_WRITER_SECURE_VAR15, ref bool GHOST_WRITER_DIRTY_VAR16, ref Exception GHOST_WRITER_STATE_VAR17, ref string GHOST_WRITER_EXCEPTION_BASE1, string methodName)
        {
            bool isEvent = true;
            GHOST_WRITER_DIRTY_VAR16 = isEvent;
            // TEMP_VAR1 = 5 and TEMP_VAR2 = 146 are left for the caller to act on.
            // GHOST_WRITER_STATE_MACHINE is not written here, so its earlier value stays in place.
            GHOST_WRITER_STATE_MACHINE_TEMP_VAR1 = 5;
            GHOST_WRITER_STATE_MACHINE_TEMP_VAR2 = 146;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Reads the current string from the enumerator GHOST_WRITER_DIRTY_VAR37 and branches on
        /// whether that string begins with a two-character prefix built at run time.
        /// </summary>
        static void getEvidenceMyDocuments(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref string GHOST_WRITER_EXCEPTION_BASE1, ref Exception GHOST_WRITER_EXCEPTION_HANDLER2, ref object GHOST_WRITER_SECURE_VAR3, ref bool GHOST_WRITER_SECURE_VAR4, ref List<CodeIDEScanner.ScanTokenInfo> GHOST_WRITER_DIRTY_VAR5, ref List<CodeIDEScanner.ScanTokenInfo> GHOST_WRITER_DIRTY_VAR6, ref string GHOST_WRITER_DIRTY_VAR7, ref List<CodeIDEScanner.ScanTokenInfo>.Enumerator GHOST_WRITER_DIRTY_VAR8, ref CodeIDEScanner.ScanTokenInfo GHOST_WRITER_DIRTY_VAR9, ref CodeIDEScanner.ScanTokenInfo GHOST_WRITER_DIRTY_VAR10, ref string GHOST_WRITER_DIRTY_VAR11, ref int GHOST_WRITER_DIRTY_VAR12, ref string GHOST_WRITER_DIRTY_VAR13, ref string GHOST_WRITER_DIRTY_VAR14, ref string GHOST_WRITER_DIRTY_VAR15, ref string GHOST_WRITER_DIRTY_VAR16, ref string GHOST_WRITER_DIRTY_VAR17, ref string GHOST_WRITER_DIRTY_VAR18, ref int GHOST_WRITER_DIRTY_VAR19, ref GH_ParamAccess GHOST_WRITER_DIRTY_VAR20, ref string GHOST_WRITER_DIRTY_VAR21, ref int GHOST_WRITER_DIRTY_VAR22, ref string GHOST_WRITER_DIRTY_VAR23, ref int GHOST_WRITER_DIRTY_VAR24, ref List<string> GHOST_WRITER_DIRTY_VAR25, ref List<string> GHOST_WRITER_DIRTY_VAR26, ref string[] GHOST_WRITER_DIRTY_VAR27, ref int GHOST_WRITER_DIRTY_VAR28, ref string GHOST_WRITER_DIRTY_VAR29, ref string GHOST_WRITER_DIRTY_VAR30, ref string GHOST_WRITER_DIRTY_VAR31, ref string GHOST_WRITER_DIRTY_VAR32, ref (int, int) GHOST_WRITER_SECURE_VAR33, ref string GHOST_WRITER_DIRTY_VAR34, ref string GHOST_WRITER_DIRTY_VAR35, ref XDocument GHOST_WRITER_DIRTY_VAR36, ref IEnumerator<string> GHOST_WRITER_DIRTY_VAR37, ref string GHOST_WRITER_DIRTY_VAR38, ref string GHOST_WRITER_DIRTY_VAR39, ref IEnumerator<(string, string)> GHOST_WRITER_DIRTY_VAR42, ref (string, string) GHOST_WRITER_DIRTY_VAR43, ref string GHOST_WRITER_DIRTY_VAR44, ref Exception GHOST_WRITER_STATE_VAR45, ref ScriptOptions GHOST_WRITER_SECURE_VAR46, ref Script<object> GHOST_WRITER_SECURE_VAR47, ref Compilation GHOST_WRITER_DIRTY_VAR48, ref IEnumerable<Diagnostic> GHOST_WRITER_DIRTY_VAR49, ref string GHOST_WRITER_DIRTY_VAR50, ref CancellationToken GHOST_WRITER_SECURE_VAR51, ref ScriptState<object> GHOST_WRITER_SECURE_VAR52, ref MethodInfo GHOST_WRITER_DIRTY_VAR54, ref Exception GHOST_WRITER_EXCEPTION_HANDLER3, CodeIDECSharpComponent comp)
        {
            // Current is only meaningful after a call to MoveNext on this enumerator has returned
            // true, so the step that advances GHOST_WRITER_DIRTY_VAR37 must run first.
            GHOST_WRITER_DIRTY_VAR38 = GHOST_WRITER_DIRTY_VAR37.Current;
            // The item is copied into both GHOST_WRITER_DIRTY_VAR38 and GHOST_WRITER_DIRTY_VAR39;
            // the prefix test below reads GHOST_WRITER_DIRTY_VAR39.
            GHOST_WRITER_DIRTY_VAR39 = GHOST_WRITER_DIRTY_VAR38;
            char[] prefixChars = new char[2];
            GHOST_WRITER_SECURE_VAR3 = prefixChars;
            // Each prefix character is produced by XOR-ing two constants. The buffer is also kept
            // in GHOST_WRITER_SECURE_VAR3.
            prefixChars[0] = unchecked((char)(160u ^ 142u));
            prefixChars[1] = unchecked((char)(76u ^ 98u));
            // An item that starts with the prefix gives 0 * 1 + 356 = 356, and any other item
            // gives 357. StartsWith(string) uses the current culture's comparison, and a null item
            // throws here.
            GHOST_WRITER_STATE_MACHINE = (((GHOST_WRITER_DIRTY_VAR39.StartsWith(new string(prefixChars)) == true)? 0 : 1) * 1 + 356);
        }
        /// <summary>
        /// Output step that copies element GHOST_WRITER_DIRTY_VAR22 of the object array
        /// GHOST_WRITER_DIRTY_VAR4 to the component output with the same index through DA.SetData,
        /// then moves to state 204.
        /// </summary>
        static void InlineFieldTicksPerMillisecond(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref object GHOST_WRITER_DIRTY_VAR3, ref object[] GHOST_WRITER_DIRTY_VAR4, ref object[] GHOST_WRITER_DIRTY_VAR5, ref int GHOST_WRITER_DIRTY_VAR6, ref int GHOST_WRITER_DIRTY_VAR7, ref object GHOST_WRITER_DIRTY_VAR8, ref Type GHOST_WRITER_DIRTY_VAR9, ref object GHOST_WRITER_DIRTY_VAR10, ref MethodInfo GHOST_WRITER_DIRTY_VAR11, ref object[] GHOST_WRITER_DIRTY_VAR12, ref MethodInfo GHOST_WRITER_DIRTY_VAR13, ref object GHOST_WRITER_DIRTY_VAR14, ref Type GHOST_WRITER_DIRTY_VAR15, ref object GHOST_WRITER_DIRTY_VAR16, ref MethodInfo GHOST_WRITER_DIRTY_VAR17, ref object[] GHOST_WRITER_DIRTY_VAR18, ref object[] GHOST_WRITER_DIRTY_VAR19, ref List<CodeIDEScanner.ScanTokenInfo> GHOST_WRITER_DIRTY_VAR20, ref int GHOST_WRITER_DIRTY_VAR21, ref int GHOST_WRITER_DIRTY_VAR22, ref GH_ParamAccess GHOST_WRITER_DIRTY_VAR23, ref TargetInvocationException GHOST_WRITER_EXCEPTION_HANDLER2, ref Exception GHOST_WRITER_STATE_VAR26, CodeIDECSharpComponent comp, IGH_DataAccess DA)
        {
            // The same number serves as both the output index and the array index, so the array
            // must be ordered like the outputs; for example, 2 writes GHOST_WRITER_DIRTY_VAR4[2]
            // to the third output. An index past the array's end throws IndexOutOfRangeException
            // before SetData runs.
            DA.SetData(GHOST_WRITER_DIRTY_VAR22, GHOST_WRITER_DIRTY_VAR4[GHOST_WRITER_DIRTY_VAR22]);
            GHOST_WRITER_STATE_MACHINE = 204;
        }
        /// <summary>
        /// Unconditional jump to state 416. The HashSet, comparator and enumerator slots pass
        /// through unchanged, and the returned bool is always false.
        /// </summary>
        static bool UseHebrewParsingCancellationTokenRegistration(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref string GHOST_WRITER_EXCEPTION_BASE1, ref object GHOST_WRITER_SECURE_VAR2, ref HashSet<string> GHOST_WRITER_SECURE_VAR3, ref UInteger.PropertyKeyValuePairComparator GHOST_WRITER_DIRTY_VAR4, ref IEnumerator<string> GHOST_WRITER_DIRTY_VAR5, ref string GHOST_WRITER_DIRTY_VAR6, ref string GHOST_WRITER_DIRTY_VAR7, ref bool GHOST_WRITER_SECURE_VAR8, CodeIDECSharpComponent comp)
        {
            GHOST_WRITER_STATE_MACHINE = 416;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Advances the pair enumerator in GHOST_WRITER_DIRTY_VAR42 and branches on whether another
        /// item was found.
        /// </summary>
        static void AllowTrailingWhiteIsWeakKey(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref string GHOST_WRITER_EXCEPTION_BASE1, ref Exception GHOST_WRITER_EXCEPTION_HANDLER2, ref object GHOST_WRITER_SECURE_VAR3, ref bool GHOST_WRITER_SECURE_VAR4, ref List<CodeIDEScanner.ScanTokenInfo> GHOST_WRITER_DIRTY_VAR5, ref List<CodeIDEScanner.ScanTokenInfo> GHOST_WRITER_DIRTY_VAR6, ref string GHOST_WRITER_DIRTY_VAR7, ref List<CodeIDEScanner.ScanTokenInfo>.Enumerator GHOST_WRITER_DIRTY_VAR8, ref CodeIDEScanner.ScanTokenInfo GHOST_WRITER_DIRTY_VAR9, ref CodeIDEScanner.ScanTokenInfo GHOST_WRITER_DIRTY_VAR10, ref string GHOST_WRITER_DIRTY_VAR11, ref int GHOST_WRITER_DIRTY_VAR12, ref string GHOST_WRITER_DIRTY_VAR13, ref string GHOST_WRITER_DIRTY_VAR14, ref string GHOST_WRITER_DIRTY_VAR15, ref string GHOST_WRITER_DIRTY_VAR16, ref string GHOST_WRITER_DIRTY_VAR17, ref string GHOST_WRITER_DIRTY_VAR18, ref int GHOST_WRITER_DIRTY_VAR19, ref GH_ParamAccess GHOST_WRITER_DIRTY_VAR20, ref string GHOST_WRITER_DIRTY_VAR21, ref int GHOST_WRITER_DIRTY_VAR22, ref string GHOST_WRITER_DIRTY_VAR23, ref int GHOST_WRITER_DIRTY_VAR24, ref List<string> GHOST_WRITER_DIRTY_VAR25, ref List<string> GHOST_WRITER_DIRTY_VAR26, ref string[] GHOST_WRITER_DIRTY_VAR27, ref int GHOST_WRITER_DIRTY_VAR28, ref string GHOST_WRITER_DIRTY_VAR29, ref string GHOST_WRITER_DIRTY_VAR30, ref string GHOST_WRITER_DIRTY_VAR31, ref string GHOST_WRITER_DIRTY_VAR32, ref (int, int) GHOST_WRITER_SECURE_VAR33, ref string GHOST_WRITER_DIRTY_VAR34, ref string GHOST_WRITER_DIRTY_VAR35, ref XDocument GHOST_WRITER_DIRTY_VAR36, ref IEnumerator<string> GHOST_WRITER_DIRTY_VAR37, ref string GHOST_WRITER_DIRTY_VAR38, ref string GHOST_WRITER_DIRTY_VAR39, ref IEnumerator<(string, string)> GHOST_WRITER_DIRTY_VAR42, ref (string, string) GHOST_WRITER_DIRTY_VAR43, ref string GHOST_WRITER_DIRTY_VAR44, ref Exception GHOST_WRITER_STATE_VAR45, ref ScriptOptions GHOST_WRITER_SECURE_VAR46, ref Script<object> GHOST_WRITER_SECURE_VAR47, ref Compilation GHOST_WRITER_DIRTY_VAR48, ref IEnumerable<Diagnostic> GHOST_WRITER_DIRTY_VAR49, ref string GHOST_WRITER_DIRTY_VAR50, ref CancellationToken GHOST_WRITER_SECURE_VAR51, ref ScriptState<object> GHOST_WRITER_SECURE_VAR52, ref MethodInfo GHOST_WRITER_DIRTY_VAR54, ref Exception GHOST_WRITER_EXCEPTION_HANDLER3, CodeIDECSharpComponent comp)
        {
            // Another item gives 1 * -5 + 373 = 368, and the end of the enumeration gives 373.
            // After MoveNext returns false, Current must not be read again, so the 373 path is the
            // exit from the loop.
            GHOST_WRITER_STATE_MACHINE = ((GHOST_WRITER_DIRTY_VAR42.MoveNext() == true)? 1 : 0) * -5 + 373;
        }
        /// <summary>
        /// Checks whether fullPath sits directly inside the folder named by
        /// GHOST_WRITER_EXCEPTION_BASE1, comparing normalised paths without regard to case. The
        /// outcome goes to the state number, and the returned bool is always false.
        /// </summary>
        static bool FeedbackSizebstrDescription(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref string GHOST_WRITER_EXCEPTION_BASE1, ref string GHOST_WRITER_DIRTY_VAR3, ref string GHOST_WRITER_DIRTY_VAR4, ref bool GHOST_WRITER_DIRTY_VAR5, ref string GHOST_WRITER_DIRTY_VAR6, ref object GHOST_WRITER_DIRTY_VAR7, CodeIDECSharpComponent comp, string fullPath)
        {
            // Trimming trailing separators lets a folder written as C:\refs\ compare equal to
            // C:\refs. GetFullPath also resolves relative segments such as "..", and it throws on
            // a null, empty or malformed path.
            GHOST_WRITER_DIRTY_VAR3 = Path.GetFullPath(GHOST_WRITER_EXCEPTION_BASE1).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            GHOST_WRITER_DIRTY_VAR4 = Path.GetFullPath(fullPath);
            // With folder C:\refs\ and fullPath C:\Refs\a.dll, the parent is C:\Refs, which
            // matches ignoring case and gives 20. C:\refs\sub\a.dll has parent C:\refs\sub and
            // gives 19, so only direct children match. A root path has no parent; GetDirectoryName
            // returns null, the comparison fails, and the result is 19.
            GHOST_WRITER_STATE_MACHINE = ((((string.Equals(Path.GetDirectoryName(GHOST_WRITER_DIRTY_VAR4)?.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), GHOST_WRITER_DIRTY_VAR3, StringComparison.OrdinalIgnoreCase)) == true)? 1 : 0) * 1 + 19);
            bool result = default;
            return result;
        }
        /// <summary>
        /// Guard step for the key/value enumerator in GHOST_WRITER_SECURE_VAR6. A non-null
        /// enumerator gives 106 and a null one gives 107. The returned list is always null.
        /// </summary>
        static List<string> PARSEDISPLAYNAMES(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref List<string> GHOST_WRITER_SECURE_VAR2, ref object GHOST_WRITER_DIRTY_VAR3, ref CancellationToken GHOST_WRITER_DIRTY_VAR4, ref XDocument GHOST_WRITER_DIRTY_VAR5, ref IEnumerator<KeyValuePair<string, string>> GHOST_WRITER_SECURE_VAR6, ref KeyValuePair<string, string> GHOST_WRITER_DIRTY_VAR7, ref string GHOST_WRITER_DIRTY_VAR8, ref string GHOST_WRITER_DIRTY_VAR9, ref IEnumerator<(string, string)> GHOST_WRITER_DIRTY_VAR12, ref (string, string) GHOST_WRITER_DIRTY_VAR13, ref string GHOST_WRITER_DIRTY_VAR14, ref Exception GHOST_WRITER_STATE_VAR25, string typeStr, CodeIDECSharpComponent comp)
        {
            GHOST_WRITER_STATE_MACHINE = ((GHOST_WRITER_SECURE_VAR6 != null == true? 0 : 1) * 1 + 106);
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Follows the same initialisation pattern as CLRIPropertyValueImplgetUseAttribute, but it
        /// clears GHOST_WRITER_DIRTY_VAR18 and GHOST_WRITER_DIRTY_VAR19 and continues at state 331.
        /// </summary>
        static void DateSeparatorVolumeDown(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref string GHOST_WRITER_EXCEPTION_BASE1, ref Exception GHOST_WRITER_EXCEPTION_HANDLER2, ref object GHOST_WRITER_SECURE_VAR3, ref bool GHOST_WRITER_SECURE_VAR4, ref List<CodeIDEScanner.ScanTokenInfo> GHOST_WRITER_DIRTY_VAR5, ref List<CodeIDEScanner.ScanTokenInfo> GHOST_WRITER_DIRTY_VAR6, ref string GHOST_WRITER_DIRTY_VAR7, ref List<CodeIDEScanner.ScanTokenInfo>.Enumerator GHOST_WRITER_DIRTY_VAR8, ref CodeIDEScanner.ScanTokenInfo GHOST_WRITER_DIRTY_VAR9, ref CodeIDEScanner.ScanTokenInfo GHOST_WRITER_DIRTY_VAR10, ref string GHOST_WRITER_DIRTY_VAR11, ref int GHOST_WRITER_DIRTY_VAR12, ref string GHOST_WRITER_DIRTY_VAR13, ref string GHOST_WRITER_DIRTY_VAR14, ref string GHOST_WRITER_DIRTY_VAR15, ref string GHOST_WRITER_DIRTY_VAR16, ref string GHOST_WRITER_DIRTY_VAR17, ref string GHOST_WRITER_DIRTY_VAR18, ref int GHOST_WRITER_DIRTY_VAR19, ref GH_ParamAccess GHOST_WRITER_DIRTY_VAR20, ref string GHOST_WRITER_DIRTY_VAR21, ref int GHOST_WRITER_DIRTY_VAR22, ref string GHOST_WRITER_DIRTY_VAR23, ref int GHOST_WRITER_DIRTY_VAR24, ref List<string> GHOST_WRITER_DIRTY_VAR25, ref List<string> GHOST_WRITER_DIRTY_VAR26, ref string[] GHOST_WRITER_DIRTY_VAR27, ref int GHOST_WRITER_DIRTY_VAR28, ref string GHOST_WRITER_DIRTY_VAR29, ref string GHOST_WRITER_DIRTY_VAR30, ref string GHOST_WRITER_DIRTY_VAR31, ref string GHOST_WRITER_DIRTY_VAR32, ref (int, int) GHOST_WRITER_SECURE_VAR33, ref string GHOST_WRITER_DIRTY_VAR34, ref string GHOST_WRITER_DIRTY_VAR35, ref XDocument GHOST_WRITER_DIRTY_VAR36, ref IEnumerator<string> GHOST_WRITER_DIRTY_VAR37, ref string GHOST_WRITER_DIRTY_VAR38, ref string GHOST_WRITER_DIRTY_VAR39, ref IEnumerator<(string, string)> GHOST_WRITER_DIRTY_VAR42, ref (string, string) GHOST_WRITER_DIRTY_VAR43, ref string GHOST_WRITER_DIRTY_VAR44, ref Exception GHOST_WRITER_STATE_VAR45, ref ScriptOptions GHOST_WRITER_SECURE_VAR46, ref Script<object> GHOST_WRITER_SECURE_VAR47, ref Compilation GHOST_WRITER_DIRTY_VAR48, ref IEnumerable<Diagnostic> GHOST_WRITER_DIRTY_VAR49, ref string GHOST_WRITER_DIRTY_VAR50, ref CancellationToken GHOST_WRITER_SECURE_VAR51, ref ScriptState<object> GHOST_WRITER_SECURE_VAR52, ref MethodInfo GHOST_WRITER_DIRTY_VAR54, ref Exception GHOST_WRITER_EXCEPTION_HANDLER3, CodeIDECSharpComponent comp)
        {
            char[] emptyChars = new char[0];
            GHOST_WRITER_SECURE_VAR3 = emptyChars;
            GHOST_WRITER_DIRTY_VAR18 = new string(emptyChars);
            GHOST_WRITER_DIRTY_VAR19 = 0;
            GHOST_WRITER_STATE_MACHINE = 331;
        }
        /// <summary>
        /// Appends the string in GHOST_WRITER_DIRTY_VAR19 to the list in GHOST_WRITER_SECURE_VAR17,
        /// then continues at state 275. The returned string is always null.
        /// </summary>
        static string RestoreLockDebugView(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref CodeIDECSharpComponent.addEventWrittenHeaderVersionNumber GHOST_WRITER_DIRTY_VAR3, ref object GHOST_WRITER_DIRTY_VAR4, ref string GHOST_WRITER_DIRTY_VAR5, ref HashSet<string> GHOST_WRITER_SECURE_VAR6, ref List<string> GHOST_WRITER_DIRTY_VAR7, ref List<string>.Enumerator GHOST_WRITER_DIRTY_VAR8, ref List<string> GHOST_WRITER_SECURE_VAR9, ref List<string> GHOST_WRITER_DIRTY_VAR10, ref string[] GHOST_WRITER_DIRTY_VAR11, ref int GHOST_WRITER_DIRTY_VAR12, ref string GHOST_WRITER_DIRTY_VAR13, ref string GHOST_WRITER_SECURE_VAR14, ref List<string>.Enumerator GHOST_WRITER_DIRTY_VAR15, ref string GHOST_WRITER_DIRTY_VAR16, ref List<string> GHOST_WRITER_SECURE_VAR17, ref List<string> GHOST_WRITER_DIRTY_VAR18, ref string GHOST_WRITER_DIRTY_VAR19, ref string GHOST_WRITER_DIRTY_VAR20, ref string GHOST_WRITER_DIRTY_VAR21, ref List<string> GHOST_WRITER_DIRTY_VAR22, string referenceFolder)
        {
            // List.Add keeps duplicates and null entries, so any filtering has to happen before
            // this step. A null list throws here.
            GHOST_WRITER_SECURE_VAR17.Add(GHOST_WRITER_DIRTY_VAR19);
            GHOST_WRITER_STATE_MACHINE = 275;
            string result = default;
            return result;
        }
        /// <summary>
        /// Branch on whether the parameter syntax in GHOST_WRITER_SECURE_VAR17 declares a default
        /// value. The returned list is always null.
        /// </summary>
        static List<CodeIDEScanner.ScanTokenInfo> INVOKEPROPERTYPUTREFDeformatterAlgorithm(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, ref List<CodeIDEScanner.ScanTokenInfo> GHOST_WRITER_DIRTY_VAR3, ref string GHOST_WRITER_EXCEPTION_BASE1, ref string[] GHOST_WRITER_SECURE_VAR4, ref object GHOST_WRITER_DIRTY_VAR5, ref CancellationToken GHOST_WRITER_DIRTY_VAR6, ref SyntaxTree GHOST_WRITER_SECURE_VAR7, ref SyntaxNode GHOST_WRITER_DIRTY_VAR8, ref MetadataReferenceProperties GHOST_WRITER_DIRTY_VAR9, ref SemanticModel GHOST_WRITER_DIRTY_VAR10, ref MethodDeclarationSyntax GHOST_WRITER_DIRTY_VAR11, ref Dictionary<string, string> GHOST_WRITER_SECURE_VAR12, ref string GHOST_WRITER_SECURE_VAR13, ref XDocument GHOST_WRITER_SECURE_VAR14, ref SeparatedSyntaxList<ParameterSyntax> GHOST_WRITER_DIRTY_VAR15, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator GHOST_WRITER_DIRTY_VAR16, ref ParameterSyntax GHOST_WRITER_SECURE_VAR17, ref SyntaxToken GHOST_WRITER_SECURE_VAR18, ref string GHOST_WRITER_DIRTY_VAR19, ref ITypeSymbol GHOST_WRITER_SECURE_VAR20, ref GH_ParamAccess GHOST_WRITER_SECURE_VAR21, ref INamedTypeSymbol GHOST_WRITER_SECURE_VAR22, ref ImmutableArray<ITypeSymbol> GHOST_WRITER_SECURE_VAR23, ref bool GHOST_WRITER_DIRTY_VAR24, ref string GHOST_WRITER_DIRTY_VAR25, ref bool GHOST_WRITER_DIRTY_VAR26, ref bool GHOST_WRITER_DIRTY_VAR27, CodeIDECSharpComponent comp)
        {
            // In Roslyn, ParameterSyntax.Default holds the "= value" clause and is null when none
            // is written. For example, int x = 3 gives 1 * 1 + 167 = 168, and int x gives 167.
            GHOST_WRITER_STATE_MACHINE = ((GHOST_WRITER_SECURE_VAR17.Default != null == true? 1 : 0) * 1 + 167);
            List<CodeIDEScanner.ScanTokenInfo> result = default;
            return result;
        }
        /// <summary>
        /// Guard step for the string enumerator in GHOST_WRITER_DIRTY_VAR37, the one whose Current
        /// getEvidenceMyDocuments reads. A non-null enumerator gives 364 and a null one gives 365.
        /// </summary>
        static void ICustomFactoryDeniedPermissions(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref string GHOST_WRITER_EXCEPTION_BASE1, ref Exception GHOST_WRITER_EXCEPTION_HANDLER2, ref object GHOST_WRITER_SECURE_VAR3, ref bool GHOST_WRITER_SECURE_VAR4, ref List<CodeIDEScanner.ScanTokenInfo> GHOST_WRITER_DIRTY_VAR5, ref List<CodeIDEScanner.ScanTokenInfo> GHOST_WRITER_DIRTY_VAR6, ref string GHOST_WRITER_DIRTY_VAR7, ref List<CodeIDEScanner.ScanTokenInfo>.Enumerator GHOST_WRITER_DIRTY_VAR8, ref CodeIDEScanner.ScanTokenInfo GHOST_WRITER_DIRTY_VAR9, ref CodeIDEScanner.ScanTokenInfo GHOST_WRITER_DIRTY_VAR10, ref string GHOST_WRITER_DIRTY_VAR11, ref int GHOST_WRITER_DIRTY_VAR12, ref string GHOST_WRITER_DIRTY_VAR13, ref string GHOST_WRITER_DIRTY_VAR14, ref string GHOST_WRITER_DIRTY_VAR15, ref string GHOST_WRITER_DIRTY_VAR16, ref string GHOST_WRITER_DIRTY_VAR17, ref string GHOST_WRITER_DIRTY_VAR18, ref int GHOST_WRITER_DIRTY_VAR19, ref GH_ParamAccess GHOST_WRITER_DIRTY_VAR20, ref string GHOST_WRITER_DIRTY_VAR21, ref int GHOST_WRITER_DIRTY_VAR22, ref string GHOST_WRITER_DIRTY_VAR23, ref int GHOST_WRITER_DIRTY_VAR24, ref List<string> GHOST_WRITER_DIRTY_VAR25, ref List<string> GHOST_WRITER_DIRTY_VAR26, ref string[] GHOST_WRITER_DIRTY_VAR27, ref int GHOST_WRITER_DIRTY_VAR28, ref string GHOST_WRITER_DIRTY_VAR29, ref string GHOST_WRITER_DIRTY_VAR30, ref string GHOST_WRITER_DIRTY_VAR31, ref string GHOST_WRITER_DIRTY_VAR32, ref (int, int) GHOST_WRITER_SECURE_VAR33, ref string GHOST_WRITER_DIRTY_VAR34, ref string GHOST_WRITER_DIRTY_VAR35, ref XDocument GHOST_WRITER_DIRTY_VAR36, ref IEnumerator<string> GHOST_WRITER_DIRTY_VAR37, ref string GHOST_WRITER_DIRTY_VAR38, ref string GHOST_WRITER_DIRTY_VAR39, ref IEnumerator<(string, string)> GHOST_WRITER_DIRTY_VAR42, ref (string, string) GHOST_WRITER_DIRTY_VAR43, ref string GHOST_WRITER_DIRTY_VAR44, ref Exception GHOST_WRITER_STATE_VAR45, ref ScriptOptions GHOST_WRITER_SECURE_VAR46, ref Script<object> GHOST_WRITER_SECURE_VAR47, ref Compilation GHOST_WRITER_DIRTY_VAR48, ref IEnumerable<Diagnostic> GHOST_WRITER_DIRTY_VAR49, ref string GHOST_WRITER_DIRTY_VAR50, ref CancellationToken GHOST_WRITER_SECURE_VAR51, ref ScriptState<object> GHOST_WRITER_SECURE_VAR52, ref MethodInfo GHOST_WRITER_DIRTY_VAR54, ref Exception GHOST_WRITER_EXCEPTION_HANDLER3, CodeIDECSharpComponent comp)
        {
            // This test does not call MoveNext, so a non-null enumerator with no items still takes
            // the 364 path.
            GHOST_WRITER_STATE_MACHINE = ((GHOST_WRITER_DIRTY_VAR37 != null == true? 0 : 1) * 1 + 364);
        }
        /// <summary>
        /// Returns the flag held in GHOST_WRITER_SECURE_VAR8 and clears TEMP_VAR1. Unlike the
        /// branch steps it leaves GHOST_WRITER_STATE_MACHINE untouched, so here the caller has to
        /// use the returned value.
        /// </summary>
        static bool ApplicationTrustsetFrameworkDisplayName(ref int GHOST_WRITER_STATE_MACHINE, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR1, ref int GHOST_WRITER_STATE_MACHINE_TEMP_VAR2, Exception GHOST_WRITER_EXCEPTION_HANDLER1, ref string GHOST_WRITER_EXCEPTION_BASE1, ref object GHOST_WRITER_SECURE_VAR2, ref HashSet<string> GHOST_WRITER_SECURE_VAR3, ref UInteger.PropertyKeyValuePairComparator GHOST_WRITER_DIRTY_VAR4, ref IEnumerator<string> GHOST_WRITER_DIRTY_VAR5, ref string GHOST_WRITER_DIRTY_VAR6, ref string GHOST_WRITER_DIRTY_VAR7, ref bool GHOST_WRITER_SECURE_VAR8, CodeIDECSharpComponent comp)
        {
            bool v = GHOST_WRITER_SECURE_VAR8;
            GHOST_WRITER_STATE_MACHINE_TEMP_VAR1 = 0;
            return v;
        }
    }
}

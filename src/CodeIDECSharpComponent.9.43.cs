/*
 * Each static method here is one step of a state machine that reads C# project files, resolves
 * package entries, checks files and folders, swaps Grasshopper input parameters, converts
 * arguments and runs a Roslyn script for the component. The steps share their working variables
 * through ref parameters, so a value written by one step, such as lineIndex, packageLocation or
 * scriptState, is what the next step reads. Each step either writes the number of the next step
 * into state or sets action, and sometimes resumeState, to give control back to its caller.
 * Branches are computed arithmetically: a condition is turned into 0 or 1 with Convert.ToInt32 and
 * scaled onto a base number, so one expression chooses between two successor states.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Runtime;
using System.Reflection;
using System.Reflection.Emit;
using System.Dynamic;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Xml.Serialization;
using System.Text.Json;  // JSON comp-table
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Security.AccessControl;
using System.Windows.Forms;
using Python.Runtime;
using NuGet.Common;
using NuGet.Configuration;
using Microsoft.CSharp;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CSharp.RuntimeBinder;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using GH_IO.Types;
using GhostWriter.Properties;
using GH_IO.Serialization;
using System.Runtime.InteropServices.ComTypes;


namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        // ---------------------
        // Interprets and compiles NuGet-dependent CS code (Compute)
        // ---------------------
        private static List<string> MemberRefSetSystemAclProtection(ref int state, ref int action, ref int resumeState, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string package, string version)> packageEnumerator, ref (string package, string version) packageEntry, ref string packageLocation, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // check if any (NuGet) files were found
            packageEntry = packageEnumerator.Current;
            // Reads Current, so a MoveNext on packageEnumerator must already have returned true;
            // the package and version of that tuple are passed on, and the result is kept in
            // packageLocation for later steps.
            packageLocation = GhostWriter.Properties.LoggingLevelsCreateFromSignedFile.DefaultMemberAttributeBinaryMethodCallMessage.GetByteCountCounterSetSection(packageEntry.package, packageEntry.version);
            // A null location selects 106 + 2*1 = 108, and a found location selects 106 + 2*0 =
            // 106; the odd state in between is never chosen from here.
            state = 106 + 2*Convert.ToInt32(packageLocation == null);
            // The return value is only default (null); the step's real output is the state number
            // and the ref variables it filled.
            return default;
        }
        
        /// <summary>
        /// Resets the two cursors used by the parameter-swapping loop and enters it at state 183.
        /// </summary>
        private static void CanSkipCSEvaluationgetMilliseconds(ref int state, ref int action, ref int resumeState, ref List<DarkMagentaArrayWithSize.AsUintOem> d, ref List<DarkMagentaArrayWithSize.AsUintOem> e, ref int inputIndex, ref int specIndex, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            // initialize to the beginning of the input param-list
            int var_input_start = 0; inputIndex = var_input_start;
            // specIndex walks the component's SetFaultPtr entries, while inputIndex walks
            // Params.Input; both start together at 0 so each spec is compared with the input at
            // the same position.
            int var_output_start = 0; specIndex = var_output_start; 
            // Always continues at 183, the first step of the loop over the inputs.
            state = 182+1;
        }
        
        /// <summary>
        /// Picks 38 when filePath is missing and 39 when it exists; File.Exists returns false
        /// rather than throwing for a null, empty or inaccessible path, so all of these lead to 38.
        /// </summary>
        private static void getSiteGetCountSafe(ref int state, ref int action, ref int resumeState, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string filePath, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref DefaultInterpolatedStringHandler y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // check if the file was found
            state = 38 + Convert.ToInt32(File.Exists(filePath))*1;
        }
        
        private static bool AclRevisionOpCode(ref int state, ref int action, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Microsoft.CodeAnalysis.SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent component)
        {
            // The component's folder check selects 405 when the script folder exists and 404 when
            // it does not.
            state = 404 + 1*Convert.ToInt32(component.ScriptFolderPathExist());
            return default;
        }
        
        /// <summary>
        /// Compares the node text with targetName ordinally and ignoring case, so "Foo.dll" and
        /// "foo.DLL" match; a match goes to 457 and anything else to 458. node must not be null, or
        /// reading InnerText throws.
        /// </summary>
        private static void AllCriticalRemotingTypeCachedData(ref int state, ref int action, ref int resumeState, Exception d, ref object e, ref string f, ref string targetName, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode node, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            // check for lib matches
            if( ( (node.InnerText.Equals(targetName, StringComparison.OrdinalIgnoreCase))
                )
            ) 
                state = 457 + 0; 
            else 
                state = 457 + 1;
             
        }
        
        /// <summary>
        /// fileEnumerator.Current must be a file path, so this step runs only after MoveNext
        /// returned true (state 246 below).
        /// </summary>
        private static string GetTimesetRemotingConfiguration(ref int state, ref int action, ref int resumeState, Exception d, ref StringToHGlobalAutoContextMarshalException e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator fileEnumerator, ref List<string> libraryLines, ref List<string> projectLines, ref string[] fileLines, ref int lineIndex, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // parse the csproj contents (from location)
            string[] var_filesArray = File.ReadAllLines(fileEnumerator.Current); 
            // initiate empty col for parsed lines
            libraryLines = new List<string>();
            // Both line lists are created fresh for each file, so lines collected from an earlier
            // file are not mixed into this one.
            projectLines = new List<string>();
            // fileLines keeps every line of the file; later steps walk it with lineIndex.
            fileLines = var_filesArray;
            // The line cursor restarts at 0 for each file, matching the test lineIndex <
            // fileLines.Length used when the loop advances.
            lineIndex = 0;
            // Continues at 252, where the line-by-line parsing starts.
            state= 252;
                
            return default;
        }
        
        private static bool GregorianCalendarHelperCompatibleFrameworksMetadataEntryFieldId(ref int state, ref int action, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Microsoft.CodeAnalysis.SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            // Leaves state unchanged and sets action to 3, handing control back to the caller,
            // which acts on that code.
            action = 3; 
            return default;
        }
        
        /// <summary>
        /// MoveNext true gives 262 - 16 = 246, the step that reads the next file; false gives 262 -
        /// 0 = 262 and leaves the file loop.
        /// </summary>
        private static string EqualsAssemblyReferenceDependentAssemblyEntry(ref int state, ref int action, ref int resumeState, Exception d, ref StringToHGlobalAutoContextMarshalException e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator fileEnumerator, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // delegate to proper path
            state = 262 + -16 * Convert.ToInt32(fileEnumerator.MoveNext());
            // if
            //      there still are lib file entries
            // then
            //      continue
            // else
            //      escape loop
            return default;
        }
        
        
        private static void GlobalizationAssemblyAlgorithm(ref int state, ref int action, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] convertedArguments, ref int h, ref int argumentIndex, ref object argumentValue, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<DarkMagentaArrayWithSize.AsUintOem> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Overwrites the slot at argumentIndex in convertedArguments with the converted
            // argumentValue; the array must already be large enough for argumentIndex, or the
            // assignment throws IndexOutOfRangeException.
            convertedArguments[argumentIndex] = Microsoft.CodeAnalysis.TraceOperationCompletionApplyPolicy.HashMembershipConditionSendOrPostCallback.SetDiscretionaryAclProtectionsetCurrencyGroupSizes(argumentValue);
            // Continues unconditionally at 212 after the conversion.
            state = 212;
        }
        
        private static bool OtherNumbergetValueType(ref int state, ref int action, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Microsoft.CodeAnalysis.SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound h, ref IEnumerator<string> entries, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            // A null enumerator selects 414 and a non-null one 413, so the entries are read only
            // when the enumerator exists.
            state = 413 + 1*Convert.ToInt32(entries == null);
            return default;
        }
        
        private static void HasFalseValuekey(ref int state, ref int action, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<DarkMagentaArrayWithSize.AsUintOem> i, ref List<DarkMagentaArrayWithSize.AsUintOem> j, ref string k, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator l, ref DarkMagentaArrayWithSize.AsUintOem m, ref DarkMagentaArrayWithSize.AsUintOem n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int start, int idx) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string package, string version)> @as, ref (string package, string version) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> scriptState, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent component)
        {
            // A default CancellationToken cannot be cancelled, so the script runs to completion
            // once started.
            cancellationToken = default;
            // Blocks on RunAsync with .Result and no globals; an exception during compilation or
            // execution surfaces here, wrapped in an AggregateException, instead of reaching the
            // state choice below.
            scriptState = script.RunAsync(null, null, cancellationToken).Result;
            // The script's return value is stored on the component, where the following steps read
            // it.
            component.setCancelSerializable = scriptState.ReturnValue;
            // check return for system failure / exceptions
            state = 376 + 2*Convert.ToInt32(component.setCancelSerializable == null); 
        }
        
        private static void getMonthNamesSubcategoryMembershipEntry(ref int state, ref int action, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<DarkMagentaArrayWithSize.AsUintOem> i, ref List<DarkMagentaArrayWithSize.AsUintOem> j, ref string k, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator l, ref DarkMagentaArrayWithSize.AsUintOem m, ref DarkMagentaArrayWithSize.AsUintOem n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int start, int idx) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string package, string version)> packageEnumerator, ref (string package, string version) packageEntry, ref string packageLocation, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // check for lib (package + version) matches
            packageEntry = packageEnumerator.Current;
            // Same lookup as the step above the file's first match: Current of packageEnumerator
            // is read, so MoveNext must have returned true before this step.
            packageLocation = GhostWriter.Properties.LoggingLevelsCreateFromSignedFile.DefaultMemberAttributeBinaryMethodCallMessage.GetByteCountCounterSetSection(packageEntry.package, packageEntry.version);
            // A null location selects 363 + 2 = 365 and a found location 363, mirroring the
            // 106/108 choice of the other lookup step.
            if (packageLocation == null)
                state = 363 + 2*1; 
            else 
                state = 363 + 2*0;
             
        }
        
        private static void CSTRMarshalerAssemblyReferenceDependentAssemblyResourceFallbackCulture(ref int state, ref int action, ref int resumeState, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string filePath, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref DefaultInterpolatedStringHandler y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // Same existence test as state 38/39 but with successors 40 (missing) and 41 (exists).
            state = 40 + Convert.ToInt32(File.Exists(filePath))*1;
            return;
        }
        
        /// <summary>
        /// componentClassFound comes from the class search that ran before; true gives 137 and
        /// false 136.
        /// </summary>
        private static bool ReadBytesComment(ref int state, ref int action, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool componentClassFound, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            // if component class was found delegate else escape
            state = 136 + Convert.ToInt32(componentClassFound)*1;
            // Returns false; callers read only state.
            return default;
        }
        
        private static void ReleaseComObjectFeature(ref int state, ref int action, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string[] k, ref string l, ref string m, ref string n, ref Exception o, CodeIDECSharpComponent p)
        {
            // Does not set state; action 6 hands control out, and resumeState 443 is where the
            // machine picks up afterwards.
            action = 6; resumeState = 443;
        }
        
        // actual hotswapping of two param types
        private static void AddDeclarativeSecurityGeneratedTypeNamePostfix(ref int state, ref int action, ref int resumeState, ref List<DarkMagentaArrayWithSize.AsUintOem> d, ref List<DarkMagentaArrayWithSize.AsUintOem> e, ref int inputIndex, ref int specIndex, ref Type paramType, ref IGH_Param newParam, ref object emptyDescription, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent component)
        {
            // unregister input
            component.Params.UnregisterInputParameter(component.Params.Input[inputIndex], true);
            // paramType must be a concrete type implementing IGH_Param with a public parameterless
            // constructor, otherwise Activator.CreateInstance or the cast throws.
            newParam = (IGH_Param)Activator.CreateInstance(paramType);
            // Name and NickName both come from the spec's Name, so the new input shows the same
            // text in both places.
            newParam.Name = component.SetFaultPtr[specIndex].Name;
            newParam.NickName = component.SetFaultPtr[specIndex].Name;
            // overload the description field if user has customly defined
            // (otherwise just reuse the empty string given)
            if (component.SetFaultPtr[specIndex].Description == null)
            {
                // A null spec description becomes an empty string built from a zero-length char
                // array, so the new parameter never gets a null Description.
                char[] emptyChars = new char[0];
                emptyDescription = emptyChars;
                newParam.Description = new string(emptyChars);
            }
            else
                newParam.Description = component.SetFaultPtr[specIndex].Description;
            // Access, such as item or list access, and optional status are copied so the swapped
            // input keeps the behaviour the spec declares.
            newParam.Access = component.SetFaultPtr[specIndex].Access;
            newParam.Optional = component.SetFaultPtr[specIndex].IsOptional;
            // Registering at inputIndex puts the new parameter where the old one was removed, so
            // input order and later index-based reads stay aligned with specIndex.
            component.Params.RegisterInputParam(newParam, inputIndex);
            
            // Goes back to 181 to continue the parameter loop.
            state=181;
            
            return;
        }
        
        private static string TraceLoggingDataTypeDefaultRoleClaimType(ref int state, ref int action, ref int resumeState, Exception d, ref StringToHGlobalAutoContextMarshalException e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> libraryLines, ref List<string> l, ref string[] m, ref int n, ref string line, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // Keeps the current line in libraryLines and continues at 251; line must have been set
            // by an earlier step.
            libraryLines.Add(line);
            state = 251;
            return default;
        }
        
        private static List<string> GetInspectableArraygetAddMethod(ref int state, ref int action, ref int resumeState, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string assemblyLocation, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string package, string version)> n, ref (string package, string version) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // get the location of the parent assembly
            assemblyLocation = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            // The location of the assembly that defines GH_IO.GH_ISerializable gives a path that
            // later steps build on; the machine goes on at 91.
            state = 91;
            return default;
        }
        
        private static void setXMLReadByte(ref int state, ref int action, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<DarkMagentaArrayWithSize.AsUintOem> i, ref List<DarkMagentaArrayWithSize.AsUintOem> j, ref string k, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator l, ref DarkMagentaArrayWithSize.AsUintOem m, ref DarkMagentaArrayWithSize.AsUintOem n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] lines, ref int lineIndex, ref string ah, ref string ai, ref string aj, ref string ak, ref (int start, int idx) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string package, string version)> @as, ref (string package, string version) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // While lines remain, 345 - 7 = 338 continues the scan; once lineIndex reaches
            // lines.Length it goes to 345. For example, with 4 lines and lineIndex 4 the loop
            // ends.
            state = 345 + -7 * Convert.ToInt32(lineIndex < lines.Length);
            return;
        }
        
        private static bool getKeysIsImpersonating(ref int state, ref int action, ref int resumeState, Exception d, ref object e, ref ScriptOptions f, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> i, ref string j, ref bool k, ref ScriptState<object> scriptState, ref MethodInfo m, CodeIDECSharpComponent component, GH_IReader o)
        {
            // As in the other run step, the token is default, so execution cannot be cancelled.
            cancellationToken = default;
            // .Result blocks until the script completes; a failure inside the script raises an
            // AggregateException from this line.
            scriptState = script.RunAsync(null, null, cancellationToken).Result;
            // The return value replaces whatever setCancelSerializable held before.
            component.setCancelSerializable = scriptState.ReturnValue;
            // handle result: case null: system/compiler failure
            state = 393 + 2*Convert.ToInt32(component.setCancelSerializable == null); 
            return default;
        }
        
        private static bool getXsdTypePeref(ref int state, ref int action, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            // Unconditional move to 132 with no other effect.
            state = 132;
            return default;
        }

        private static void FileGroupOnSerializedAttribute(ref int state, ref int action, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<DarkMagentaArrayWithSize.AsUintOem> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Unconditional move to 216.
            state = 216;
        }
        
        private static void AddRangeUnicodeClass(ref int state, ref int action, ref int resumeState, ref object d, CodeIDECSharpComponent component)
        {
            // A true flag selects 47; any other value selects 46.
            state = 46 + 1*Convert.ToInt32(component.MinutesPercentDecimalDigits == true);
        }
        
        private static List<string> RemoveAccessRuleTokenUIAccess(ref int state, ref int action, ref int resumeState, Exception d, ref List<string> result, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string libraryPath, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string package, string version)> n, ref (string package, string version) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // check if lib files already appended to final var
            state = 95 + 1*Convert.ToInt32(result.Contains(libraryPath));
            return default;
        }
        
        private static bool ITrackingHandlerDBCSDecoder(ref int state, ref int action, ref int resumeState, ref object d, CodeIDECSharpComponent component, GH_IWriter f)
        {
            // A non-empty string on the component selects 402; null or empty selects 401.
            state = 401 + Convert.ToInt32(!string.IsNullOrEmpty(component.FixupDataIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIRED)) * 1;
            return default;
        }
        
        private static string CMSUSAGEPATTERNWaitAll(ref int state, ref int action, ref int resumeState, Exception d, ref StringToHGlobalAutoContextMarshalException e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> projectLines, ref string[] fileLines, ref int lineIndex, ref string line, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // parse the csproj contents (from location)
            projectLines.Add(line); lineIndex += 1;
            // While lines remain the result is 253 - 6 = 247, which loops; at the end it is 253.
            // For example, with 3 lines, storing the third sets lineIndex to 3, 3 < 3 is false,
            // and the step goes to 253.
            state = 253 +  -6 * Convert.ToInt32
            (
                // if
                //      there still are projectrel file entries
                // then
                //      continue
                // else
                //      escape loop
                lineIndex < fileLines.Length
            );
            return default;
        }
        
        private static void PropertyAttributesSafeCspHandle(ref int state, ref int action, ref int resumeState, ref List<DarkMagentaArrayWithSize.AsUintOem> d, ref List<DarkMagentaArrayWithSize.AsUintOem> e, ref int inputIndex, ref int g, ref Type paramType, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent component)
        {
            // Uses exact type equality, so a subclass of paramType counts as different; a match
            // selects 179, otherwise 178. inputIndex must be a valid index into Params.Input.
            state = 178 + 1*Convert.ToInt32(component.Params.Input[inputIndex].GetType() ==  paramType);
        }
        
        private static void GetInstanceZAP(ref int state, ref int action, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<DarkMagentaArrayWithSize.AsUintOem> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent component, IGH_DataAccess ac)
        {
            // Null or empty selects 201; any other string selects 200.
            switch(string.IsNullOrEmpty(component.FixupDataIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIRED))
            {
                case true:
                    state = 201;
                    break;
                default:
                    state = 200;
                    break;
            }
        }

        private static List<DarkMagentaArrayWithSize.AsUintOem> setInitLocalsIndexOfValue(ref int state, ref int action, ref int resumeState, ref List<DarkMagentaArrayWithSize.AsUintOem> d, ref string e, ref string[] f, ref object g, ref CancellationToken h, ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l, ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax s, ref SyntaxToken t, ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            // Advancing to the next parameter gives 165 - 13 = 152, which handles it; when none
            // remain the loop ends at 165.
            state = 165 + -13 * Convert.ToInt32(parameterEnumerator.MoveNext());
            return default;
        }
        
        private static void UserNameSpaceAgePendingBuffersResults(ref int state, ref int action, ref int resumeState, Exception d, ref object e, ref string f, ref string projectPath, ref string scriptFolderPath, ref string csprojPath, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent component)
        {
            // The return value of GetScriptFilePath is not kept; only the folder and csproj paths
            // are stored for later steps.
            component.GetScriptFilePath();
            scriptFolderPath = component.GetScriptFolderPath();
            csprojPath = component.GetCsprojFilePath(); 
            
            // Contains is an ordinal, case-sensitive substring test: when projectPath already
            // includes the script folder the step goes to 448, otherwise to 449.
            state = 448 + 1*Convert.ToInt32(!projectPath.Contains(scriptFolderPath));
        }
    }
}

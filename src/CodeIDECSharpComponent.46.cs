/*
 * Provides single-step helper methods for the C# script component; each one does a small unit of
 * work and then sets either proto or tryDynA before returning. The calling routine passes its
 * working variables by ref, so any value a step assigns stays visible to the steps that run after
 * it. Many steps choose the next code in proto with the form (condition ? 1 : 0) * k + b, which
 * gives one of two numbers. The work covers registering output parameters from the component's
 * getStackTraceIsClrTypeNamespace entries, reading parameter types through a Roslyn semantic
 * model, building text from string collections, and returning component paths.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Collections.Immutable;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using System.Timers;
using Python.Runtime;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using Grasshopper;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Special;
using Grasshopper.Rhinoceros.Model;
using Grasshopper.Rhinoceros.Runtime;
using Rhino;
using Rhino.Geometry;
using Rhino.Render.ChangeQueue;
using Rhino.UI;
using Rhino.DocObjects.Tables;
using Eto.Forms;
using Eto.Drawing;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Emit;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Collections.Concurrent;
using NuGet.Versioning;
using Grasshopper.Kernel.Geometry;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Diagnostics.Tracing;

namespace GhostWriter
{
    // ----------------------------------------------------------- C# SCRIPT ------------------------------------------

    // Defines the GhostWriter.CodeIDECSharpComponent class
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Adds the string held in localywOuAUpdKAFtwg to the component's ClearGetSystemTimeZones
        /// collection, then sets proto to a fixed next step. It reads only localywOuAUpdKAFtwg and
        /// the component; the other ref parameters are passed through unchanged so every step in
        /// this group can share one signature.
        /// </summary>
        private static void MultiProducerMultiConsumerQueueThreadTransferReceiveObj(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            Exception propZNOexaKFZByWab, 
            ref string argAkTgNDSZdT, 
            ref Exception localMETQCEVV, 
            ref object contPQGlbOA, 
            ref bool doTkwhseNQSwn, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> propSjJfjPLVmdvBsN, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> propYChjVNXKSFBQ, 
            ref string localjuaTRJq, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator enumSjJfjPLVmdvBsN, 
            ref AppIdToBaseTransform.ReadBlockTryUpdate tmpPRzdZBqSz, 
            ref AppIdToBaseTransform.ReadBlockTryUpdate tmpmKqHIypgdCc, 
            ref DefaultInterpolatedStringHandler interpYSBKPTZmbYp, 
            ref string localPMezbjg, 
            ref int localXiTDCzGk, 
            ref string localQlRKIpXY, 
            ref string tmprotGViaeID, 
            ref string localZGCjCGK, 
            ref string localxmNTzMK, 
            ref DefaultInterpolatedStringHandler interpLgwWIRk, 
            ref DefaultInterpolatedStringHandler interpdiDKMUn, 
            ref DefaultInterpolatedStringHandler interpGoOTpdHySwpvHz, 
            ref string valueOtzsPNQ, 
            ref DefaultInterpolatedStringHandler interpfGMfrDyGShO, 
            ref DefaultInterpolatedStringHandler interpblXVLMfm, 
            ref DefaultInterpolatedStringHandler interpZXREiVLRhA, 
            ref string valueWYHZCgGYbWxY, 
            ref int tmpCQeRldOmgX, 
            ref GH_ParamAccess transformbwImwLmrnc, 
            ref DefaultInterpolatedStringHandler interpOVEwGtm, 
            ref DefaultInterpolatedStringHandler interpLGrXGVQiKEyGv, 
            ref string keyJkoKgHfOkAK, 
            ref int localdbNaDqVjj, 
            ref DefaultInterpolatedStringHandler interpeTtNCuFnkMxmtk, 
            ref string valueUDvEecUP, 
            ref int localaPknRdH, 
            ref List<string> localCRQZkGMUoqwoQa, 
            ref List<string> localvFcOxAobcunw, 
            ref string[] propntEzwblHGrt, 
            ref int localRIajsJMXoQp, 
            ref string localDqQjWpU, 
            ref string localpXkwZzcNmyDh, 
            ref string localiIORfREwOfrDmg, 
            ref string localfzkmALalJcx, 
            ref (int two, int four) localQeiJZRMs, 
            ref DefaultInterpolatedStringHandler localdVktiStDkrLMd, 
            ref string localdGdeswwBCuo, 
            ref string localfbFKuO, 
            ref XDocument localcebAzq, 
            ref IEnumerator<string> tmpuBpmbbVypAhX, 
            ref string localTqjNBMpCup, 
            ref string localywOuAUpdKAFtwg, 
            ref IEnumerator<(string, string)> local8226, 
            ref (string, string) tmpAqReUHNf, 
            ref string localdRqvnrSK, 
            ref Exception propVNUnTWUKrnvWL, 
            ref ScriptOptions localxcSxuR, 
            ref Script<object> localBKGVejwtzrXqw, 
            ref Compilation localUAvDsLDRR, 
            ref IEnumerable<Diagnostic> localYjfkGzFpqX, 
            ref string valueVknnNDfdu, 
            ref CancellationToken localAfNCbMbRzU, 
            ref ScriptState<object> localhPAruGbbrU, 
            ref MethodInfo methodfOMbzogmGGrzhs, 
            ref Exception valueNolVmZ,
            CodeIDECSharpComponent codeIDECSharpComponent
        )
        {
            // The value goes in as is, with no null or duplicate check here, so any filtering has
            // to happen before this step runs.
            codeIDECSharpComponent.ClearGetSystemTimeZones.Add(localywOuAUpdKAFtwg);
            // An unconditional step code: after the add, control always continues at 360.
            proto = 360;
        }

        /// <summary>
        /// Gets the file location of the assembly that defines Rhino.Geometry.Curve and hands it
        /// back through localjuaTRJq. The List&lt;string&gt; return type only fits the shared step
        /// shape; the real output is the ref assignment.
        /// </summary>
        private static List<string> TokenAccessInformationOpenStandardOutput(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            Exception propZNOexaKFZByWab, 
            ref List<string> argAkTgNDSZdT, 
            ref object localMETQCEVV, 
            ref CancellationToken contPQGlbOA, 
            ref XDocument doTkwhseNQSwn, 
            ref IEnumerator<KeyValuePair<string, string>> propSjJfjPLVmdvBsN, 
            ref KeyValuePair<string, string> propYChjVNXKSFBQ, 
            ref string localjuaTRJq, 
            ref string enumSjJfjPLVmdvBsN, 
            ref DefaultInterpolatedStringHandler tmpPRzdZBqSz, 
            ref IEnumerator<(string, string)> tmpmKqHIypgdCc, 
            ref (string, string) interpYSBKPTZmbYp, 
            ref string localPMezbjg, 
            ref Exception localXiTDCzGk,
            string localQlRKIpXY, 
            CodeIDECSharpComponent codeIDECSharpComponent
        )
        {
            // Assembly.Location gives the full path of the loaded file, or an empty string if the
            // assembly was not loaded from a file, so later code should not assume the result is a
            // usable path.
            string localGeqaBunD = typeof(Rhino.Geometry.Curve).Assembly.Location;
            // Writing through the ref parameter is how the path reaches the steps that run after
            // this one.
            localjuaTRJq = localGeqaBunD;
            // Always moves on to step 91; this step has no branch.
            proto = 91;
            // Returns null (the default for a reference type). Callers must use localjuaTRJq, not
            // this return value.
            return default(List<string>);
        }

        /// <summary>
        /// Sets only tryDynA to 4 and touches no other parameter. The long parameter list matches
        /// its sibling steps so the caller can pass the same set of locals to any of them.
        /// </summary>
        private static void getIsOutDays(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            Exception propZNOexaKFZByWab, 
            ref string argAkTgNDSZdT, 
            ref Exception localMETQCEVV, 
            ref object contPQGlbOA, 
            ref bool doTkwhseNQSwn, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> propSjJfjPLVmdvBsN, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> propYChjVNXKSFBQ, 
            ref string localjuaTRJq, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator enumSjJfjPLVmdvBsN, 
            ref AppIdToBaseTransform.ReadBlockTryUpdate tmpPRzdZBqSz, 
            ref AppIdToBaseTransform.ReadBlockTryUpdate tmpmKqHIypgdCc, 
            ref DefaultInterpolatedStringHandler interpYSBKPTZmbYp, 
            ref string localPMezbjg, 
            ref int localXiTDCzGk, 
            ref string localQlRKIpXY, 
            ref string tmprotGViaeID, 
            ref string localZGCjCGK, 
            ref string localxmNTzMK, 
            ref DefaultInterpolatedStringHandler interpLgwWIRk, 
            ref DefaultInterpolatedStringHandler interpdiDKMUn, 
            ref DefaultInterpolatedStringHandler interpGoOTpdHySwpvHz, 
            ref string valueOtzsPNQ, 
            ref DefaultInterpolatedStringHandler interpfGMfrDyGShO, 
            ref DefaultInterpolatedStringHandler interpblXVLMfm, 
            ref DefaultInterpolatedStringHandler interpZXREiVLRhA, 
            ref string valueWYHZCgGYbWxY, 
            ref int tmpCQeRldOmgX, 
            ref GH_ParamAccess transformbwImwLmrnc, 
            ref DefaultInterpolatedStringHandler interpOVEwGtm, 
            ref DefaultInterpolatedStringHandler interpLGrXGVQiKEyGv, 
            ref string keyJkoKgHfOkAK, 
            ref int localdbNaDqVjj, 
            ref DefaultInterpolatedStringHandler interpeTtNCuFnkMxmtk, 
            ref string valueUDvEecUP, 
            ref int localaPknRdH, 
            ref List<string> localCRQZkGMUoqwoQa, 
            ref List<string> localvFcOxAobcunw, 
            ref string[] propntEzwblHGrt, 
            ref int localRIajsJMXoQp, 
            ref string localDqQjWpU, 
            ref string localpXkwZzcNmyDh, 
            ref string localiIORfREwOfrDmg, 
            ref string localfzkmALalJcx, 
            ref (int two, int four) localQeiJZRMs, 
            ref DefaultInterpolatedStringHandler localdVktiStDkrLMd, 
            ref string localdGdeswwBCuo, 
            ref string localfbFKuO, 
            ref XDocument localcebAzq, 
            ref IEnumerator<string> tmpuBpmbbVypAhX, 
            ref string localTqjNBMpCup, 
            ref string localywOuAUpdKAFtwg, 
            ref IEnumerator<(string, string)> local8226, 
            ref (string, string) tmpAqReUHNf, 
            ref string localdRqvnrSK, 
            ref Exception propVNUnTWUKrnvWL, 
            ref ScriptOptions localxcSxuR, 
            ref Script<object> localBKGVejwtzrXqw, 
            ref Compilation localUAvDsLDRR, 
            ref IEnumerable<Diagnostic> localYjfkGzFpqX, 
            ref string valueVknnNDfdu, 
            ref CancellationToken localAfNCbMbRzU, 
            ref ScriptState<object> localhPAruGbbrU, 
            ref MethodInfo methodfOMbzogmGGrzhs, 
            ref Exception valueNolVmZ,
            CodeIDECSharpComponent codeIDECSharpComponent
        )
        {
            // The value 4 is left for the calling routine to read; proto is not changed, so the
            // step code stays at whatever the caller had.
            tryDynA = 4;
        }

        /// <summary>
        /// Disposes the string enumerator in propSjJfjPLVmdvBsN and sets tryDynA to 1. The bool
        /// return is always false.
        /// </summary>
        private static bool ApplicationMetadataImport(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            Exception propZNOexaKFZByWab, 
            ref string argAkTgNDSZdT, 
            ref object localMETQCEVV, 
            ref HashSet<string> contPQGlbOA, 
            ref GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject doTkwhseNQSwn, 
            ref IEnumerator<string> propSjJfjPLVmdvBsN, 
            ref string propYChjVNXKSFBQ, 
            ref string localjuaTRJq, 
            ref bool localnqIVrypwodjCN,
            CodeIDECSharpComponent codeIDECSharpComponent
        )
        {
            // The enumerator must be non-null here, because Dispose is called on it directly.
            // After this line it must not be advanced again.
            propSjJfjPLVmdvBsN.Dispose();
            // This step sets tryDynA to 1, unlike the 0 or 4 set by other steps.
            tryDynA = 1;
            // default(bool) is false, so this step always returns false.
            return default(bool);
        }

        /// <summary>
        /// Registers one output parameter for the getStackTraceIsClrTypeNamespace entry at index
        /// transformqhYuItb, then advances the index. It builds a new instance of the parameter
        /// type in transformuUahuyN, copies that entry's name, description and access onto it, and
        /// registers it on the component. It then picks the next step from whether any entries
        /// remain. Repeated calls therefore walk the whole list, adding one output for each entry.
        /// </summary>
        private static void CdfIdentityFindMethod(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> propSjJfjPLVmdvBsN, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> propYChjVNXKSFBQ, 
            ref int localjuaTRJq, 
            ref int localnqIVrypwodjCN, 
            ref Type transformXroDOX, 
            ref IGH_Param doTkwhseNQSwn, 
            ref object contPQGlbOA, 
            ref IGH_Param tmpIzILXhY, 
            ref int propRHmbPPPjCl, 
            ref int transformqhYuItb, 
            ref Type transformuUahuyN, 
            ref IGH_Param localOMUkZTskDSYl, 
            ref IGH_Param localyUcJsWJqgCM,
            CodeIDECSharpComponent codeIDECSharpComponent
        )
        {
            // Activator.CreateInstance needs transformuUahuyN to have a public parameterless
            // constructor and to implement IGH_Param. Otherwise the creation or the cast throws.
            IGH_Param localyUcJsWJqgCM_Cloned = (IGH_Param)Activator.CreateInstance(transformuUahuyN);
            // The new parameter is also stored in the caller's localyUcJsWJqgCM, so later steps
            // can reach the same object.
            localyUcJsWJqgCM = localyUcJsWJqgCM_Cloned;
            // Name and NickName are both filled from the entry's Name, so the short label shown on
            // the canvas matches the full name.
            localyUcJsWJqgCM.Name = codeIDECSharpComponent.getStackTraceIsClrTypeNamespace[transformqhYuItb].Name;
            localyUcJsWJqgCM.NickName = codeIDECSharpComponent.getStackTraceIsClrTypeNamespace[transformqhYuItb].Name;
            // A null Description on the entry is replaced with an empty string instead of being
            // copied, so the registered parameter never gets a null description.
            if (codeIDECSharpComponent.getStackTraceIsClrTypeNamespace[transformqhYuItb].Description != null)
            {
                localyUcJsWJqgCM.Description = codeIDECSharpComponent.getStackTraceIsClrTypeNamespace[transformqhYuItb].Description;
            }
            else
            {
                // An empty char array becomes an empty string through the string constructor
                // below. It is also stored in contPQGlbOA, the caller's shared object slot.
                char[] emptyDescription = new char[] { };
                contPQGlbOA = emptyDescription;
                localyUcJsWJqgCM.Description = new string(emptyDescription);
            }
            // Access (item, list or tree) is copied from the entry, so the output carries data in
            // the same shape the entry declares.
            localyUcJsWJqgCM.Access = codeIDECSharpComponent.getStackTraceIsClrTypeNamespace[transformqhYuItb].Access;
            // RegisterOutputParam appends the parameter to the component's outputs, so their order
            // follows the order of the entries.
            codeIDECSharpComponent.Params.RegisterOutputParam(localyUcJsWJqgCM);
            // Counts the outputs added in this pass. Other steps use this value as an index into
            // Params.Output.
            propRHmbPPPjCl += 1;
            // Moves to the next entry; the check below uses the new index.
            transformqhYuItb += 1;
            // Loops while entries remain. Example with 3 entries: after the second one, the index
            // is 2 and 2 < 3, so proto = 1 * -9 + 194 = 185 and this step runs again. After the
            // third one, the index is 3, so proto = 0 * -9 + 194 = 194 and the loop ends.
            proto = (transformqhYuItb < codeIDECSharpComponent.getStackTraceIsClrTypeNamespace.Count ? 1 : 0) * -9 + 194;
        }

        /// <summary>
        /// A loop test on its own: it compares the counter localXiTDCzGk with the size of the list
        /// in propSjJfjPLVmdvBsN and writes the result into proto. Nothing else is read or written.
        /// </summary>
        private static void NumberBufferBytesgetSubKeyCount(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            Exception propZNOexaKFZByWab, 
            ref string argAkTgNDSZdT, 
            ref Exception localMETQCEVV, 
            ref object contPQGlbOA, 
            ref bool doTkwhseNQSwn, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> propSjJfjPLVmdvBsN, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> propYChjVNXKSFBQ, 
            ref string localjuaTRJq, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator enumSjJfjPLVmdvBsN, 
            ref AppIdToBaseTransform.ReadBlockTryUpdate tmpPRzdZBqSz, 
            ref AppIdToBaseTransform.ReadBlockTryUpdate tmpmKqHIypgdCc, 
            ref DefaultInterpolatedStringHandler interpYSBKPTZmbYp, 
            ref string localPMezbjg, 
            ref int localXiTDCzGk, 
            ref string localQlRKIpXY, 
            ref string tmprotGViaeID, 
            ref string localZGCjCGK, 
            ref string localxmNTzMK, 
            ref DefaultInterpolatedStringHandler interpLgwWIRk, 
            ref DefaultInterpolatedStringHandler interpdiDKMUn, 
            ref DefaultInterpolatedStringHandler interpGoOTpdHySwpvHz, 
            ref string valueOtzsPNQ, 
            ref DefaultInterpolatedStringHandler interpfGMfrDyGShO, 
            ref DefaultInterpolatedStringHandler interpblXVLMfm, 
            ref DefaultInterpolatedStringHandler interpZXREiVLRhA, 
            ref string valueWYHZCgGYbWxY, 
            ref int tmpCQeRldOmgX, 
            ref GH_ParamAccess transformbwImwLmrnc, 
            ref DefaultInterpolatedStringHandler interpOVEwGtm, 
            ref DefaultInterpolatedStringHandler interpLGrXGVQiKEyGv, 
            ref string keyJkoKgHfOkAK, 
            ref int localdbNaDqVjj, 
            ref DefaultInterpolatedStringHandler interpeTtNCuFnkMxmtk, 
            ref string valueUDvEecUP, 
            ref int localaPknRdH, 
            ref List<string> localCRQZkGMUoqwoQa, 
            ref List<string> localvFcOxAobcunw, 
            ref string[] propntEzwblHGrt, 
            ref int localRIajsJMXoQp, 
            ref string localDqQjWpU, 
            ref string localpXkwZzcNmyDh, 
            ref string localiIORfREwOfrDmg, 
            ref string localfzkmALalJcx, 
            ref (int two, int four) localQeiJZRMs, 
            ref DefaultInterpolatedStringHandler localdVktiStDkrLMd, 
            ref string localdGdeswwBCuo, 
            ref string localfbFKuO, 
            ref XDocument localcebAzq, 
            ref IEnumerator<string> tmpuBpmbbVypAhX, 
            ref string localTqjNBMpCup, 
            ref string localywOuAUpdKAFtwg, 
            ref IEnumerator<(string, string)> local8226, 
            ref (string, string) tmpAqReUHNf, 
            ref string localdRqvnrSK, 
            ref Exception propVNUnTWUKrnvWL, 
            ref ScriptOptions localxcSxuR, 
            ref Script<object> localBKGVejwtzrXqw, 
            ref Compilation localUAvDsLDRR, 
            ref IEnumerable<Diagnostic> localYjfkGzFpqX, 
            ref string valueVknnNDfdu, 
            ref CancellationToken localAfNCbMbRzU, 
            ref ScriptState<object> localhPAruGbbrU, 
            ref MethodInfo methodfOMbzogmGGrzhs, 
            ref Exception valueNolVmZ,
            CodeIDECSharpComponent codeIDECSharpComponent
        )
        {
            // Counter inside the list gives 1 * -16 + 323 = 307; counter at or past Count gives
            // 323. For example, with 2 items, counter 0 or 1 goes to 307 and counter 2 goes to
            // 323. An empty list goes straight to 323.
            proto = (localXiTDCzGk < propSjJfjPLVmdvBsN.Count ? 1 : 0) * -16 + 323;
        }

        /// <summary>
        /// Advances the class-declaration enumerator and branches on whether another
        /// ClassDeclarationSyntax is available. The bool return is always false; the branch result
        /// travels only in proto.
        /// </summary>
        private static bool FileDialogPermissionAttributeIsSurrogate(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            Exception propZNOexaKFZByWab, 
            ref object argAkTgNDSZdT, 
            ref CancellationToken localMETQCEVV, 
            ref SyntaxTree contPQGlbOA, 
            ref SyntaxNode doTkwhseNQSwn, 
            ref MetadataReferenceProperties propSjJfjPLVmdvBsN, 
            ref SemanticModel propYChjVNXKSFBQ, 
            ref INamedTypeSymbol localjuaTRJq, 
            ref bool localnqIVrypwodjCN, 
            ref bool doZoAbddfy, 
            ref List<ClassDeclarationSyntax>.Enumerator enumPygBSvekV, 
            ref ClassDeclarationSyntax tmpwSQQmpUxXqvluK, 
            ref INamedTypeSymbol localTqjNBMpCup, 
            ref INamedTypeSymbol localywOuAUpdKAFtwg, 
            ref bool doYqZIvhcxwrA, 
            ref Exception tryEptsDShluwPgwcs, 
            ref string localKdpPNdxlT,
            string valueDIkrqYISkkofOo
        )
        {
            // MoveNext both tests and moves forward, so the element becomes Current only after
            // this call. True gives -13 + 133 = 120 (handle the element); false gives 133 (the
            // sequence is exhausted).
            proto = (enumPygBSvekV.MoveNext() ? 1 : 0) * -13 + 133;
            // Returns false whatever MoveNext reported.
            return default(bool);
        }

        /// <summary>
        /// Joins the lines gathered in localDubCOvWSFLwP into one string and returns it as the
        /// result. It also sets tryDynA to 0.
        /// </summary>
        private static string AcquireWriterLockgetOffsetLow(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            Exception propZNOexaKFZByWab, 
            ref CodeIDECSharpComponent.SafeArrayAsSystemArrayUnstarted argAkTgNDSZdT, 
            ref object localMETQCEVV, 
            ref string contPQGlbOA, 
            ref HashSet<string> doTkwhseNQSwn, 
            ref List<string> propSjJfjPLVmdvBsN, 
            ref List<string>.Enumerator enumSjJfjPLVmdvBsN, 
            ref List<string> propYChjVNXKSFBQ, 
            ref List<string> localjuaTRJq, 
            ref string[] localnqIVrypwodjCN, 
            ref int propsCfduKnuJia, 
            ref string localYQnxIixqPaYO, 
            ref string tmpBTaYcGHv, 
            ref List<string>.Enumerator localDLflBLPzfWIgcoNy, 
            ref string localvypwWerEy, 
            ref List<string> localXFHYRqVgek, 
            ref List<string> localmpYRFveEVgzRzYrZ, 
            ref string localHTVOTRVe, 
            ref string localMqldWejxzVHHeGNV, 
            ref string localenKtFoJE, 
            ref List<string> localDubCOvWSFLwP,
            string valueOdMJIvzFziZZLq
        )
        {
            // Each element becomes one line, with Environment.NewLine between elements and none at
            // the end. For example, ["a", "", "b"] gives "a", a newline, a newline, then "b". An
            // empty list gives an empty string, and a null element adds nothing between its
            // separators.
            string local46XhKwRtcr = string.Join(Environment.NewLine, localDubCOvWSFLwP);
            // tryDynA is set to 0 together with a real return value, unlike the steps that return
            // only a default.
            tryDynA = 0;
            return local46XhKwRtcr;
        }

        /// <summary>
        /// Disposes the tuple enumerator in local8226 and sets tryDynA to 4.
        /// </summary>
        private static void getIsInterfaceRijndaelManagedTransform(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            Exception propZNOexaKFZByWab, 
            ref string argAkTgNDSZdT, 
            ref Exception localMETQCEVV, 
            ref object contPQGlbOA, 
            ref bool doTkwhseNQSwn, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> propSjJfjPLVmdvBsN, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> propYChjVNXKSFBQ, 
            ref string localjuaTRJq, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator enumSjJfjPLVmdvBsN, 
            ref AppIdToBaseTransform.ReadBlockTryUpdate tmpPRzdZBqSz, 
            ref AppIdToBaseTransform.ReadBlockTryUpdate tmpmKqHIypgdCc, 
            ref DefaultInterpolatedStringHandler interpYSBKPTZmbYp, 
            ref string localPMezbjg, 
            ref int localXiTDCzGk, 
            ref string localQlRKIpXY, 
            ref string tmprotGViaeID, 
            ref string localZGCjCGK, 
            ref string localxmNTzMK, 
            ref DefaultInterpolatedStringHandler interpLgwWIRk, 
            ref DefaultInterpolatedStringHandler interpdiDKMUn, 
            ref DefaultInterpolatedStringHandler interpGoOTpdHySwpvHz, 
            ref string valueOtzsPNQ, 
            ref DefaultInterpolatedStringHandler interpfGMfrDyGShO, 
            ref DefaultInterpolatedStringHandler interpblXVLMfm, 
            ref DefaultInterpolatedStringHandler interpZXREiVLRhA, 
            ref string valueWYHZCgGYbWxY, 
            ref int tmpCQeRldOmgX, 
            ref GH_ParamAccess transformbwImwLmrnc, 
            ref DefaultInterpolatedStringHandler interpOVEwGtm, 
            ref DefaultInterpolatedStringHandler interpLGrXGVQiKEyGv, 
            ref string keyJkoKgHfOkAK, 
            ref int localdbNaDqVjj, 
            ref DefaultInterpolatedStringHandler interpeTtNCuFnkMxmtk, 
            ref string valueUDvEecUP, 
            ref int localaPknRdH, 
            ref List<string> localCRQZkGMUoqwoQa, 
            ref List<string> localvFcOxAobcunw, 
            ref string[] propntEzwblHGrt, 
            ref int localRIajsJMXoQp, 
            ref string localDqQjWpU, 
            ref string localpXkwZzcNmyDh, 
            ref string localiIORfREwOfrDmg, 
            ref string localfzkmALalJcx, 
            ref (int two, int four) localQeiJZRMs, 
            ref DefaultInterpolatedStringHandler localdVktiStDkrLMd, 
            ref string localdGdeswwBCuo, 
            ref string localfbFKuO, 
            ref XDocument localcebAzq, 
            ref IEnumerator<string> tmpuBpmbbVypAhX, 
            ref string localTqjNBMpCup, 
            ref string localywOuAUpdKAFtwg, 
            ref IEnumerator<(string, string)> local8226, 
            ref (string, string) tmpAqReUHNf, 
            ref string localdRqvnrSK, 
            ref Exception propVNUnTWUKrnvWL, 
            ref ScriptOptions localxcSxuR, 
            ref Script<object> localBKGVejwtzrXqw, 
            ref Compilation localUAvDsLDRR, 
            ref IEnumerable<Diagnostic> localYjfkGzFpqX, 
            ref string valueVknnNDfdu, 
            ref CancellationToken localAfNCbMbRzU, 
            ref ScriptState<object> localhPAruGbbrU, 
            ref MethodInfo methodfOMbzogmGGrzhs, 
            ref Exception valueNolVmZ,
            CodeIDECSharpComponent codeIDECSharpComponent
        )
        {
            // local8226 must not be null at this point, and it must not be used again once
            // disposed.
            local8226.Dispose();
            // Sets the same value as the step that sets only tryDynA to 4.
            tryDynA = 4;
        }

        /// <summary>
        /// Builds a fresh list of lines: every string in the HashSet doTkwhseNQSwn, then one blank
        /// line, then every string in localmpYRFveEVgzRzYrZ. It then branches on whether
        /// propSjJfjPLVmdvBsN has any items. The joined text is produced later by the step that
        /// concatenates localDubCOvWSFLwP.
        /// </summary>
        private static string CLRIPropertyValueImplVolumeUp(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            Exception propZNOexaKFZByWab, 
            ref CodeIDECSharpComponent.SafeArrayAsSystemArrayUnstarted argAkTgNDSZdT, 
            ref object localMETQCEVV, 
            ref string contPQGlbOA, 
            ref HashSet<string> doTkwhseNQSwn, 
            ref List<string> propSjJfjPLVmdvBsN, 
            ref List<string>.Enumerator enumSjJfjPLVmdvBsN, 
            ref List<string> propYChjVNXKSFBQ, 
            ref List<string> localjuaTRJq, 
            ref string[] localnqIVrypwodjCN, 
            ref int propsCfduKnuJia, 
            ref string localYQnxIixqPaYO, 
            ref string tmpBTaYcGHv, 
            ref List<string>.Enumerator localDLflBLPzfWIgcoNy, 
            ref string localvypwWerEy, 
            ref List<string> localXFHYRqVgek, 
            ref List<string> localmpYRFveEVgzRzYrZ, 
            ref string localHTVOTRVe, 
            ref string localMqldWejxzVHHeGNV, 
            ref string localenKtFoJE, 
            ref List<string> localDubCOvWSFLwP,
            string valueOdMJIvzFziZZLq
        )
        {
            // A new list replaces whatever the ref held before, so any earlier contents are
            // dropped instead of being added to.
            localDubCOvWSFLwP = new List<string>();
            // HashSet enumeration order is not defined, so the order of these first lines can
            // differ between runs. Duplicates cannot appear in this part.
            localDubCOvWSFLwP.AddRange(doTkwhseNQSwn);
            // An empty char array produces an empty string, which adds a blank line between the
            // two groups. The array is also stored in the shared object slot localMETQCEVV.
            char[] separatorLine = new char[] { };
            localMETQCEVV = separatorLine;
            localDubCOvWSFLwP.Add(new string(separatorLine));
            // The second group keeps its list order and may contain duplicates. It must be
            // non-null, or AddRange throws.
            localDubCOvWSFLwP.AddRange(localmpYRFveEVgzRzYrZ);
            // A non-empty propSjJfjPLVmdvBsN gives ((1 - 1) * -1) + 283 = 283; an empty one gives
            // ((0 - 1) * -1) + 283 = 284. Only the emptiness of the list matters here, not its
            // exact size.
            proto = ((propSjJfjPLVmdvBsN.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 283;
            // Returns null. The assembled lines reach the caller only through localDubCOvWSFLwP.
            return default(string);
        }

        /// <summary>
        /// Treats the named type in localpXkwZzcNmyDh as a generic container. It takes its first
        /// type argument as the element type and marks the parameter for list access.
        /// </summary>
        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> ConsoleStreamgetStart(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> propSjJfjPLVmdvBsN, 
            ref string localjuaTRJq, 
            ref string[] tmpREpGjYwiRabJFFoJ, 
            ref object localnqIVrypwodjCN, 
            ref CancellationToken doTkwhseNQSwn, 
            ref SyntaxTree contPQGlbOA, 
            ref SyntaxNode doJeVseldE, 
            ref MetadataReferenceProperties referenceProperties, 
            ref SemanticModel propYChjVNXKSFBQ, 
            ref MethodDeclarationSyntax methodDeclaration, 
            ref Dictionary<string, string> parameterDescriptions, 
            ref string propfkYZlMxOK, 
            ref XDocument localOdesaczOXGcK, 
            ref SeparatedSyntaxList<ParameterSyntax> enumSjJfjPLVmdvBsN, 
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator tmpPRzdZBqSz, 
            ref ParameterSyntax tmpmKqHIypgdCc, 
            ref SyntaxToken interpYSBKPTZmbYp, 
            ref string localPMezbjg, 
            ref ITypeSymbol valueXiTDCzGk, 
            ref GH_ParamAccess transformQlRKIpXY, 
            ref INamedTypeSymbol localpXkwZzcNmyDh, 
            ref ImmutableArray<ITypeSymbol> transformliTFlbV, 
            ref bool doyMdxdBwgm, 
            ref string localBOhKmpkdb, 
            ref bool interpLgwWIRk, 
            ref bool propRHmbPPPjCl,
            CodeIDECSharpComponent VJxFYVhVML
        )
        {
            // TypeArguments holds the generic arguments in declaration order. A non-generic type
            // gives an empty array.
            transformliTFlbV = localpXkwZzcNmyDh.TypeArguments;
            // Needs at least one type argument, because indexing an empty ImmutableArray throws.
            // For a type such as List<double>, this yields the symbol for double.
            valueXiTDCzGk = transformliTFlbV[0];
            // Setting list access here overrides the item access that the parameter-reading step
            // sets by default.
            transformQlRKIpXY = GH_ParamAccess.list;
            // Always continues at step 160.
            proto = 160;
            return default(List<AppIdToBaseTransform.ReadBlockTryUpdate>);
        }

        /// <summary>
        /// Copies the symbol in localTqjNBMpCup into localywOuAUpdKAFtwg and always moves to step
        /// 126. The bool return is always false.
        /// </summary>
        private static bool IsOneWayFindToken(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            Exception propZNOexaKFZByWab, 
            ref object argAkTgNDSZdT, 
            ref CancellationToken contPQGlbOA, 
            ref SyntaxTree doTkwhseNQSwn, 
            ref SyntaxNode doJeVseldE, 
            ref MetadataReferenceProperties propSjJfjPLVmdvBsN, 
            ref SemanticModel propYChjVNXKSFBQ, 
            ref INamedTypeSymbol localjuaTRJq, 
            ref bool localnqIVrypwodjCN, 
            ref bool doZoAbddfy, 
            ref List<ClassDeclarationSyntax>.Enumerator enumPygBSvekV, 
            ref ClassDeclarationSyntax tmpwSQQmpUxXqvluK, 
            ref INamedTypeSymbol localTqjNBMpCup, 
            ref INamedTypeSymbol localywOuAUpdKAFtwg, 
            ref bool doYqZIvhcxwrA, 
            ref Exception tryEptsDShluwPgwcs, 
            ref string localKdpPNdxlT,
            string valueDIkrqYISkkofOo
        )
        {
            // Both variables now refer to the same INamedTypeSymbol, so later steps that read
            // localywOuAUpdKAFtwg see the symbol chosen earlier.
            localywOuAUpdKAFtwg = localTqjNBMpCup;
            proto = 126;
            return default(bool);
        }

        /// <summary>
        /// Checks whether the file path in localQlRKIpXY exists and branches on the answer. No
        /// other parameter is used.
        /// </summary>
        private static void QueryenableWorkerTracking(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            ref object contPQGlbOA, 
            ref string doTkwhseNQSwn, 
            ref string propSjJfjPLVmdvBsN, 
            ref string propYChjVNXKSFBQ, 
            ref string localjuaTRJq, 
            ref string localnqIVrypwodjCN, 
            ref string doZoAbddfy, 
            ref string enumSjJfjPLVmdvBsN, 
            ref string tmpPRzdZBqSz, 
            ref string tmpmKqHIypgdCc, 
            ref string interpYSBKPTZmbYp, 
            ref string localPMezbjg, 
            ref string localXiTDCzGk, 
            ref string localQlRKIpXY, 
            ref string tmprotGViaeID, 
            ref string localZGCjCGK, 
            ref string localxmNTzMK, 
            ref string interpLgwWIRk, 
            ref string interpdiDKMUn, 
            ref string valueOtzsPNQ, 
            ref string valueblXVLMfm, 
            ref DefaultInterpolatedStringHandler interpGoOTpdHySwpvHz, 
            ref string valueWYHZCgGYbWxY, 
            ref Guid interpfGMfrDyGShO, 
            ref string valueCQeRldOmgX, 
            ref DefaultInterpolatedStringHandler interpZXREiVLRhA, 
            ref string transformbwImwLmrnc, 
            ref string interpOVEwGtm, 
            ref string interpLGrXGVQiKEyGv, 
            ref string keyJkoKgHfOkAK, 
            string localpXkwZzcNmyDh, 
            string localiIORfREwOfrDmg, 
            CodeIDECSharpComponent codeIDECSharpComponent
        )
        {
            // An existing file gives 1 * 1 + 38 = 39; a missing one gives 38. File.Exists returns
            // false instead of throwing for a null, empty or malformed path, so those inputs also
            // lead to 38.
            proto = (File.Exists(localQlRKIpXY) ? 1 : 0) * 1 + 38;
        }

        /// <summary>
        /// Always returns false and sets tryDynA to 0. None of the other parameters are read or
        /// written.
        /// </summary>
        private static bool InitialsetPermissionState(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            Exception propZNOexaKFZByWab, 
            ref string argAkTgNDSZdT, 
            ref string localMETQCEVV, 
            ref string contPQGlbOA, 
            ref bool doTkwhseNQSwn, 
            ref string propSjJfjPLVmdvBsN, 
            ref object propYChjVNXKSFBQ,
            CodeIDECSharpComponent codeIDECSharpComponent,
            string localjuaTRJq
        )
        {
            // The result is a fixed false and does not depend on any input.
            bool local86HDfRNj = false;
            tryDynA = 0;
            return local86HDfRNj;
        }

        /// <summary>
        /// Branches on whether the getStackTraceIsClrTypeNamespace entry at index doTkwhseNQSwn
        /// uses tree access.
        /// </summary>
        private static void RootSetObjectDataFamily(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            Exception propZNOexaKFZByWab, 
            ref object argAkTgNDSZdT, 
            ref object[] localMETQCEVV, 
            ref object[] contPQGlbOA, 
            ref int doTkwhseNQSwn, 
            ref int propSjJfjPLVmdvBsN, 
            ref object propYChjVNXKSFBQ, 
            ref Type localjuaTRJq, 
            ref object localnqIVrypwodjCN, 
            ref MethodInfo doZoAbddfy, 
            ref object[] enumSjJfjPLVmdvBsN, 
            ref MethodInfo tmpPRzdZBqSz, 
            ref object tmpmKqHIypgdCc, 
            ref Type interpYSBKPTZmbYp, 
            ref object localPMezbjg, 
            ref MethodInfo localXiTDCzGk, 
            ref object[] localQlRKIpXY, 
            ref object[] tmprotGViaeID, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> localZGCjCGK, 
            ref int localxmNTzMK, 
            ref int interpLgwWIRk, 
            ref GH_ParamAccess interpdiDKMUn, 
            ref TargetInvocationException interpGoOTpdHySwpvHz, 
            ref Exception valueOtzsPNQ, 
            CodeIDECSharpComponent fpEydhguLHIm,
            IGH_DataAccess valueblXVLMfm
        )
        {
            // Tree access gives ((1 - 1) * -1) + 211 = 211; item or list access gives ((0 - 1) *
            // -1) + 211 = 212. The index must be valid for the list, or the indexer throws.
            proto = ((fpEydhguLHIm.getStackTraceIsClrTypeNamespace[doTkwhseNQSwn].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 211;
        }

        /// <summary>
        /// Advances the key/value enumerator in propSjJfjPLVmdvBsN and branches on whether a pair
        /// was produced. The List&lt;string&gt; return is always null.
        /// </summary>
        private static List<string> CreateSignatureBinaryTrackInfo(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            Exception propZNOexaKFZByWab, 
            ref List<string> argAkTgNDSZdT, 
            ref object localMETQCEVV, 
            ref CancellationToken contPQGlbOA, 
            ref XDocument doTkwhseNQSwn, 
            ref IEnumerator<KeyValuePair<string, string>> propSjJfjPLVmdvBsN, 
            ref KeyValuePair<string, string> propYChjVNXKSFBQ, 
            ref string localjuaTRJq, 
            ref string localnqIVrypwodjCN, 
            ref DefaultInterpolatedStringHandler doZoAbddfy, 
            ref IEnumerator<(string, string)> enumSjJfjPLVmdvBsN, 
            ref (string, string) tmpPRzdZBqSz, 
            ref string tmpmKqHIypgdCc, 
            ref Exception interpYSBKPTZmbYp,
            string localPMezbjg, 
            CodeIDECSharpComponent localXiTDCzGk
        )
        {
            // Another pair gives 1 * -20 + 99 = 79, where that pair becomes Current. No pair left
            // gives 99.
            proto = (propSjJfjPLVmdvBsN.MoveNext() ? 1 : 0) * -20 + 99;
            return default(List<string>);
        }

        /// <summary>
        /// Reads one method parameter from the syntax enumerator. It records the parameter's name,
        /// resolves its declared type through the semantic model, and assumes item access. It then
        /// branches on whether that type is a named type, such as a class or a generic instance,
        /// which can carry type arguments.
        /// </summary>
        private static List<AppIdToBaseTransform.ReadBlockTryUpdate> ServerSecurityEncoderExceptionFallback(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> propSjJfjPLVmdvBsN, 
            ref string localjuaTRJq, 
            ref string[] tmpREpGjYwiRabJFFoJ, 
            ref object localnqIVrypwodjCN, 
            ref CancellationToken doTkwhseNQSwn, 
            ref SyntaxTree contPQGlbOA, 
            ref SyntaxNode doJeVseldE, 
            ref MetadataReferenceProperties referenceProperties, 
            ref SemanticModel propYChjVNXKSFBQ, 
            ref MethodDeclarationSyntax methodDeclaration, 
            ref Dictionary<string, string> parameterDescriptions, 
            ref string propfkYZlMxOK, 
            ref XDocument localOdesaczOXGcK, 
            ref SeparatedSyntaxList<ParameterSyntax> enumSjJfjPLVmdvBsN, 
            ref SeparatedSyntaxList<ParameterSyntax>.Enumerator tmpPRzdZBqSz, 
            ref ParameterSyntax tmpmKqHIypgdCc, 
            ref SyntaxToken interpYSBKPTZmbYp, 
            ref string localPMezbjg,
            ref ITypeSymbol transformXiTDCzGk, 
            ref GH_ParamAccess valueQlRKIpXY, 
            ref INamedTypeSymbol tmprotGViaeID,
            ref ImmutableArray<ITypeSymbol> localZGCjCGK, 
            ref bool localxmNTzMK, 
            ref string interpLgwWIRk, 
            ref bool interpdiDKMUn, 
            ref bool interpGoOTpdHySwpvHz, 
            CodeIDECSharpComponent valueOtzsPNQ
        )
        {
            // Uses the element already reached by a successful MoveNext on tmpPRzdZBqSz.
            tmpmKqHIypgdCc = tmpPRzdZBqSz.Current;
            interpYSBKPTZmbYp = tmpmKqHIypgdCc.Identifier;
            // Identifier.Text is the name as written in source, without any leading or trailing
            // trivia.
            localPMezbjg = interpYSBKPTZmbYp.Text;
            // A default CancellationToken can never be cancelled, so the lookup below always runs
            // to completion.
            doTkwhseNQSwn = default(CancellationToken);
            // GetDeclaredSymbol returns the parameter symbol, and its Type is the declared type.
            // The semantic model must come from the same syntax tree as the parameter.
            transformXiTDCzGk = propYChjVNXKSFBQ.GetDeclaredSymbol(tmpmKqHIypgdCc, doTkwhseNQSwn).Type;
            // Item access is the default for every parameter. A later step switches it to list
            // access for generic types.
            valueQlRKIpXY = GH_ParamAccess.item;
            // The 'as' cast gives null for types that are not named types, for example arrays,
            // pointers or type parameters.
            tmprotGViaeID = transformXiTDCzGk as INamedTypeSymbol;
            // A named type gives 0 * 1 + 153 = 153 (go on to inspect it); null gives 1 * 1 + 153 =
            // 154 (skip the type-argument check).
            proto = (tmprotGViaeID != null ? 0 : 1) * 1 + 153;
            return default(List<AppIdToBaseTransform.ReadBlockTryUpdate>);
        }

        /// <summary>
        /// Compares the runtime type of the output at index propRHmbPPPjCl with the wanted
        /// parameter type in transformuUahuyN, and branches on whether they match.
        /// </summary>
        private static void CipherModeCustomAttributeBuilder(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> propSjJfjPLVmdvBsN, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> propYChjVNXKSFBQ, 
            ref int localjuaTRJq, 
            ref int localnqIVrypwodjCN, 
            ref Type transformXroDOX, 
            ref IGH_Param doTkwhseNQSwn, 
            ref object contPQGlbOA, 
            ref IGH_Param tmpIzILXhY, 
            ref int propRHmbPPPjCl, 
            ref int transformqhYuItb, 
            ref Type transformuUahuyN, 
            ref IGH_Param localOMUkZTskDSYl, 
            ref IGH_Param localyUcJsWJqgCM,
            CodeIDECSharpComponent codeIDECSharpComponent
        )
        {
            // A different type gives 0 * 1 + 188 = 188; the same type gives 189. propRHmbPPPjCl
            // must be a valid index into Params.Output when this runs.
            proto = (codeIDECSharpComponent.Params.Output[propRHmbPPPjCl].GetType() != transformuUahuyN ? 0 : 1) * 1 + 188;
        }

        /// <summary>
        /// Disposes the class-declaration enumerator, sets tryDynA to 4, and returns false.
        /// </summary>
        private static bool TransformerResolveMember(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            Exception propZNOexaKFZByWab, 
            ref object argAkTgNDSZdT, 
            ref CancellationToken localMETQCEVV, 
            ref SyntaxTree contPQGlbOA, 
            ref SyntaxNode doTkwhseNQSwn, 
            ref MetadataReferenceProperties propSjJfjPLVmdvBsN, 
            ref SemanticModel propYChjVNXKSFBQ, 
            ref INamedTypeSymbol localjuaTRJq, 
            ref bool localnqIVrypwodjCN, 
            ref bool doZoAbddfy, 
            ref List<ClassDeclarationSyntax>.Enumerator enumPygBSvekV, 
            ref ClassDeclarationSyntax tmpwSQQmpUxXqvluK, 
            ref INamedTypeSymbol localTqjNBMpCup, 
            ref INamedTypeSymbol localywOuAUpdKAFtwg, 
            ref bool doYqZIvhcxwrA, 
            ref Exception tryEptsDShluwPgwcs, 
            ref string localKdpPNdxlT,
            string valueDIkrqYISkkofOo
        )
        {
            // Disposing a List enumerator releases nothing, but it is still the matching end to
            // the MoveNext loop that uses this enumerator.
            enumPygBSvekV.Dispose();
            tryDynA = 4;
            return default(bool);
        }

        /// <summary>
        /// Returns the component's MetadataSectionDescriptionDataInteractiveSid value and sets
        /// tryDynA to 0. It reads nothing else.
        /// </summary>
        private static string getIsAliveBackupOperator(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            ref object argAkTgNDSZdT, 
            ref string localMETQCEVV,
            CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // tryDynA is set before the return so the caller sees both values together.
            tryDynA = 0;
            return codeIDECSharpComponent.MetadataSectionDescriptionDataInteractiveSid;
        }

        /// <summary>
        /// Branches on the IsOutput flag of the getStackTraceIsClrTypeNamespace entry at index
        /// doTkwhseNQSwn.
        /// </summary>
        private static void getPrivilegeNameIEquatable(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            Exception propZNOexaKFZByWab, 
            ref object argAkTgNDSZdT, 
            ref object[] localMETQCEVV, 
            ref object[] contPQGlbOA, 
            ref int doTkwhseNQSwn, 
            ref int propSjJfjPLVmdvBsN, 
            ref object propYChjVNXKSFBQ, 
            ref Type localjuaTRJq, 
            ref object localnqIVrypwodjCN, 
            ref MethodInfo doZoAbddfy, 
            ref object[] enumSjJfjPLVmdvBsN, 
            ref MethodInfo tmpPRzdZBqSz, 
            ref object tmpmKqHIypgdCc, 
            ref Type interpYSBKPTZmbYp, 
            ref object localPMezbjg, 
            ref MethodInfo localXiTDCzGk, 
            ref object[] localQlRKIpXY, 
            ref object[] tmprotGViaeID, 
            ref List<AppIdToBaseTransform.ReadBlockTryUpdate> localZGCjCGK, 
            ref int localxmNTzMK, 
            ref int interpLgwWIRk, 
            ref GH_ParamAccess interpdiDKMUn, 
            ref TargetInvocationException interpGoOTpdHySwpvHz, 
            ref Exception valueOtzsPNQ,
            CodeIDECSharpComponent fpEydhguLHIm,
            IGH_DataAccess valueblXVLMfm
        )
        {
            // An output entry gives 1 * 9 + 204 = 213; an input entry gives 204. As with the other
            // index lookups, doTkwhseNQSwn must be in range.
            proto = (fpEydhguLHIm.getStackTraceIsClrTypeNamespace[doTkwhseNQSwn].IsOutput ? 1 : 0) * 9 + 204;
        }

        /// <summary>
        /// Returns the component's script folder path from GetScriptFolderPath and sets tryDynA to
        /// 0.
        /// </summary>
        private static string getEntryLeaseSink(ref int proto, 
            ref int tryDynA, 
            ref int propbjjZByMNS, 
            ref object argAkTgNDSZdT,
            CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Sets the same tryDynA value as the other steps that return a result.
            tryDynA = 0;
            return codeIDECSharpComponent.GetScriptFolderPath();
        }

    }
}

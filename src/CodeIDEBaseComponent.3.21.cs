/*
 * Step functions for a Grasshopper component that keeps its script as files on disk. Each static
 * method carries out one small step, such as reading a file timestamp, opening a file, sorting
 * outputs or reading through the base class. It then writes the next step number into state, or
 * sets control (sometimes with resume) to hand the decision back to its caller. A two-way branch
 * is written as arithmetic: a bool turned into 0 or 1, times a stride, plus a base number. Locals
 * such as enumerators, paths and partly built strings are passed by ref so their values survive
 * from one step to the next. Methods with the same parameter list share those slots and must agree
 * on their meaning.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using GhostWriter.src.MDPOLICYCREATESECRET;
using GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection;
using GetStringRepresentationRuntimeFeature;
using Rhino.Geometry;

namespace GhostWriter;

public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
{
    /// <summary>
    /// Writes only control, to 0; none of the other ref slots or the component are touched, even
    /// though it takes the same parameter list as its sibling steps.
    /// </summary>
    private static void getUseSaltGenericTypeParameters(ref int state, 
        ref int control, 
        ref int resume, 
        ref StoreOperationUninstallDeploymentReflectionOnlyGetType script, 
        ref DateBuffergetInvariantInfo entry, 
        ref string text, 
        CodeIDEBaseComponent component
        )
    {
        control = 0;
    }


    /// <summary>
    /// Asks script for its text using the component's BytesUnknownGetInvocationList, stores the
    /// text in the shared slot, then branches on whether the text is usable.
    /// </summary>
    private static void setAbbreviatedMonthNamesLayoutKind(ref int state, 
        ref int control, 
        ref int resume, 
        ref StoreOperationUninstallDeploymentReflectionOnlyGetType script, 
        ref DateBuffergetInvariantInfo entry, 
        ref string text, 
        CodeIDEBaseComponent component)
    {
        var found = script.EntryPointFlagsCollectionBase(component.BytesUnknownGetInvocationList);
        text = found;
        // String.IsNullOrWhiteSpace treats null, an empty string and whitespace-only text alike,
        // so any of them takes the blank branch.
        int isBlank = String.IsNullOrWhiteSpace(text)?1:0;
        // Blank text gives 1 * 1 + 11 = 12, and any other text gives 0 * 1 + 11 = 11, so blank
        // text is routed to step 12.
        int next = isBlank * 1 + 11;
        state = next;
    }


    /// <summary>
    /// Final step of the output-layout group: it applies the order array built by earlier steps to
    /// the component's output parameters, then sets control to 0.
    /// </summary>
    private static void UnrestrictedIsolatedStorageNumUTCTimeMark(ref int state, 
        ref int control, 
        ref int resume, 
        ref CurrencySetWindowPosition layout, 
        ref List<IGH_Param> outputs, 
        ref bool sameCount, 
        ref int index, 
        ref int[] order, 
        ref object lockObject, 
        List<IGH_Param> parameters, 
        bool recompute, 
        CodeIDEBaseComponent component)
    {
        // order is read from the shared ref slot, so it must already have been filled for the
        // current output list before this runs.
        component.Params.SortOutput(order);
        control = 0;
    }


    /// <summary>
    /// Ignores every argument and jumps straight to step 380; the ref slots pass through unchanged.
    /// </summary>
    private static void getBufferCharUnknown(ref int state, 
        ref int control, 
        ref int resume, 
        Exception error, 
        ref List<IGH_Param> remaining, 
        ref List<IGH_Param> kept, 
        ref List<IGH_Param> added, 
        ref List<DependentOSDataThreadPriority>.Enumerator definitions, 
        ref SecurityElementJ closure, 
        ref IGH_Param param, 
        ref List<IGH_Param>.Enumerator paramEnumerator, 
        ref IGH_Param existing, 
        ref IGH_Param created, 
        ref object lockObject, 
        bool isOutput, 
        CodeIDEBaseComponent component, 
        List<DependentOSDataThreadPriority> definitionList)
    {
        state = 380;
    }


    /// <summary>
    /// Builds the iterator object, binds it to the component and returns it as the string sequence.
    /// No item is produced until a caller enumerates it.
    /// </summary>
    private static IEnumerable<string> IsCanonicalAsymmetricSignatureFormatter(ref int state, 
        ref int control, 
        ref int resume, 
        CodeIDEBaseComponent component)
    {
        // The iterator is constructed with -2 and gets its component through an object initializer
        // before it is handed out.
        var iterator = new TotalChunksRequestRefuse(-2)
        {
            TypesAlwaysEnvoyTerminatorSink = component
        };
        control = 0;
        return iterator;
    }


    /// <summary>
    /// Reads component state from a Grasshopper archive. It first calls
    /// FileSourceNameIIDIEnumSTOREDEPLOYMENTMETADATA on the component, then delegates to the base
    /// GH_Component.Read and returns that call's success flag.
    /// </summary>
    private static bool IsCopyConstructedopOnesComplement(ref int state, 
        ref int control, 
        ref int resume, 
        Exception error, 
        ref string key, 
        ref object value, 
        ref Guid id, 
        ref int count, 
        ref int index, 
        ref DefaultInterpolatedStringHandler idText, 
        ref string name, 
        ref string content, 
        ref DateTime modified, 
        ref bool isBinary, 
        ref DefaultInterpolatedStringHandler keyText, 
        ref DefaultInterpolatedStringHandler nameText, 
        ref DefaultInterpolatedStringHandler pathText, 
        ref DefaultInterpolatedStringHandler dateText, 
        ref byte[] bytes, 
        ref Exception failure, 
        ref DefaultInterpolatedStringHandler errorText, 
        ref string relativePath, 
        ref string fileName, 
        GH_IReader reader, 
        CodeIDEBaseComponent component)
    {
        // This call runs before the base read. TYPEDESCSingleOffset does the same read without it.
        component.FileSourceNameIIDIEnumSTOREDEPLOYMENTMETADATA();
        var result = component.ReadThroughBase(reader);
        control = 0;
        return result;
    }


    /// <summary>
    /// Chooses between two steps by checking whether the file already on disk is newer than the
    /// stored entry for it.
    /// </summary>
    private static void getCurrencyEnglishNameReadAttributes(ref int state, 
        ref int control, 
        ref int resume, 
        Exception error, 
        ref string folder, 
        ref List<FileContentInfo>.Enumerator files, 
        ref FileContentInfo file, 
        ref object lockObject, 
        ref string baseName, 
        ref string targetName, 
        ref string targetPath, 
        ref string text, 
        ref string existingPath, 
        CodeIDEBaseComponent component)
    {
        // A disk copy newer than file.LastModified gives 1 * 6 + 91 = 97; an older or equal copy
        // gives 91. File.GetLastWriteTimeUtc does not throw for a path that does not exist: it
        // returns a fixed earliest value, so that case lands on 91.
        int next = (File.GetLastWriteTimeUtc(existingPath) > file.LastModified?1:0) * 6 + 91;
        state = next;
    }


    /// <summary>
    /// Forwards the viewport preview arguments to the component's DrawViewportMeshes, then sets
    /// control to 0.
    /// </summary>
    private static void IsNumericScalarVTARRAY(ref int state,
        ref int control, 
        ref int resume, 
        CodeIDEBaseComponent component, 
        IGH_PreviewArgs args)
    {
        component.DrawViewportMeshes(args);
        control = 0;
    }


    /// <summary>
    /// Starts a loop over the files in the folder that holds the script file.
    /// FieldDefTokenImpersonation tests the loop bound that this step sets up.
    /// </summary>
    private static void ProgIdRedirectionRedirectedGuidPoprefpopipopref(ref int state, 
        ref int control, 
        ref int resume, 
        ref string[] files, 
        ref int index, 
        ref string path, 
        ref FileInfo info, 
        ref double age, 
        ref DefaultInterpolatedStringHandler message, 
        ref object lockObject, 
        CodeIDEBaseComponent component)
    {
        // Directory.GetFiles lists only the top level of that folder, not subfolders, and the
        // order of the returned names is not guaranteed.
        string[] found = Directory.GetFiles(Path.GetDirectoryName(component.GetScriptFilePath()));
        files = found;
        int start = 0;
        // Resets the shared index to 0 so the bound test at step 118 starts from the first file.
        index = start;
        state = 118;
    }


    /// <summary>
    /// Begins walking the component list returned by getMessageBoth, then continues at step 274.
    /// </summary>
    private static void EqualToConvertFromUtf(ref int state, 
        ref int control, 
        ref int resume, 
        Exception error, 
        ref object lockObject, 
        ref string path, 
        ref string json, 
        ref string value, 
        ref JsonDocumentOptions options, 
        ref JsonDocument document, 
        ref JsonElement root, 
        ref JsonElement property, 
        ref Exception failure, 
        ref List<CodeIDEBaseComponent>.Enumerator components, 
        CodeIDEBaseComponent component)
    {
        var enumerator = component.getMessageBoth().GetEnumerator();
        // List<T>.Enumerator is a struct, so it is kept in the caller's ref slot; later steps then
        // advance and dispose this same instance rather than a copy.
        components = enumerator;
        state = 274;
    }


    /// <summary>
    /// Works out where a stored file is written back. The name is replaced by the component
    /// identifier, the extension is kept, and the result goes under folder plus the file's relative
    /// path.
    /// </summary>
    private static void RegisterChannelIgnoreWidth(ref int state, 
        ref int control, 
        ref int resume, 
        Exception error, 
        ref string folder, 
        ref List<FileContentInfo>.Enumerator files, 
        ref FileContentInfo file, 
        ref object lockObject, 
        ref string baseName, 
        ref string targetName, 
        ref string targetPath, 
        ref string text, 
        ref string existingPath, 
        CodeIDEBaseComponent component)
    {
        var nameWithoutExtension = Path.GetFileNameWithoutExtension(file.FileName);
        baseName = nameWithoutExtension;
        // For example, with identifier X and file name main.cs, targetName becomes X.cs; only the
        // extension comes from the stored name.
        var newName = component.GetComponentIdentifier + Path.GetExtension(file.FileName);
        targetName = newName;
        var newPath = Path.Combine(folder, file.RelativePath, targetName);
        targetPath = newPath;
        // An existing target folder gives 1 * 1 + 78 = 79; a folder that does not exist yet gives
        // 78.
        int folderExists = Directory.Exists(Path.GetDirectoryName(targetPath))?1:0;
        int next = folderExists * 1 + 78;
        state = next;
    }


    /// <summary>
    /// Passes the path in the shared slot to LockSize.getUseSaltSemaphoreFullException and then
    /// sets control to 0. The closure slot is not used here.
    /// </summary>
    private static void StrongNamePublicKeyBlobsetStripAfterObfuscation(ref int state, 
        ref int control, 
        ref int resume, 
        ref string path, 
        ref CopyInstalledUICulture.IDeserializationCallbackBltS closure, 
        CodeIDEBaseComponent component)
    {
        LockSize.getUseSaltSemaphoreFullException(path);
        control = 0;
    }


    /// <summary>
    /// Branches on whether the mesh box is valid: valid gives 1 * 1 + 122 = 123, invalid gives 122.
    /// </summary>
    private static BoundingBox HashCollisionThresholdServerWellKnownEntry(ref int state, 
        ref int control, 
        ref int resume, 
        ref BoundingBox box, 
        ref BoundingBox meshBox, 
        CodeIDEBaseComponent component)
    {
        var next = (meshBox.IsValid?1:0) * 1 + 122;
        state = next;
        // The returned box is a default-constructed value. Neither the box nor the meshBox slot is
        // written by this step.
        return new BoundingBox();
    }


    /// <summary>
    /// Branches on the component's RuntimeGuid.
    /// </summary>
    private static void getSizeDeliverServerContextToClientContext(ref int state, 
        ref int control, 
        ref int resume, 
        CodeIDEBaseComponent component, 
        GH_Document document)
    {
        // Guid.Empty gives 0 * 1 + 5 = 5; any other id gives 6.
        int hasGuid=(component.RuntimeGuid == Guid.Empty)?0:1;
        int next = hasGuid * 1 + 5;
        state = next;
    }


    /// <summary>
    /// Always returns false and sets control to 0.
    /// </summary>
    private static bool IdentityReferenceEnumeratorgetSupportUrl(ref int state, 
        ref int control, 
        ref int resume)
    {
        var result = false;
        control = 0;
        return result;
    }


    /// <summary>
    /// Makes sure the script files exist before looking at the watcher field, so both branches
    /// start with the files in place.
    /// </summary>
    private static Process getDefaultBinderFormatStubInfo(ref int state, 
        ref int control, 
        ref int resume, 
        ref string path, 
        ref object lockObject, 
        ref string folder, 
        ref string arguments, 
        ref DefaultInterpolatedStringHandler command, 
        CodeIDEBaseComponent component, 
        string editor)
    {
        component.EnsureScriptFiles();
        // A null field gives 312; an existing one gives 313. This is the same field that
        // getEventHandleEnumFields turns off, disposes and clears.
        int hasWatcher=(component.POLICYNOTIFICATIONExpired == null)?0:1;
        int next = hasWatcher * 1 + 312;
        state = next;
        // Returns a null Process; this step does not start anything.
        return default;
    }


    /// <summary>
    /// Only sets control to 0; every ref slot, including any enumerator or file data, is left as it
    /// is.
    /// </summary>
    private static void GetManifestResourceNamesResourceExposureLevel(ref int state, 
        ref int control,
        ref int resume, 
        Exception error, 
        ref string folder, 
        ref object lockObject, 
        ref string[] files, 
        ref int index, 
        ref ConfigurationFilegetUserDomainName.ProcessorArchitectureChars closure, 
        ref string[] parts, 
        ref int partIndex, 
        ref string path, 
        ref string name, 
        ref string relativePath, 
        ref string extension, 
        ref string text, 
        ref byte[] bytes, 
        ref Exception failure, 
        CodeIDEBaseComponent component)
    {
        control = 0;
    }


    /// <summary>
    /// Does not write state. It sets control to 4 and stores 210 in resume, leaving the choice of
    /// the following step to the caller.
    /// </summary>
    private static bool SequentialLayoutKerbTicketLogon(ref int state, 
        ref int control, 
        ref int resume, 
        Exception error, 
        ref int attempt, 
        ref IEnumerator<string> files, 
        ref FileStream stream, 
        ref bool ready, 
        CodeIDEBaseComponent component)
    {
        control = 4;
        resume = 210;
        return default;
    }


    /// <summary>
    /// Same start of a walk over the getMessageBoth list as EqualToConvertFromUtf, but it continues
    /// at step 234 with its own components slot.
    /// </summary>
    private static void AvailableFreeSpaceNotNullableValueTypeConstraint(ref int state, 
        ref int control, 
        ref int resume, 
        Exception error, 
        ref List<CodeIDEBaseComponent>.Enumerator components, 
        ref CodeIDEBaseComponent other, 
        CodeIDEBaseComponent component)
    {
        var enumerator = component.getMessageBoth().GetEnumerator();
        components = enumerator;
        state = 234;
    }


    /// <summary>
    /// Returns the component's DefaultAgentInstructions as the result and sets control to 0.
    /// </summary>
    private static string SynchronizedGetBinaryForm(ref int state,
        ref int control, 
        ref int resume, 
        Exception error, 
        ref string path, 
        ref string text, 
        ref Exception failure, 
        ref object lockObject, 
        CodeIDEBaseComponent component)
    {
        var instructions = component.DefaultAgentInstructions;
        control = 0;
        return instructions;
    }


    /// <summary>
    /// Calls EndAllProcess on the component and then moves to step 303. The document and context
    /// arguments are not read.
    /// </summary>
    private static void LocalDataStoreMgrIsRemotelyActivatedClientType(ref int state, 
        ref int control, 
        ref int resume, 
        Exception error,
        GH_DocumentContext context, 
        CodeIDEBaseComponent component, 
        GH_Document document)
    {
        component.EndAllProcess();
        state = 303;
    }


    /// <summary>
    /// Sets control to 0 without drawing anything and without reading args.
    /// </summary>
    private static void GetSourceStartEndTasksSetActivityIds(ref int state,
        ref int control, 
        ref int resume, 
        CodeIDEBaseComponent component, 
        IGH_PreviewArgs args)
    {
        control = 0;
    }


    /// <summary>
    /// Stores the path from getCodeBaseGCCollectionMode in the shared slot and moves to step 160.
    /// The returned null string is not the result of this step.
    /// </summary>
    private static string bucketVolumeMute(ref int state,
        ref int control, 
        ref int resume, 
        Exception error, 
        ref string path, 
        ref string text, 
        ref Exception failure, 
        ref object lockObject, 
        CodeIDEBaseComponent component)
    {
        var found = component.getCodeBaseGCCollectionMode();
        path = found;
        state = 160;
        return default;
    }


    /// <summary>
    /// Disposes the component enumerator that EqualToConvertFromUtf started, then sets control to 3
    /// instead of choosing a next step.
    /// </summary>
    private static void SetDeploymentMetadatafromInclusive(ref int state, 
        ref int control, 
        ref int resume, 
        Exception error, 
        ref object lockObject, 
        ref string path, 
        ref string json, 
        ref string value, 
        ref JsonDocumentOptions options, 
        ref JsonDocument document, 
        ref JsonElement root, 
        ref JsonElement property, 
        ref Exception failure, 
        ref List<CodeIDEBaseComponent>.Enumerator components, 
        CodeIDEBaseComponent component)
    {
        components.Dispose();
        control = 3;
    }


    /// <summary>
    /// Ignores its arguments and moves to step 237.
    /// </summary>
    private static void ExecuteCodeWithGuaranteedCleanupG(ref int state,
        ref int control,
        ref int resume, 
        Exception error, 
        ref List<CodeIDEBaseComponent>.Enumerator components, 
        ref CodeIDEBaseComponent other, 
        CodeIDEBaseComponent component)
    {
        state = 237;
    }


    /// <summary>
    /// Advances the menu-entry enumerator held in the shared slot.
    /// </summary>
    private static void RectangularOffsetWillNotCorruptState(ref int state, 
        ref int control, 
        ref int resume, 
        Exception error, 
        ref int count,
        ref DefaultInterpolatedStringHandler label, 
        ref object lockObject,
        ref string text, 
        ref StoreOperationUninstallDeploymentReflectionOnlyGetType script, 
        ref ToolStripMenuItem item, 
        ref List<DateBuffergetInvariantInfo>.Enumerator entries,
        ref DateBuffergetInvariantInfo entry, 
        ref GetLengthIAsyncCausalityTracerStatics closure, 
        ref bool isCurrent,
        CodeIDEBaseComponent component, 
        ToolStripDropDown menu)
    {
        // The stride is negative: another entry gives 1 * -2 + 69 = 67, and the end of the list
        // gives 69.
        int next=(entries.MoveNext()?1:0) * -2 + 69;
        state = next;
    }


    /// <summary>
    /// Appends the component to the caller's list and returns that same list, so the list must not
    /// be null.
    /// </summary>
    private static List<CodeIDEBaseComponent> KeysContextID(ref int state, ref int control, ref int resume, ref GH_Document document, ref List<CodeIDEBaseComponent> components, CodeIDEBaseComponent component)
    {
        components.Add(component);
        var result = components;
        control = 0;
        return result;
    }


    /// <summary>
    /// Updates an existing parameter from its definition, held in closure.SetByIndexSpinLock.
    /// </summary>
    private static void LdindIWeakTrackResurrection(ref int state, ref int control, ref int resume, Exception error, ref List<IGH_Param> remaining, ref List<IGH_Param> kept, ref List<IGH_Param> added, ref List<DependentOSDataThreadPriority>.Enumerator definitions, ref SecurityElementJ closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<DependentOSDataThreadPriority> definitionList)
    {
        // Taking the parameter out of remaining first keeps the same parameter from being matched
        // again later.
        remaining.Remove(param);
        param.Name = closure.SetByIndexSpinLock.Name;
        // The definition's Name is used for both Name and NickName.
        param.NickName = closure.SetByIndexSpinLock.Name;
        // A null description becomes an empty string, so the parameter never gets a null
        // description.
        param.Description = closure.SetByIndexSpinLock.Description ?? string.Empty;
        param.Access = closure.SetByIndexSpinLock.Access;
        // Output parameters go to 1 * 1 + 361 = 362, input parameters to 361.
        int next = (isOutput?1:0) * 1 + 361;
        state = next;
    }


    /// <summary>
    /// Prepares the output-layout comparison: it takes the current output list, records whether its
    /// count equals the layout's DivRemGetView count, and resets index to 0 before step 388.
    /// </summary>
    private static void IsGenericMethodDefinitiongetAssemblyIdentity(ref int state,
        ref int control,
        ref int resume, ref CodeIDEBaseComponent.CurrencySetWindowPosition layout, ref List<global::Grasshopper.Kernel.IGH_Param> outputs, ref bool sameCount, ref int index, ref int[] order, ref object lockObject, global::System.Collections.Generic.List<global::Grasshopper.Kernel.IGH_Param> parameters, bool recompute, global::GhostWriter.CodeIDEBaseComponent component)
    {
        var current = component.Params.Output;
        outputs = current;
        var countsMatch = outputs.Count == layout.DivRemGetView.Count;
        sameCount = countsMatch;
        var start = 0;
        index = start;
        state = 388;
    }


    private static bool CMSASSEMBLYDEPLOYMENTFLAGINSTALLExecution(ref int state, ref int control, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
    {
        // Keeps only the watcher paths that exist on disk. The File.Exists delegate is created on
        // first use and cached in a static field through ??=, so later calls reuse it.
        var existing = component.GetScriptWatcherFiles().Where(CodeIDEBaseComponent.ImportantGacMembershipCondition.GetSymWriterGetInteropTypeFromXmlType ??= new Func<string, bool>(File.Exists)).GetEnumerator();
        files = existing;
        // The enumerator is positioned before its first item; MoveNext must be called before
        // Current is read, as ReadUIntFormatterTypeStyle does.
        state = 204;
        return default;
    }


    /// <summary>
    /// Parses the script's parameter definitions and stores them on the component. It splits them
    /// into two lists, each using its own cached filter, and applies the input list before the
    /// output list.
    /// </summary>
    private static void getIsMemberRefSystemAuditObject(ref int state, ref int control, ref int resume, ref List<DependentOSDataThreadPriority> inputs, ref List<DependentOSDataThreadPriority> outputs, CodeIDEBaseComponent component)
    {
        component.GregorianCalendarHelperEventData = component.ParseScriptParams();
        // ToList copies the matches into a new list, so later changes to the component's stored
        // definitions do not change these lists.
        var inputDefinitions = component.GregorianCalendarHelperEventData.Where(CodeIDEBaseComponent.getDaysgetProviderType.getViewgetFrameworkDisplayName ??= CodeIDEBaseComponent.getDaysgetProviderType.GetManifestResourceInfoICustomPropertyProviderImpl.CodeAccessSecurityEnginePrelink).ToList();
        inputs = inputDefinitions;
        var outputDefinitions = component.GregorianCalendarHelperEventData.Where(CodeIDEBaseComponent.getDaysgetProviderType.ByteEqualityComparerSafeHeapHandle ??= CodeIDEBaseComponent.getDaysgetProviderType.GetManifestResourceInfoICustomPropertyProviderImpl.ContractArgumentValidatorAttributeDirectoryInfo).ToList();
        outputs = outputDefinitions;
        // The bool passed here is the isOutput flag seen in LdindIWeakTrackResurrection: false for
        // the input list, true for the output list.
        component.AppendAllTextgetAppDomainManagerType(inputs, false);
        component.AppendAllTextgetAppDomainManagerType(outputs, true);
        control = 0;
    }


    /// <summary>
    /// Reads straight through the base GH_Component.Read and returns its success flag, without the
    /// extra call that IsCopyConstructedopOnesComplement makes first.
    /// </summary>
    private static bool TYPEDESCSingleOffset(ref int state, ref int control, ref int resume, Exception error, ref string key, ref object value, ref Guid id, ref int count, ref int index, ref DefaultInterpolatedStringHandler idText, ref string name, ref string content, ref DateTime modified, ref bool isBinary, ref DefaultInterpolatedStringHandler keyText, ref DefaultInterpolatedStringHandler nameText, ref DefaultInterpolatedStringHandler pathText, ref DefaultInterpolatedStringHandler dateText, ref byte[] bytes, ref Exception failure, ref DefaultInterpolatedStringHandler errorText, ref string relativePath, ref string fileName, GH_IReader reader, CodeIDEBaseComponent component)
    {
        var result = component.ReadThroughBase(reader);
        control = 0;
        return result;
    }
    /// <summary>
    /// A static method cannot call base.Read, so this instance wrapper gives the static steps a way
    /// to reach the base implementation.
    /// </summary>
    private bool ReadThroughBase(GH_IReader reader) => base.Read(reader);


    /// <summary>
    /// Branches on whether the stored file is binary or text.
    /// </summary>
    private static void destinationsetPercentNegativePattern(ref int state, ref int control, ref int resume, Exception error, ref string folder, ref List<FileContentInfo>.Enumerator files, ref FileContentInfo file, ref object lockObject, ref string baseName, ref string targetName, ref string targetPath, ref string text, ref string existingPath, CodeIDEBaseComponent component)
    {
        int isText=file.IsBinary?0:1;
        // Text gives 1 * 12 + 85 = 97, and binary gives 85.
        int next = isText * 12 + 85;
        state = next;
    }


    /// <summary>
    /// Always returns an empty string and sets control to 0; text, lines and line are not read.
    /// </summary>
    private static string ConditionAssumeNegative(ref int state, ref int control, ref int resume, ref string[] lines, ref int index, ref string line, string text)
    {
        var result = string.Empty;
        control = 0;
        return result;
    }


    /// <summary>
    /// Calls IsolatedStorageSecurityOptionsY on the component and then sets control to 0.
    /// </summary>
    private static void RegisterWaitForSingleObjectDBNull(ref int state, ref int control, ref int resume, CodeIDEBaseComponent component)
    {
        component.IsolatedStorageSecurityOptionsY();
        control = 0;
    }


    private static void getDefaultBinderGetEnumeratorDelegate(ref int state, ref int control, ref int resume, Exception error, ref List<IGH_Param> remaining, ref List<IGH_Param> kept, ref List<IGH_Param> added, ref List<DependentOSDataThreadPriority>.Enumerator definitions, ref SecurityElementJ closure, ref IGH_Param param, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object lockObject, bool isOutput, CodeIDEBaseComponent component, List<DependentOSDataThreadPriority> definitionList)
    {
        // Releases the parameter enumerator before leaving with control 3, in the same way
        // SetDeploymentMetadatafromInclusive releases the component enumerator.
        paramEnumerator.Dispose();
        control = 3;
    }


    /// <summary>
    /// Writes nothing through writer and ignores every slot; it only moves to step 36 and returns
    /// false.
    /// </summary>
    private static bool FullDateTimePatternSid(
        ref int state,
        ref int control,
        ref int resume,
        Exception error,
        ref object lockObject,
        ref Guid id,
        ref string[] files,
        ref string path,
        ref int index,
        ref FileContentInfo file,
        ref DefaultInterpolatedStringHandler idText,
        ref DefaultInterpolatedStringHandler nameText,
        ref DefaultInterpolatedStringHandler pathText,
        ref DefaultInterpolatedStringHandler dateText,
        ref DefaultInterpolatedStringHandler kindText,
        ref DefaultInterpolatedStringHandler contentText,
        ref DefaultInterpolatedStringHandler sizeText,
        ref DefaultInterpolatedStringHandler countText,
        ref DefaultInterpolatedStringHandler keyText,
        ref DefaultInterpolatedStringHandler statusText,
        ref Exception failure,
        ref int count,
        ref ConfigurationFilegetUserDomainName.ProcessorArchitectureChars closure,
        ref string[] parts,
        ref int partIndex,
        ref string name,
        ref string relativePath,
        ref string extension,
        ref string text,
        ref DefaultInterpolatedStringHandler folderText,
        ref string folder,
        ref DefaultInterpolatedStringHandler fileKeyText,
        ref DefaultInterpolatedStringHandler fileNameText,
        ref DefaultInterpolatedStringHandler filePathText,
        ref DefaultInterpolatedStringHandler fileDateText,
        ref DefaultInterpolatedStringHandler fileKindText,
        ref byte[] bytes,
        ref DefaultInterpolatedStringHandler dataKeyText,
        ref DefaultInterpolatedStringHandler dataText,
        ref DefaultInterpolatedStringHandler dataSizeText,
        ref DefaultInterpolatedStringHandler errorText,
        ref Exception innerFailure,
        GH_IWriter writer,
        CodeIDEBaseComponent component)
    {
        state = 36;
        return default;
    }


    /// <summary>
    /// Compares the component's stored text with the new text.
    /// </summary>
    private static bool RSAPKCSSignatureDeformatterCommit(ref int state, ref int control, ref int resume, ref string text, CodeIDEBaseComponent component)
    {
        // An ordinal comparison is case-sensitive and culture-independent, and two null strings
        // count as equal. Equal text gives 199, changed text gives 200.
        int changed=String.Equals(component.EuropeanNumberSeparatorGetTagForElement, text, StringComparison.Ordinal)?0:1;
        int next = changed * 1 + 199;
        state = next;
        return default;
    }


    /// <summary>
    /// Copies the dialog's chosen file name into the shared slot, then sets control to 5 and stores
    /// 331 in resume.
    /// </summary>
    private static string OnlyOnCanceledSetOffset(ref int state, ref int control, ref int resume, Exception error, ref OpenFileDialog dialog, ref string fileName, string title, string filter)
    {
        string selected = ((FileDialog)dialog).FileName;
        fileName = selected;
        control = 5;
        resume = 331;
        return default;
    }


    private static bool pValuegetKeysOrderedInEachPartition(ref int state, ref int control, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
    {
        // Blocks the calling thread for 150 milliseconds before handing back control 4 with resume
        // 217.
        System.Threading.Thread.Sleep(150);
        control = 4;
        resume = 217;
        return default;
    }


    /// <summary>
    /// Shuts down the watcher held in POLICYNOTIFICATIONExpired.
    /// </summary>
    private static void getEventHandleEnumFields(ref int state, ref int control, ref int resume, CodeIDEBaseComponent component)
    {
        // Turning off event raising before Dispose stops new events from being raised while the
        // object is being disposed.
        component.POLICYNOTIFICATIONExpired.EnableRaisingEvents = false;
        component.POLICYNOTIFICATIONExpired.Dispose();
        // Clearing the field makes the null test in getDefaultBinderFormatStubInfo take its null
        // branch afterward.
        component.POLICYNOTIFICATIONExpired = null;
        // A null TrySetExceptiongetDomainIdentity gives 1 * 1 + 296 = 297; otherwise the next step
        // is 296.
        int isMissing=component.TrySetExceptiongetDomainIdentity != null?0:1;
        int next = isMissing * 1 + 296;
        state = next;
    }


    /// <summary>
    /// Loop bound test for the folder listing built by
    /// ProgIdRedirectionRedirectedGuidPoprefpopipopref.
    /// </summary>
    private static void FieldDefTokenImpersonation(ref int state, ref int control, ref int resume, ref string[] files, ref int index, ref string path, ref FileInfo info, ref double age, ref DefaultInterpolatedStringHandler message, ref object lockObject, CodeIDEBaseComponent component)
    {
        // While index is in range the result is 1 * -5 + 119 = 114; at the end it is 119. An empty
        // folder goes straight to 119.
        var next=(index < files.Length?1:0) * -5 + 119;
        state = next;
    }


    /// <summary>
    /// Sets control to 0; none of the failure slots are read or written.
    /// </summary>
    private static void AbsFUNCDESC(ref int state, ref int control, ref int resume, Exception error, ref Guid id, ref string name, ref LimitExceededEventLogClassic closure, ref object lockObject, ref Exception failure, ref Exception innerFailure, ref Exception lastFailure, CodeIDEBaseComponent component)
    {
        control = 0;
    }
    /// <summary>
    /// Moves to step 150 without using any of its arguments.
    /// </summary>
    private static void CompilationRelaxationsRegistryRights(ref int state, ref int control, ref int resume, Exception error, ref Guid id, ref string name, ref LimitExceededEventLogClassic closure, ref object lockObject, ref Exception failure, ref Exception innerFailure, ref Exception lastFailure, CodeIDEBaseComponent component)
    {
        state = 150;
    }


    /// <summary>
    /// Sets control to 3 and returns false; the stream and file enumerator slots are left
    /// unchanged.
    /// </summary>
    private static bool CultureInfoAddDays(ref int state, ref int control, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
    {
        control = 3;
        return default;
    }


    /// <summary>
    /// Handles a rename event by creating a fresh closure object bound to the component.
    /// </summary>
    private static void EvidenceUpgradeLockHolderVolumeSeparatorChar(ref int state, ref int control, ref int resume, ref ThreadPoolBoundHandleKeyExchangeAlgorithm closure, CodeIDEBaseComponent component, RenamedEventArgs args)
    {
        var created = new ThreadPoolBoundHandleKeyExchangeAlgorithm();
        closure = created;
        closure.RawSecurityDescriptorIAssemblyReferenceEntry = component;
        // RenamedEventArgs.FullPath is the path after the rename. A watched path gives 1 * 2 + 415
        // = 417, and any other path gives 415.
        int next = (component.IsScriptWatcherFile(args.FullPath)?1:0) * 2 + 415;
        state = next;
    }


    /// <summary>
    /// Checks whether a stored file has binary content.
    /// </summary>
    private static void
            FAggregatablePermissionType(
            ref int state,
            ref int control,
            ref int resume,
            Exception error,
            ref string folder,
            ref List<FileContentInfo>.Enumerator files,
            ref FileContentInfo file,
            ref object lockObject,
            ref string baseName,
            ref string targetName,
            ref string targetPath,
            ref string text,
            ref string existingPath,
            CodeIDEBaseComponent component)
    {
        int hasNoContent=file.BinaryContent!=null?0:1;
        // Null content gives 1 * 11 + 86 = 97, the same step the text branch of
        // destinationsetPercentNegativePattern reaches; present content gives 86.
        int next = hasNoContent * 11 + 86;
        state = next;
    }


    private static void
            EnumInstallerDeploymentPropertiesCommonVideos(
            ref int state,
            ref int control,
            ref int resume,
            Exception error,
            ref object lockObject,
            ref string path,
            ref string json,
            ref string value,
            ref JsonDocumentOptions options,
            ref JsonDocument document,
            ref JsonElement root,
            ref JsonElement property,
            ref Exception failure,
            ref List<CodeIDEBaseComponent>.Enumerator components,
            CodeIDEBaseComponent component)
    {
        // Sets control to 0 and leaves the JSON and enumerator slots as they are.
        control = 0;
    }


    private static void GetMaxByteCountMarkSequencePoint(
            ref int state,
            ref int control,
            ref int resume,
            CodeIDEBaseComponent component)
    {
        // Replaces the component's attributes object with a new GHVScodeCSComponentAttribute bound
        // to this component.
        component.m_attributes = new GHVScodeCSComponentAttribute(component);
        control = 0;
    }


    /// <summary>
    /// Checks whether the dialog exists before its file name is read.
    /// </summary>
    private static string getCertificategetIsMulticast(ref int state, ref int control, ref int resume, Exception error, ref OpenFileDialog dialog, ref string fileName, string title, string filter)
    {
        // The cast is to the slot's own type and changes nothing. A null dialog gives 330; an
        // existing one gives 329.
        int isMissing=(OpenFileDialog)dialog != null?0:1;
        int next = isMissing * 1 + 329;
        state = next;
        return default;
    }


    private static bool ReadUIntFormatterTypeStyle(ref int state, ref int control, ref int resume, Exception error, ref int attempt, ref IEnumerator<string> files, ref FileStream stream, ref bool ready, CodeIDEBaseComponent component)
    {
        // Opens the current watched file for reading with FileShare.ReadWrite, so other handles
        // may keep reading and writing it. files.Current must be valid, meaning a MoveNext call
        // has already returned true.
        var opened = File.Open(files.Current, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        // The open stream is kept in the shared slot; later steps own it and must dispose it.
        stream = opened;
        state = 206;
        return default;
    }


    /// <summary>
    /// Ignores its arguments and moves to step 276.
    /// </summary>
    private static void LowestMultiDomain(ref int state, ref int control, ref int resume, Exception error, ref object lockObject, ref string path, ref string json, ref string value, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement property, ref Exception failure, ref List<CodeIDEBaseComponent>.Enumerator components, CodeIDEBaseComponent component)
    {
        state = 276;
    }


    /// <summary>
    /// Works out the folder part of path and checks whether that folder exists.
    /// </summary>
    private static void UnstartedAllowLeadingWhite(ref int state, ref int control, ref int resume, ref string path, ref string name, ref string folder, CodeIDEBaseComponent component, string text)
    {
        var directory = Path.GetDirectoryName(path);
        folder = directory;
        // An existing folder gives 1 * 1 + 171 = 172; otherwise the next step is 171.
        int next = (Directory.Exists(folder)?1:0) * 1 + 171;
        state = next;
    }
}

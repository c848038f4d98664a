/*
 * Declares the shared state of an abstract Grasshopper component that holds script text, file
 * locations, flags and status strings, plus its two constructors. The parameterized constructor
 * looks up a folder and then a script file, and only when both lookups succeed does it read the
 * file into ScriptContent; otherwise ScriptContent keeps its empty default. Most members are
 * instance auto-properties with defaults. The static fields are shared by every instance of every
 * derived component, so a value written by one component is seen by all of them.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using GhostWriter.src;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Property and field initializers run before this body, so ScriptContent already holds ""
        /// when the lookups start.
        /// </summary>
        protected CodeIDEBaseComponent(string name, string nickname, string description, string category, string subCategory) : base(name, nickname, description, category, subCategory)
        {
            // The && short-circuits, so TryLoadFile runs only after TryLoadDirectory returns true.
            // The out variables folderPath and scriptFilePath are locals that shadow the static
            // fields of the same names, so those static fields are not assigned here.
            if (TryLoadDirectory(out string folderPath)

            && TryLoadFile(out string scriptFilePath))

            {
                // This line is reached only when both lookups succeed; if either fails,
                // ScriptContent stays "".
                ScriptContent = ReloadScriptFile(scriptFilePath);
            }
        }

        /// <summary>
        /// Passes fixed name, nickname, description, category and subcategory texts to GH_Component
        /// and does no file lookup, so ScriptContent stays "" for components built this way.
        /// </summary>
        public CodeIDEBaseComponent() : base("Ghost Writer", "GH-Writer", "Powered by R# in 2024", "Ghost Writer by Jane Doe, @janedoe, and John Roe, @johnroe", "GW-RH")
        {
        }

        public string ScriptCode { get; set; } = "";
        public string ScriptName { get; set; } = "";
        public string memberName { get; set; } = "";
        public string path { get; set; }
        public string JsonArgNode { get; set; } = "";
        public string LoadedFileContent { get; set; }
        private EventHandler _debugLoggerChangedHandler;
        /// <summary>
        /// Static, so every component instance shares this single Process reference.
        /// </summary>
        public static Process _appInstance;
        public string TargetLanguage { get; set; } = "csharp";
        public string lastError { get; set; }
        /// <summary>
        /// Per-instance lock object; readonly keeps the monitor identity fixed for the lifetime of
        /// the component.
        /// </summary>
        private readonly object _processLock = new object();
        public string previewString { get; set; }
        public string previousMessage { get; set; }
        public int previousParamCount { get; set; } = 0;
        public bool MakeOnlinePathOptionOpenscript { get; set; } = false;
        public string Message { get; set; }
        public bool MessageForceUpdate { get; set; } = false;
        public string AnyMessagetoSend { get; set; } = "";
        public string FileContent { get; set; }
        public string SwitchTypeString { get; set; }
        public bool lastExecutionSuccess { get; set; }
        public bool AsyncLocalValueChangedArgsmaxDegreeOfParallelism { get; set; }
        public double AppEvidenceHashCode { get; set; }
        public bool AsyncLocalValueChangedArgssetMaxDegreeOfParallelism { get; set; }
        public string AnyMessagetoSendProtected { get; set; }

        public ConcurrentCertificateFilenameDescrUOI getCodeBaseGuidArrayTypeInfo { get; set; }
        public string ArgumentPrefixTyEvent { get; set; } = "";

        public string ActiveActionScript { get; set; } = "";
        public string ActivePromptScript { get; set; } = "";
        /// <summary>
        /// Static, so the flag is shared by all instances rather than tracked per component.
        /// </summary>
        public static bool RunButtonRunning = false;
        public bool lastPromptExecutionSuccess = false;
        public string lastPromptSuccessMessage = "";
        public string LastCheckpointFilePath { get; set; } = "";
        public string ScriptFilePath { get; set; } = "";
        public string errorMessage = "";
        public string logs;
        public string DefaultAgentInstructions { get; set; } = "A string, usually a name";
        public bool SelectPropertyValue { get; set; } = false;
        public bool saveIfClosed { get; set; } = false;
        public bool previousRemoteState { get; set; }
        public bool UpdateTrigger { get; set; } = false;
        public bool filepath2Check { get; set; } = true;
        public bool ModuleShortcut { get; set; } = false;
        public bool filepath1Check { get; set; } = true;
        public bool ExpectedMSRC { get; set; } = true;
        public bool timelinePausedLooping { get; set; } = false;
        public bool messageIsCanceled { get; set; } = false;
        public bool Animate { get; set; } = false;
        private static Bitmap bmp;
        private bool _modifiedParentThreadId = false;
        public bool reinitializeGetMilliseconds { get; set; } = false;
        public string GhInput { get; set; } = "";
        public bool filterIgnore { get; set; } = false;
        public bool DialogCode3 { get; set; } = false;
        public bool IgnoreMessage { get; set; } = false;

        public string Script { get; set; } = "";

        public static string FilePath { get; set; }

        public int lastExecutionTime { get; set; }
        /// <summary>
        /// Each instance gets a fresh GUID string at construction, in the 36-character hyphenated
        /// form, so two components never start with the same SessionId.
        /// </summary>
        public string SessionId { get; set; } = Guid.NewGuid().ToString();
        /// <summary>
        /// Volatile makes a write from one thread visible to reads on other threads without
        /// caching; the flag starts as true.
        /// </summary>
        private volatile bool evaluateractive21 = true;
        private static EventHandler<string> _debugLoggerChanged;
        private string snippetFolderPath;

        public string snippetName { get; set; } = "";
        public string RunScript { get; set; } = "";
        public string outputScriptName { get; set; } = "output.py";
        private IGH_Param parentreference;
        public string outputScript { get; set; } = "";

        /// <summary>
        /// Default is an absolute Windows path held per instance, and it can be overwritten through
        /// the setter.
        /// </summary>
        public string lastExecutionFilePath { get; set; } = @"C:\ProgramData\Ghost Writer\last_execution_results.json";
        public string StatusMessage { get; set; } = "";
        public static string Script1;
        public static string scriptPath;
        public static string folderPath;
        public static string scriptFilePath;
        public static bool CodeChanged = false;
        public string use_mock_mode = "";
        public string NAIO { get; set; } = "";
        /// <summary>
        /// A MessageForm is created for every component instance as part of field initialization,
        /// before either constructor body runs.
        /// </summary>
        public MessageForm message1 = new MessageForm();
        public IGH_DataAccess dataAccess;
        public string File { get; set; } = "";
        public string File2 { get; set; } = "";
        public string Url { get; set; } = "";

        public string snippet { get; set; } = "";
        public string StatusFilePath;
        public string PreviousPathPy;
        public string LibraryName { get; set; } = "ancient_script2";
        /// <summary>
        /// Static, like scriptExecuted1 and CodeChanged, so a change made by one component is seen
        /// by all of them.
        /// </summary>
        public static bool scriptExecuted = false;
        public static bool previousInputChanged;
        public bool StatusMessage_Changed = false;
        public string ScriptFilePathMem { get; set; } = "";
        public string Code { get; set; } = "";
        public bool CodeChanged1 { get; set; }
        public static bool scriptExecuted1 = false;
        public int counter { get; set; } = 0;
        /// <summary>
        /// Defaults to the text "None" rather than null, so string operations on it do not meet a
        /// null value; use_prompt1 follows the same pattern.
        /// </summary>
        public string LibraryPath { get; set; } = "None";
        public static string folderPath2;
        private bool contains = false;
        public static bool setting1;
        private bool inputConnected;
        /// <summary>
        /// Static integer shared across all instances, starting at 0.
        /// </summary>
        public static int scriptChange = 0;
        public int counter1 { get; set; }
        public string Text1 { get; set; } = "Powered by [rhinocodepy] (Python 3.9.12 / RhinoCommon / Grasshopper / scriptcontext / GH Python)";
        public string use_prompt1 { get; set; } = "None";
        private string DocumentURI;
        private DateTime LastWriteTimeofFile;
        /// <summary>
        /// Assigned from ReloadScriptFile only by the parameterized constructor when both lookups
        /// succeed; otherwise it keeps "".
        /// </summary>
        public string ScriptContent { get; set; } = "";
        public string methodName = "";
        public string className = "";
        public string snippetPath = "";
        public string PermitOnlySetInstanceDIVRule = "";
        public IGH_Param inputParam3;
    }
}

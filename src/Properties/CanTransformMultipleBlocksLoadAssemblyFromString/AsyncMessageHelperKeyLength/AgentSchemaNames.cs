/*
 * Holds the folder, file names, relative paths and lookup keys for the agent schema and script
 * files, plus a byte-by-byte equality check for two arrays.
 */
using System.Text.Json;

namespace GhostWriter.Properties.CanTransformMultipleBlocksLoadAssemblyFromString.AsyncMessageHelperKeyLength
{
    internal static class AgentSchemaNames
    {

        public static string SchemasFolder = "schemas";

        public static string ScreenshotRequestSchemaFile = "ghvscode-agent-screenshot-request.schema.json";

        public static string OutputPreviewSchemaFile = "ghvscode-output-preview.schema.json";

        public static string AgentScriptFile = "ghvscode-agent.ps1";

        /// <summary>
        /// Written out in full rather than built from SchemasFolder and the file name, so editing
        /// either of those leaves this path unchanged.
        /// </summary>
        public static string ScreenshotRequestSchemaPath = "schemas/ghvscode-agent-screenshot-request.schema.json";

        public static string OutputPreviewSchemaPath = "schemas/ghvscode-output-preview.schema.json";

        private static string ScreenshotRequestSchemaKey = "schema_agent_screenshot_request";

        private static string OutputPreviewSchemaKey = "schema_output_preview";

        private static string AgentToolScriptKey = "agent_tool_script";

        /// <summary>
        /// Two null arrays count as equal through the reference check; one null array, or differing
        /// lengths, gives false before any byte is read.
        /// </summary>
        static bool BytesEqual(byte[] left, byte[] right)
        {
            if (left == right)
                return true;
            if (left == null || right == null || left.Length != right.Length)
                return false;
            // Stops at the first differing byte: {1,2,3} against {1,9,3} returns false at index 1.
            for (int i = 0; i < left.Length; i++)
            {
                if (left[i] != right[i])
                    return false;
            }
            return true;
        }
    }
}

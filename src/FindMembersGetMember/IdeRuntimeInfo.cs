namespace GhostWriter.src.FindMembersGetMember
{
    /// <summary>
    /// IDE 运行时信息实体
    /// 包含 IDE 元信息、可用性、解析后的可执行文件路径与不可用原因
    /// </summary>
    internal sealed class IdeRuntimeInfo
    {
        // IDE 元信息
        public GhostWriter.Ide.IdeEntry Entry { get; set; } = null!;
        /// <summary>
        /// Only entries with this flag set are returned by SwitchToIde and counted by
        /// HasAvailableIde.
        /// </summary>
        public bool IsAvailable { get; set; }          // 是否可用
        /// <summary>
        /// Not read by the registry; may be null.
        /// </summary>
        public string? ResolvedExecutable { get; set; } // 解析后的可执行文件路径
        public string? Reason { get; set; }             // 不可用原因（可选）
    }
}

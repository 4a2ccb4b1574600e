namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 节点拖拽时，鼠标停留类型
    /// </summary>
    public enum DragOverState
    {
        /// <summary>
        /// 没有拖拽
        /// </summary>
        None,
        /// <summary>
        /// 本节点之前
        /// </summary>
        Before,
        /// <summary>
        /// 本节点之后
        /// </summary>
        After,
        /// <summary>
        /// 本节点之中
        /// </summary>
        In
    }
}

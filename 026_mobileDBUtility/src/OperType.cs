namespace mobile_DBUtility
{
    /// <summary>
    /// 操作筛选运算符(名字要一致，对应脚本逻辑)
    /// </summary>
    public enum OperType
    {
        /// <summary>
        /// Explicit values keep each operator's number stable, so reordering or inserting members
        /// does not shift the numbers already stored or sent. The summary says member names must
        /// match the script logic, so renaming a member, including the lowercase isNull and
        /// isNotNull, breaks that match.
        /// </summary>
        Equals = 1,
        NotEquals = 2,
        /// <summary>
        /// Like
        /// </summary>
        Contains = 3,
        /// <summary>
        /// 大于
        /// </summary>
        GreaterThan = 4,
        /// <summary>
        /// 小于
        /// </summary>
        LessThan = 5,
        /// <summary>
        /// 不含
        /// </summary>
        NotContains = 6,
        /// <summary>
        /// 开始是
        /// </summary>
        StartContains = 7,
        /// <summary>
        /// 末尾是
        /// </summary>
        EndContains = 8,
        /// <summary>
        /// 开始不是
        /// </summary>
        NotStartContains = 9,
        /// <summary>
        /// 末尾不是
        /// </summary>
        NotEndContains = 10,
        /// <summary>
        /// 为空
        /// </summary>
        isNull = 11,
        /// <summary>
        /// 不为空
        /// </summary>
        isNotNull = 12,
        /// <summary>
        /// 大于等于
        /// </summary>
        GreaterThanAndEquals = 13,
        /// <summary>
        /// 小于等于
        /// </summary>
        LessThanAndEquals = 14
    }
}

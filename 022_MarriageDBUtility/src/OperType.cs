/*
 * Lists fourteen comparison operators with fixed numeric codes, covering equality, containment,
 * matching at the start or end, ordering, inclusive bounds and null checks.
 */
namespace Marriage_DBUtility
{
    /// <summary>
    /// Codes run from 1 to 14 with no 0 member, so default(OperType) holds 0, which matches none of
    /// these operators; the inclusive bounds sit at 13 and 14, after the null checks, not beside
    /// GreaterThan and LessThan.
    /// </summary>
    public enum OperType
    {
        /// <summary>等于</summary>
        Equals = 1,
        /// <summary>不等于</summary>
        NotEquals = 2,
        /// <summary>包含</summary>
        Contains = 3,
        /// <summary>大于</summary>
        GreaterThan = 4,
        /// <summary>小于</summary>
        LessThan = 5,
        /// <summary>不包含</summary>
        NotContains = 6,
        /// <summary>从第一个开始包含</summary>
        StartContains = 7,
        /// <summary>到最后一个结束包含</summary>
        EndContains = 8,
        /// <summary>不从第一个开始包含</summary>
        NotStartContains = 9,
        /// <summary>不到最后一个结束包含</summary>
        NotEndContains = 10,
        /// <summary>等于空</summary>
        isNull = 11,
        /// <summary>不等于空</summary>
        isNotNull = 12,
        /// <summary>大于等于</summary>
        GreaterThanAndEquals = 13,
        /// <summary>小于等于</summary>
        LessThanAndEquals = 14
    }
}

namespace Common
{
    /// <summary>
    /// A name/value pair whose value is always held as text.
    /// </summary>
    public class ParaItem
    {

        /// <summary>
        /// 属性名称
        /// </summary>
        public string ParaName { get; set; }

        /// <summary>
        /// 属性数值
        /// </summary>
        public string ParaData { get; set; }

    }
}

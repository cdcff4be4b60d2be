namespace LoanCalc
{
    /// <summary>
    /// 贷款信息
    /// </summary>
    public class LoanInfo
    {
        /// <summary>
        /// 贷款本金（元）
        /// </summary>
        public double Principal { get; set; }
        /// <summary>
        /// 年利率，小数形式
        /// </summary>
        public double Rate { get; set; }
        /// <summary>
        /// 贷款年限
        /// </summary>
        public int Year { get; set; }
    }
}

using System.Collections.Generic;

namespace LoanCalc
{
    /// <summary>
    /// 贷款计算结果
    /// </summary>
    public class LoanResult
    {
        /// <summary>
        /// 还款总额（元）
        /// </summary>
        public double TotalRepaymentAmount { get; set; }
        /// <summary>
        /// 每月还款额（元），保留两位小数
        /// </summary>
        public List<double> RepaymentRecords { get; } = new List<double>();
    }
}

namespace LoanCalc
{
    /// <summary>
    /// 还款方式
    /// </summary>
    public enum RepaymentWay
    {
        /// <summary>
        /// 等额本息
        /// </summary>
        EqualInstallment,
        /// <summary>
        /// 等额本金
        /// </summary>
        EqualPrincipal
    }
}

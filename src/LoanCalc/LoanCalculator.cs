/*
 * Builds a monthly repayment schedule for the loan passed to the constructor. It works either as a
 * fixed annuity payment or as an equal principal share plus interest on the remaining balance.
 * Each month's payment is rounded to two decimals before it is listed and added to the total.
 */
using System;

namespace LoanCalc
{
    /// <summary>
    /// 按月还款的贷款计算
    /// </summary>
    public class LoanCalculator
    {
        private readonly LoanInfo loanInfo;

        public LoanCalculator(LoanInfo loanInfo)
        {
            this.loanInfo = loanInfo;
        }

        /// <summary>
        /// 计算每月还款额及还款总额
        /// </summary>
        /// <param name="repaymentWay">还款方式</param>
        public LoanResult Calculate(RepaymentWay repaymentWay)
        {
            var result = new LoanResult();
            var principal = loanInfo.Principal;
            //月利率、还款月数
            var monthRate = loanInfo.Rate / 12;
            // When Year is 0 the loop runs zero times, so the result is empty with a total of 0.
            var months = loanInfo.Year * 12;
            //等额本息：每月 本金*月利率*(1+月利率)^月数/((1+月利率)^月数-1)，零利率时为 本金/月数
            var pow = Math.Pow(1 + monthRate, months);
            // With a zero rate, pow is 1 and pow - 1 is 0, so the formula would divide by zero.
            var installment = monthRate == 0 ? principal / months : principal * monthRate * pow / (pow - 1);

            for (int k = 0; k < months; k++)
            {
                //等额本金：每月 本金/月数 + 剩余本金*月利率
                var payment = repaymentWay == RepaymentWay.EqualInstallment
                    ? installment
                    : principal / months + (principal - k * principal / months) * monthRate;
                // The total sums the rounded amounts, not the exact ones.
                payment = Math.Round(payment, 2);
                result.RepaymentRecords.Add(payment);
                result.TotalRepaymentAmount += payment;
            }

            return result;
        }
    }
}

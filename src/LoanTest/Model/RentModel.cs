/*
 * Holds the inputs of a buy-versus-rent comparison and builds a text report from them. Each setter
 * clamps its input, stores it and announces Result, which is recomputed on every read. A read runs
 * the loan through LoanCalculator and then counts the months of rent needed to cover price,
 * interest and deposit income forgone on the down payment.
 */
using LoanCalc;
using LoanTest.Base;
using System;
using System.Text;

namespace LoanTest.Model
{
    public class RentModel : ObservableObject
    {

        #region 供属性绑定字段

        /// <summary>
        /// Rates and ratios are whole percents, so 4.90 means 4.9%. The defaults give a total of
        /// 10000 × 90 / 10000 = 90, in units of 10,000 yuan.
        /// </summary>
        private double singlePrice = 10000;
        private double area = 90;
        private double rentPerMonth = 3000;
        private double rentGrowthRate = 5;
        private double depositRate = 2.75;
        private double downPaymentRatios = 30;
        private double loanRate = 4.90;
        private int loanYear = 20;
        private RepaymentWay repaymentWay = RepaymentWay.EqualInstallment;

        #endregion

        #region 属性本身

        public double TotalAmount  //总价单位：万 
        {
            get => singlePrice * area / 10000;

            // Keeps the area and changes the unit price: a total of 180 with area 90 gives 180 ×
            // 10000 / 90 = 20000. Area is clamped to at least 1, so the divisor is never zero.
            set { SinglePrice = value * 10000 /area; }
                
        }
        public double SinglePrice  //单价
        {
            get => singlePrice;
            // The dependent properties are announced even when SetProperty found no change,
            // because these calls run unconditionally.
            set { SetProperty(ref singlePrice, Math.Max(value, 1)); OnPropertyChanged(nameof(TotalAmount));OnPropertyChanged(nameof(DownPaymentAmount));OnPropertyChanged(nameof(Result)); }
        }
        public double Area
        {
            get => area;
            set{ SetProperty(ref area, Math.Max(value, 1)); OnPropertyChanged(nameof(TotalAmount));OnPropertyChanged(nameof(DownPaymentAmount)); OnPropertyChanged(nameof(Result)); }
        }
        public double RentPerMonth //月租金，不取整
        {
            get => rentPerMonth;
            set { SetProperty(ref rentPerMonth, Math.Max(value, 0));OnPropertyChanged(nameof(Result)); }
        }
        public double RentGrowthRate //预期年增长率
        {
            get => rentGrowthRate;
            set { SetProperty(ref rentGrowthRate, Math.Min(Math.Max(value, 0), 100));  OnPropertyChanged(nameof(Result)); }
        }
        public double DepositRate //预期理财收益率
        {
            get => depositRate ;
            set { SetProperty(ref depositRate, Math.Min(Math.Max(value, 0), 100));  OnPropertyChanged(nameof(Result)); }
        }
        public double DownPaymentRatios //首付比率
        {
            get => downPaymentRatios;
            set { SetProperty(ref downPaymentRatios, Math.Min(Math.Max(value, 0), 100));OnPropertyChanged(nameof(DownPaymentAmount)); OnPropertyChanged(nameof(Result)); }
        }
        public double DownPaymentAmount //首付金额
        {
            get => TotalAmount * downPaymentRatios / 100 ;
            set
            {
                var val = Math.Min(TotalAmount, value);
                // TotalAmount is at least 0.0001 because both factors are clamped to 1. A value
                // above the total becomes 100%, and a negative one ends at 0% through the ratio
                // setter's clamp.
                DownPaymentRatios = 100 * val / TotalAmount;
            }
        }
        public double LoanRate
        {
            get => loanRate;
            set { SetProperty(ref loanRate, Math.Min(Math.Max(value, 0), 100)); OnPropertyChanged(nameof(Result)); }
        }
        public int LoanYear
        {
            get => loanYear;
            set { SetProperty(ref loanYear, Math.Max(0, value)); OnPropertyChanged(nameof(Result)); }
        }
        public RepaymentWay RepaymentWay
        {
            get => repaymentWay;
            set { SetProperty(ref repaymentWay, value); OnPropertyChanged(nameof(Result)); }
        }
        #endregion

        #region 计算结果

        public string Result
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                StringBuilder sb2 = new StringBuilder();
                //首付（元）                                    
                var downPaymentAmount = TotalAmount * DownPaymentRatios *100;
                double totalInterest = 0;
                sb.AppendLine($"总价：{Math.Round(TotalAmount, 4)}万元");

                //在没有全款的情况下，计算贷款
                if (DownPaymentRatios < 100)
                {
                    // Loan principal in yuan, e.g. 900000 − 270000 = 630000; the rate goes to
                    // LoanCalculator as a fraction.
                    var remaingAmount = TotalAmount * 10000 - downPaymentAmount;
                    LoanCalculator loanCalculator = new LoanCalculator(new LoanInfo() { Principal = remaingAmount, Rate = LoanRate / 100, Year = LoanYear });
                    var loanResult = loanCalculator.Calculate(RepaymentWay);
                    totalInterest = loanResult.TotalRepaymentAmount - remaingAmount;                  

                    sb.AppendLine($"首付：{Math.Round(downPaymentAmount / 10000, 4)}万元/{DownPaymentRatios}%");
                    sb.AppendLine($"贷款：{Math.Round(remaingAmount / 10000, 4)}万元/{LoanYear}年");
                    sb.AppendLine($"还款方式：{(repaymentWay == RepaymentWay.EqualInstallment ? "等额本息" : "等额本金")}");
                    sb.AppendLine($"还款总额：{Math.Round(loanResult.TotalRepaymentAmount / 10000, 4)}万元");
                    sb.AppendLine($"总利息：{Math.Round(totalInterest / 10000, 4)}万元");

                    if (RepaymentWay == RepaymentWay.EqualInstallment)
                    {
                        // Equal installments show only the first record; the other way lists every
                        // record, one line per month.
                        sb2.AppendLine($"每月固定还款：{loanResult.RepaymentRecords[0]}元");
                    }
                    else
                    {
                        sb2.AppendLine("每月还款：");
                        for (int i = 0;i< loanResult.RepaymentRecords.Count;i++)
                        {
                            sb2.AppendLine($"第{i + 1}月{loanResult.RepaymentRecords[i]}元");
                        }
                    }
                }

                //租金不增长且不高于首付的月理财收益时，永远无法收回成本
                if (RentPerMonth > 0 && (RentGrowthRate > 0 || RentPerMonth > downPaymentAmount * DepositRate / 1200))
                {
                    // The loop exits only when rent overtakes saveAmount, and the guard above
                    // makes that happen. Without growth, monthly rent must beat the monthly
                    // deposit income on the down payment, e.g. 3000 against 270000 × 2.75 / 1200 =
                    // 618.75.
                    int month = 0;
                    double totalRentAmount = 0;
                    double tempRentPerMonth = RentPerMonth;
                    while (true)
                    {
                        //如果设置了上涨
                        if (month > 0 && month%12==0)
                        {
                             // Rent rises once every 12 months, before the 13th, 25th and later
                             // months are added.
                             tempRentPerMonth = tempRentPerMonth * (1 + RentGrowthRate / 100);
                        }
                        totalRentAmount += tempRentPerMonth;
                        month++;

                        //计算总租金是否大于购房总额
                        if (totalRentAmount < TotalAmount * 10000 + totalInterest)
                        {
                            continue;
                        }

                        //总价+首付*月数*理财收益率/1200+总利息
                        var saveAmount = TotalAmount * 10000 + downPaymentAmount * month * DepositRate/1200 + totalInterest ;

                        if (totalRentAmount > saveAmount)
                        {
                            // Prints whole years plus leftover months, e.g. 40 months gives 3
                            // years and 4 months.
                            sb.AppendLine($"出租{month / 12}年零{month%12}月可以收回成本");
                            break;
                        }
                        
                    }                  

                }

                // The payback line sits in sb, so it comes before the monthly repayment list held
                // in sb2.
                return sb.ToString() +  sb2.ToString();
            }
        }

        #endregion

    }
}

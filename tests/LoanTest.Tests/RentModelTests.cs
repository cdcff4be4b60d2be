/*
 * Tests a rent-versus-buy model mainly through its Result text, covering the defaults, a zero
 * rate, an equal-principal schedule, full payment and cases where payback never comes. Other tests
 * check that setters clamp inputs and that setting an amount back-computes its source value. They
 * also check which change notifications fire and in what order.
 */
using System.Collections.Generic;
using LoanCalc;
using LoanTest.Model;
using Xunit;

namespace LoanTest.Tests
{
    public class RentModelTests
    {
        [Fact]
        public void EqualInstallmentResult()
        {
            var result = new RentModel().Result;

            Assert.Contains("总价：90万元", result);
            Assert.Contains("首付：27万元/30%", result);
            Assert.Contains("贷款：63万元/20年", result);
            Assert.Contains("还款方式：等额本息", result);
            Assert.Contains("还款总额：98.952万元", result);
            Assert.Contains("总利息：35.952万元", result);
            Assert.Contains("每月固定还款：4123元", result);
            Assert.Contains("出租22年零5月可以收回成本", result);

            //零利率：每月还款为本金/月数
            var zeroRate = new RentModel { LoanRate = 0, RentPerMonth = 0 }.Result;
            // 630000 over 240 months with no interest gives 630000 / 240 = 2625.
            Assert.Contains("每月固定还款：2625元", zeroRate);
            Assert.Contains("总利息：0万元", zeroRate);
        }

        [Fact]
        public void EqualPrincipalMonthLines()
        {
            var result = new RentModel { RepaymentWay = RepaymentWay.EqualPrincipal }.Result;

            Assert.Contains("还款方式：等额本金", result);
            Assert.Contains("还款总额：93.9986万元", result);
            // The principal share is 630000 / 240 = 2625, leaving 2572.5 interest. The 10.72 drop
            // to month 2 is one share's interest, which matches 4.9% a year.
            Assert.Contains("第1月5197.5元", result);
            Assert.Contains("第2月5186.78元", result);
            // The last month pays 2625 plus interest on the single 2625 share still owed.
            Assert.Contains("第240月2635.72元", result);
            Assert.DoesNotContain("第241月", result);
            Assert.DoesNotContain("每月固定还款", result);
        }

        [Fact]
        public void FullPaymentHasNoLoan()
        {
            var result = new RentModel { DownPaymentRatios = 100 }.Result;

            Assert.Contains("总价：90万元", result);
            Assert.DoesNotContain("贷款", result);
            Assert.DoesNotContain("还款", result);
            Assert.Contains("可以收回成本", result);
        }

        [Fact]
        public void NoPaybackWhenRentNeverWins()
        {
            //租金不增长，且低于首付每月理财收益 270000*2.75%/12=618.75
            var model = new RentModel { RentGrowthRate = 0, RentPerMonth = 600 };
            Assert.DoesNotContain("可以收回成本", model.Result);

            model.RentPerMonth = 0;
            model.RentGrowthRate = 5;
            // A rent of zero stays zero whatever its growth rate.
            Assert.DoesNotContain("可以收回成本", model.Result);
        }

        [Fact]
        public void AmountsSetTheirSources()
        {
            var model = new RentModel { TotalAmount = 180 };
            // A total of 1,800,000 at a price of 20000 implies an area of 90.
            Assert.Equal(20000, model.SinglePrice, 6);

            model.DownPaymentAmount = 45;
            // 45 out of 180 is 25 percent.
            Assert.Equal(25, model.DownPaymentRatios, 6);

            //首付金额不超过总价
            model.DownPaymentAmount = 500;
            Assert.Equal(100, model.DownPaymentRatios, 6);
        }

        [Fact]
        public void InputsAreClamped()
        {
            var model = new RentModel { SinglePrice = -5, Area = 0, RentPerMonth = -1, RentGrowthRate = 120, DepositRate = -3, DownPaymentRatios = 150, LoanRate = 101, LoanYear = -2 };

            // Price and area are clamped to at least 1, percentages to the range 0 to 100, and
            // rent and years to at least 0.
            Assert.Equal(1, model.SinglePrice);
            Assert.Equal(1, model.Area);
            Assert.Equal(0, model.RentPerMonth);
            Assert.Equal(100, model.RentGrowthRate);
            Assert.Equal(0, model.DepositRate);
            Assert.Equal(100, model.DownPaymentRatios);
            Assert.Equal(100, model.LoanRate);
            Assert.Equal(0, model.LoanYear);
        }

        [Fact]
        public void InputChangeAnnouncesResult()
        {
            var model = new RentModel();
            var changed = new List<string>();
            model.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            model.TotalAmount = 100;
            // Setting the total notifies the recomputed price first, then the total itself, then
            // the down-payment amount and finally Result.
            Assert.Equal(new[] { "SinglePrice", "TotalAmount", "DownPaymentAmount", "Result" }, changed);

            changed.Clear();
            model.RepaymentWay = RepaymentWay.EqualPrincipal;
            // A choice that changes no amount notifies only itself and Result.
            Assert.Equal(new[] { "RepaymentWay", "Result" }, changed);
        }
    }
}

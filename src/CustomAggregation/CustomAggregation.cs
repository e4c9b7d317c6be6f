/*
 * Defines a custom aggregation that counts how many values exceed an integer threshold. The
 * factory holds Limit and passes its current value to each CustomFunction it creates, so Limit
 * must be set before CreateFuntion is called.
 */
using PerpetuumSoft.Olap;
using PerpetuumSoft.Examples.Olap.Controls;

namespace PerpetuumSoft.Examples.Olap.CustomAggregation
{
    public class CustomAggregate : AggregateFunctionFactory
    {
        private int limit;
        public int Limit
        {
            set
            {
                limit = value;
            }
            get
            {
                return limit;
            }
        }

        public override bool CanGetPercent
        {
            get { return true; }
        }

        public override IAggregateFunction CreateFuntion()
        {
            return new CustomFunction(Limit);
        }

        public override string GetName()
        {
            return "Custom aggregate";
        }
    }

    public struct CustomFunction : IAggregateFunction
    {
        private double result;
        private int limit;

        public CustomFunction(int limit)
        {
            this.limit = limit;
            this.result = 0;
        }

        void IAggregateFunction.AddValue(double value)
        {
            // The comparison is strict, so with limit 5 the values 3, 5 and 7.5 give a result of
            // 1.
            if (value > limit)
                this.result += 1;
        }

        double IAggregateFunction.GetResult()
        {
            return this.result;
        }

        /// <summary>
        /// The result is reported as valid even when no value was added, in which case it is 0.
        /// </summary>
        bool IAggregateFunction.ValidResult
        {
            get { return true; }
        }
    }
}

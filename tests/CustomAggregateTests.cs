/*
 * Checks that a function counts only values strictly above the limit set when it was created,
 * ignoring later changes.
 */
using PerpetuumSoft.Examples.Olap.CustomAggregation;
using PerpetuumSoft.Olap;
using Xunit;

public class CustomAggregateTests
{
    [Fact]
    public void CountsValuesAboveTheLimitTheFunctionWasMadeWith()
    {
        CustomAggregate aggregate = new CustomAggregate { Limit = 10 };
        IAggregateFunction function = aggregate.CreateFuntion();
        aggregate.Limit = 20;
        function.AddValue(5);
        function.AddValue(10);
        function.AddValue(12);
        // Only 12 exceeds 10; limit 20 would give 0.
        Assert.Equal(1, function.GetResult());
    }
}

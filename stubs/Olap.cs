// Stand-in for the OLAP engine's API: only the members this project uses.
namespace PerpetuumSoft.Olap
{
    public abstract class AggregateFunctionFactory
    {
        public abstract bool CanGetPercent { get; }

        public abstract IAggregateFunction CreateFuntion();

        public abstract string GetName();
    }

    public interface IAggregateFunction
    {
        void AddValue(double value);

        double GetResult();

        bool ValidResult { get; }
    }
}

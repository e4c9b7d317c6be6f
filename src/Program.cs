/*
 * Runs CustomAggregate from the command line: the first argument sets the limit, the rest feed one
 * created function, and the name and result are printed and shown in a window.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using PerpetuumSoft.Olap;
using PerpetuumSoft.Examples.Olap.Controls;

namespace PerpetuumSoft.Examples.Olap.CustomAggregation
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Needs at least one argument, or args[0] throws; invariant parsing accepts "2.5" in
            // any locale.
            AggregateFunctionFactory factory = new CustomAggregate { Limit = int.Parse(args[0], CultureInfo.InvariantCulture) };
            IAggregateFunction function = factory.CreateFuntion();
            for (int i = 1; i < args.Length; i++)
            {
                function.AddValue(double.Parse(args[i], CultureInfo.InvariantCulture));
            }
            string line = factory.GetName() + ": " + function.GetResult();
            Console.WriteLine(line);
            Form form = new Form();
            form.Controls.Add(new DescriptionText { Text = line, Dock = DockStyle.Fill });
            Application.Run(form);
        }
    }
}

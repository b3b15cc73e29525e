/*
 * Drives a SliderViewModel from the console: prints it, applies two command-line numbers first as
 * separate start and end and then as one range, and prints after each step while logging each
 * raised property name.
 */
using System;
using System.Globalization;
using Telerik.Windows.Controls;

namespace SliderTest {
    // Plays the part of the window's sliders, bound to a SliderViewModel as their DataContext.
    class Program {
        static void Main(string[] args) {
            // The invariant culture makes parsing and printing use a period as the decimal
            // separator, as in "0.25".
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var viewModel = new SliderViewModel();
            viewModel.PropertyChanged += (sender, e) => Console.WriteLine(e.PropertyName + " changed");
            Print(viewModel);

            // Needs two numeric arguments: fewer throw IndexOutOfRangeException, and non-numbers
            // throw FormatException.
            double start = double.Parse(args[0]);
            double end = double.Parse(args[1]);
            viewModel.SelectionStart = start;
            viewModel.SelectionEnd = end;
            Print(viewModel);

            viewModel.SelectionDouble = new SelectionRange<double>(start, end);
            Print(viewModel);
        }

        static void Print(SliderViewModel viewModel) {
            Console.WriteLine($"SelectionStart {viewModel.SelectionStart}, SelectionEnd {viewModel.SelectionEnd}, "
                + $"SelectionDouble {viewModel.SelectionDouble.Start} to {viewModel.SelectionDouble.End}");
        }
    }
}

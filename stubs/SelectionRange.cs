// Stands in for SelectionRange<T> of the Telerik.Windows.Controls library, which no registry serves here.
namespace Telerik.Windows.Controls {
    public readonly struct SelectionRange<T> {
        public SelectionRange(T start, T end) {
            Start = start;
            End = end;
        }

        public T Start { get; }
        public T End { get; }
    }
}

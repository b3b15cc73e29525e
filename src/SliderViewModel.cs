/*
 * Holds a slider's selection bounds for data binding, as two doubles plus a SelectionRange<double>
 * pair, each raising PropertyChanged when set. The pair is built once in the constructor; later
 * bound changes don't rebuild it.
 */
using System.ComponentModel;
using Telerik.Windows.Controls;

namespace SliderTest {
    class SliderViewModel: INotifyPropertyChanged {
        private double _selectionStart;
        private SelectionRange<double> selectionDouble;
        private double _selectionEnd;

        public SliderViewModel() {
            // The bounds are set first so the range is built from 0.25 and 0.5 rather than the
            // fields' default zeros.
            SelectionStart = 0.25;
            SelectionEnd = 0.5;
            
            SelectionDouble = new SelectionRange<double>(SelectionStart, SelectionEnd);
        }
    
        public double SelectionStart {
            get { return _selectionStart; }
            set {
                // Equal values return early, so bindings get no event when nothing changed.
                if (_selectionStart == value)
                    return;
                _selectionStart = value;
                OnPropertyChanged("SelectionStart");
            }
        }

        public SelectionRange<double> SelectionDouble {
            get { return selectionDouble; }
            set {
                // This setter raises the event even when the same range is assigned again.
                selectionDouble = value;
                OnPropertyChanged("SelectionDouble");
            }
        }

        public double SelectionEnd {
            get { return _selectionEnd; }
            set {
                if (_selectionEnd == value)
                    return;
                _selectionEnd = value;
                OnPropertyChanged("SelectionEnd");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            // Copying the delegate first stops an unsubscribe between the null check and the call
            // from leaving it null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if(handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

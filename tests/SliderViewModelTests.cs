/*
 * Checks the SliderViewModel's change-notification rules. xUnit builds a fresh instance per test,
 * so each test gets a new view model whose handler records raised names in order. The tests check
 * the default 0.25 to 0.5 selection, that start and end raise only on a new value and leave the
 * range alone, and that assigning the range raises even when it is unchanged.
 */
using System.Collections.Generic;
using Telerik.Windows.Controls;
using Xunit;

namespace SliderTest.Tests {
    public class SliderViewModelTests {
        private readonly SliderViewModel _viewModel = new SliderViewModel();
        private readonly List<string> _raised = new List<string>();

        public SliderViewModelTests() {
            _viewModel.PropertyChanged += (sender, e) => _raised.Add(e.PropertyName);
        }

        [Fact]
        public void StartsAtQuarterToHalfWithMatchingRange() {
            Assert.Equal(0.25, _viewModel.SelectionStart);
            Assert.Equal(0.5, _viewModel.SelectionEnd);
            Assert.Equal(new SelectionRange<double>(0.25, 0.5), _viewModel.SelectionDouble);
        }

        [Fact]
        public void NewStartOrEndRaisesItsNameOnceAndLeavesTheRange() {
            _viewModel.SelectionStart = 0.1;
            _viewModel.SelectionEnd = 0.75;
            Assert.Equal(new[] { "SelectionStart", "SelectionEnd" }, _raised);
            // The range stays at its default 0.25 to 0.5, so setting start or end separately does
            // not update it.
            Assert.Equal(new SelectionRange<double>(0.25, 0.5), _viewModel.SelectionDouble);
        }

        [Fact]
        public void SameStartOrEndRaisesNothing() {
            _viewModel.SelectionStart = 0.25;
            _viewModel.SelectionEnd = 0.5;
            Assert.Empty(_raised);
        }

        [Fact]
        public void SameRangeSetAgainStillRaises() {
            _viewModel.SelectionDouble = _viewModel.SelectionDouble;
            Assert.Equal(new[] { "SelectionDouble" }, _raised);
        }
    }
}

using System.Collections.ObjectModel;
using CaltaRa.Common.Model;

namespace CaltaRa.CommonControls.UI.DisplayModel
{
    /// <summary>
    /// View model of a combo box: the entries it offers and the value currently chosen.
    /// </summary>
    public class ComboBoxVm<T> : BindableBase
    {
        private ObservableCollection<DisplayModel<T>> _availableItems;
        private T _currentItem;

        public ObservableCollection<DisplayModel<T>> AvailableItems
        {
            get => _availableItems;
            set => SetProperty(ref _availableItems, value);
        }

        public virtual T CurrentItem
        {
            get => _currentItem;
            set => SetProperty(ref _currentItem, value);
        }
    }
}

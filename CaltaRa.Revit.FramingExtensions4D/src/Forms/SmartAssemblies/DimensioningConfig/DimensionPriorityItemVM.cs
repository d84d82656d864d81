/*
 * One row of the dimensioning priority list: an item kind and whether it is selected. Both
 * properties notify bound views through BindableBase.
 */
using CaltaRa.Common.Model;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    public class DimensionPriorityItemVM : BindableBase
    {
        private bool _isSelected;
        private DimensionableItemType _item;

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        public DimensionableItemType Item
        {
            get => _item;
            set => SetProperty(ref _item, value);
        }
    }
}

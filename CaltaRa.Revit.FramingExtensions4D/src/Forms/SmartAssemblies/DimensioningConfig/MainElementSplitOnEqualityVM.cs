/*
 * Holds one flag, SplitDimensionsOnEquality. It raises PropertyChanged only when it is set to a
 * value different from the current one.
 */
using CaltaRa.Common.Model;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    public class MainElementSplitOnEqualityVM : BindableBase
    {
        private bool _splitDimensionsOnEquality;

        public bool SplitDimensionsOnEquality
        {
            get => _splitDimensionsOnEquality;
            set => SetProperty(ref _splitDimensionsOnEquality, value);
        }
    }
}

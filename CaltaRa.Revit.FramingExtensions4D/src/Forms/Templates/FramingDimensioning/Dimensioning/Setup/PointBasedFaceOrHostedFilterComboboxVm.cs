/*
 * Provides a combo box view model with three face-or-host filter choices, each with a localized
 * caption. The selection is not stored here: CurrentItem reads and writes FaceOrHostBasedFilter on
 * the FilterElementsConfiguration passed to the constructor. Visibility is set from outside
 * through SetVisibility, but for beginner-level users the getter always returns Collapsed,
 * whatever was set.
 */
using System.Collections.ObjectModel;
using System.Windows;
using CaltaRa.Common.Model;
using CaltaRa.CommonControls.UI.DisplayModel;
using CaltaRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.Templates.FramingDimensioning.Dimensioning.Setup
{
    public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
    {
        private readonly FilterElementsConfiguration _model;
        public Visibility IsVisible
        {
            get
            {
                // Checked on every read, so a stored Visible is still returned as Collapsed for
                // beginners while _isVisible keeps its value.
                return GLOBAL_SETTINGS.UserProficiencySmartDimensions == CommonControls.UI.UserProficiencyLevel.Beginner ? Visibility.Collapsed : _isVisible;
            }
            private set => SetProperty(ref _isVisible, value);
        }

        /// <summary>
        /// Hidden until SetVisibility is called.
        /// </summary>
        private Visibility _isVisible = Visibility.Collapsed;


        public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
        {
            _model = model;
            Init();
        }

        /// <summary>
        /// Only fills the item list; no configuration is attached, and CurrentItem needs one to
        /// read from.
        /// </summary>
        public PointBasedFaceOrHostedFilterComboboxVm()
        {
            Init();
        }


        private void Init()
        {
            // Each entry is built from the enum value's name, a localized caption and the value
            // itself, in the order All, OnlyFaceBased, OnlyHosted.
            base.AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>()
            {
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.All.ToString(),Ac.Mui.Localization.GetString("globalCaptionAll"), PointFaceOrHostBasedFilter.All),
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyFaceBased.ToString(),Ac.Mui.Localization.GetString("globalCaptionOnlyFaceBased"), PointFaceOrHostBasedFilter.OnlyFaceBased),
                new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.OnlyHosted.ToString(),Ac.Mui.Localization.GetString("globalCaptionOnlyHosted"), PointFaceOrHostBasedFilter.OnlyHosted),
            };
           
        }

        public override PointFaceOrHostBasedFilter CurrentItem
        {
            get => _model.FaceOrHostBasedFilter;
            set
            {
                _model.FaceOrHostBasedFilter = value;
                // Raised by hand because the value lives on the model, not in a backing field
                // passed to SetProperty.
                OnPropertyChanged(nameof(CurrentItem));
            }
        }

        public void SetVisibility(Visibility visibility)
        {
            IsVisible = visibility;
        }
    }
}

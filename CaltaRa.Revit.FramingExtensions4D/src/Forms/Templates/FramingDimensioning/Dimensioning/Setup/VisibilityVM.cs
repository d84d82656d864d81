/*
 * Holds which element positions (front, side, back) are included in dimensioning, with change
 * notification for binding. SettingsChangeed has a PropertyChanged handler signature and enforces
 * one rule: when side or back is on, front is forced on and IsMainGeomentryFrontReadOnly is set
 * true. When both are off, the flag is cleared and front is left as it is. The copy constructor
 * copies only the three position flags. GetCopy makes a shallow memberwise clone that also copies
 * the read-only flag, IncludePrecastConcreateToConreate and the PropertyChanged delegate field.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.Templates.FramingDimensioning.Dimensioning.Setup
{
    public class VisibilityVM : INotifyPropertyChanged
    {
        public VisibilityVM()
        {
        }

        public VisibilityVM(VisibilityVM from)
        {
            Back = from.Back;
            Front = from.Front;
            Side = from.Side;
        }

        #region Fields

        private bool _back;
        /// <summary>
        /// Defaults are front and side on, back off; these already satisfy the rule in
        /// SettingsChangeed.
        /// </summary>
        private bool _front = true;
        private bool _side = true;

        #endregion

        #region Properties - Bindables

        public bool Front
        {
            get => _front;
            set
            {
                _front = value;
                OnPropertyChanged(nameof(Front));
            }
        }

        public bool Side
        {
            get => _side;
            set
            {
                _side = value;
                OnPropertyChanged(nameof(Side));
            }
        }

        public bool Back
        {
            get => _back;
            set
            {
                _back = value;
                OnPropertyChanged(nameof(Back));
            }
        }


        public bool IncludePrecastConcreateToConreate { get; set; }

        #endregion

        #region INotify

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        #endregion

        #region Property - helpers

        /// <summary>
        /// Starts true, which matches the default of Side being on.
        /// </summary>
        private bool _isMainGeomentryFrontReadOnly = true;

        /// <summary>
        /// Despite its name, true means the front option is locked on.
        /// </summary>
        [XmlIgnore]
        public bool IsMainGeomentryFrontReadOnly
        {
            get => _isMainGeomentryFrontReadOnly;
            set
            {
                _isMainGeomentryFrontReadOnly = value;
                OnPropertyChanged(nameof(IsMainGeomentryFrontReadOnly));
            }
        }

        #endregion

        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Example: Side false and Back true takes the else branch, which locks the flag
                // and turns Front on. Side and Back both false clears the flag and keeps Front's
                // current value.
                if (!Side && !Back)
                {
                    if (IsMainGeomentryFrontReadOnly)
                    {
                        IsMainGeomentryFrontReadOnly = false;
                    }
                }
                else
                {
                    // Assignments are guarded so PropertyChanged is raised only on an actual
                    // change.
                    if (!IsMainGeomentryFrontReadOnly)
                    {
                        IsMainGeomentryFrontReadOnly = true;
                    }

                    if (!Front)
                    {
                        // Front is only ever switched on here, never off.
                        Front = true;
                    }
                }

            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// MemberwiseClone copies field values, so the copy shares the source's PropertyChanged
        /// subscribers.
        /// </summary>
        public VisibilityVM GetCopy()
        {
            return (VisibilityVM) MemberwiseClone();
        }
    }
}

/*
 * Describes one row of the dimensioning setup per view position (front, back, sides): whether to
 * create dimensions for elements there, and whether to join dimensions between positions. Only
 * CreateDimensions raises change notification; Position and JoinDimensionsBetweenPositions do not.
 * Name is a localized label chosen by Position and is not serialized.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using CaltaRa.Revit.FramingExtensions4D.Annotations;

namespace FramingExtensions4D.Forms.Templates.FramingDimensioning.Dimensioning.Setup
{
    public enum DimensionElementsInViewPosition
    {
        Front,
        Back,
        Sides
    }
    public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
    {
        /// <summary>
        /// A public field, so XmlSerializer writes it; it defaults to Front, the first enum member.
        /// </summary>
        public DimensionElementsInViewPosition Position;
        private bool _createDimensions;
        public bool CreateDimensions
        {
            get => _createDimensions;
            set
            {
                _createDimensions = value;
                OnPropertyChanged(nameof(CreateDimensions));
            }
        }

        public bool JoinDimensionsBetweenPositions { get; set; }

        /// <summary>
        /// For example, Sides looks up "labelSideElementsInView". A value outside the enum falls
        /// through to its ToString text, which for an undefined value is the number itself.
        /// </summary>
        [XmlIgnore]
        public string Name => Position switch
        {
            DimensionElementsInViewPosition.Front => Ac.Mui.Localization.GetString("labelFrontElementsInView"),
            DimensionElementsInViewPosition.Back => Ac.Mui.Localization.GetString("labelBackElementsInView"),
            DimensionElementsInViewPosition.Sides => Ac.Mui.Localization.GetString("labelSideElementsInView"),
            _ => Position.ToString()
        };
        public DimensionSideAndJoinBetweenItem()
        {

        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the caller's name when no argument is given; the
        /// CreateDimensions setter passes nameof explicitly anyway.
        /// </summary>
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

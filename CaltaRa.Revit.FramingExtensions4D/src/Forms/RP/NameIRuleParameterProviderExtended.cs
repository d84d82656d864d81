using System.Collections.Generic;
using System.ComponentModel;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A live tab of the framing tree with its rule parameters. TreeNodesInfoVM finds it by TAG
    /// and writes its caption, icon and visibility, so those three notify the view.
    /// </summary>
    public class NameIRuleParameterProviderExtended : INotifyPropertyChanged
    {
        private string _name;
        private string _imageResourceName;
        private bool _isVisible = true;

        public event PropertyChangedEventHandler PropertyChanged;

        public string TAG { get; set; }

        public string Name
        {
            get { return _name; }
            set { _name = value; OnPropertyChanged(nameof(Name)); }
        }

        public string ImageResourceName
        {
            get { return _imageResourceName; }
            set { _imageResourceName = value; OnPropertyChanged(nameof(ImageResourceName)); }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; OnPropertyChanged(nameof(IsVisible)); }
        }

        public IEnumerable<IRuleParameterExtendedProvider> RuleParamProvider { get; set; }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/*
 * Plain data holder describing one tree node: caption, image, preview image, tag and visibility.
 * Setting its properties raises no change notifications, so bound views do not see later edits.
 */
namespace CaltaRa.Revit.FramingExtensions4D.Forms;
public class TreeNodeInfoVM
    {
        private string _displayName;

        private string _resourceImage;

        private string _previewResourceImage;

        public string PreviewResourceImage
        {
            get { return _previewResourceImage; }
            set { _previewResourceImage = value; }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        public string ResourceImage
        {
            get { return _resourceImage; }
            set { _resourceImage = value; }
        }

        /// <summary>
        /// Nodes start visible unless a caller sets this to false.
        /// </summary>
        private bool _isVisible = true;

        public string TAG = "";

        /// <summary>
        /// The argument order is name, image, tag, then preview image, with the tag third rather
        /// than last. Visibility is not a parameter and keeps its true default.
        /// </summary>
        public TreeNodeInfoVM(string name, string imageResource, string tag, string previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            TAG = tag;
        }
    }

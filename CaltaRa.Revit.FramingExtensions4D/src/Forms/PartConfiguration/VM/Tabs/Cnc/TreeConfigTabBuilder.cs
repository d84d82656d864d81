/*
 * Fluent builder that creates a tab of type T and fills its tag, names, image settings and
 * optional data. Build uses Activator.CreateInstance<T>(), so T needs a public parameterless
 * constructor; without one it throws MissingMethodException at run time.
 * ExteriorSheatingNailingTab, for instance, has only a four-argument constructor. T's own
 * constructor runs first, and Build then overwrites its values.
 */
using System;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    public class TreeConfigTabBuilder<T>
        where T : MouseMoveChangeImageTabBase {

        private string _tagName;

        public TreeConfigTabBuilder<T> SetTagName(string tagName) {
            _tagName = tagName;
            return this;
        }

        private string _displayName;

        public TreeConfigTabBuilder<T> SetDisplayName(string displayName) {
            _displayName = displayName;
            return this;
        }

        /// <summary>
        /// Default folder and image name, used when SetBaseImagePath or SetBaseImageName is not
        /// called.
        /// </summary>
        private string _baseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";

        public TreeConfigTabBuilder<T> SetBaseImagePath(string baseImagePath) {
            _baseImagePath = baseImagePath;
            return this;
        }

        private string _baseImageName = "CNC_Mark_Tab";

        public TreeConfigTabBuilder<T> SetBaseImageName(string baseImageName) {
            _baseImageName = baseImageName;
            return this;
        }

        private bool _tabOutterImageVisible;

        public TreeConfigTabBuilder<T> SetTabOutterImageVisible(bool tabOutterImageVisible) {
            _tabOutterImageVisible = tabOutterImageVisible;
            return this;
        }

        private string _groupBoxDisplayName;

        public TreeConfigTabBuilder<T> SetGroupBoxDisplayName(string groupBoxDisplayName) {
            _groupBoxDisplayName = groupBoxDisplayName;
            return this;
        }

        private object _dataContext;

        public TreeConfigTabBuilder<T> SetDataContext(object dataContext) {
            _dataContext = dataContext;
            return this;
        }

        public T Build() {
            var res = Activator.CreateInstance<T>();
            // Overwrites what T's constructor set. Building a CncNailingTab without SetTagName
            // replaces its "CncNailingTab" tag with null, and the names behave the same way.
            res.TAG = _tagName;
            res.DisplayName = _displayName;
            res.BaseImagePath = _baseImagePath;
            res.BaseImageName = _baseImageName;
            res.TabOutterImageVisible = _tabOutterImageVisible;
            res.GroupBoxDisplayName = _groupBoxDisplayName;
            // Runs after both image fields are reassigned, so it works from the builder's values
            // rather than the constructor's.
            res.SetDefaultImages();

            // Data is assigned only for a non-null context, so T keeps its own Data when none was
            // given.
            if (_dataContext != null) {
                res.Data = _dataContext;
            }
            return res;
        }
    }
}

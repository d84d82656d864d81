/*
 * Merges the add-in's XAML resource dictionaries into a TreeConfigMainWindow so its tabs, headers
 * and combo boxes can find their templates and styles by key. SetTemplateDictionaries builds ten
 * dictionaries, each from a pack URI pointing into the CaltaRa.Revit.FramingExtensions4D assembly,
 * and appends them to the window's MergedDictionaries. SetTrussNumberingTemplateDictionaries adds
 * only the truss member mark tab templates and can be used on its own or after the main call. Both
 * methods must run before the window looks up these keys, since templates missing at lookup time
 * are not found.
 */
using System;
using CaltaRa.CommonControls.UI.TreeConfiguration;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.Templates.SettingTab
{
    public static class TreeConfigWindowHelper
    {
        /// <summary>
        /// Each call creates fresh dictionary instances, so calling it twice on one window merges
        /// every dictionary a second time.
        /// </summary>
        public static void SetTemplateDictionaries(TreeConfigMainWindow window)
        {
            // The "application:,,," authority with "AssemblyName;component" resolves the path to a
            // XAML resource compiled into that assembly. Assigning Source loads the XAML right
            // away, so a path that cannot be resolved fails here rather than when the window is
            // shown.
            var resourcesComboBox =
                new System.Windows.ResourceDictionary
                {
                    Source = new Uri("pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute)
                };
            var resourcesHeaderTemplates =
                new System.Windows.ResourceDictionary
                {
                    Source = new Uri("pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute)
                };

            var resourcesSmartAssembyTemplates =
                new System.Windows.ResourceDictionary
                {
                    Source = new Uri("pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml", UriKind.RelativeOrAbsolute)
                };
            
            var resourcesSettingsTemplates =
                new System.Windows.ResourceDictionary
                {
                    Source = new Uri("pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute)
                };

            var resourcesTabTemplates =
                new System.Windows.ResourceDictionary
                {
                    Source = new Uri("pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
                };

            var resourcesCustomJoinTemplates =
                new System.Windows.ResourceDictionary
                {
                    Source = new Uri("pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml",
                        UriKind.RelativeOrAbsolute)
                };

            var resourceHipValleyTemplates =
                new System.Windows.ResourceDictionary
                {
                    Source = new Uri("pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml",
                        UriKind.RelativeOrAbsolute)
                };

            var resourceFramingDimTemplates =
                new System.Windows.ResourceDictionary
                {
                    Source = new Uri("pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml",
                        UriKind.RelativeOrAbsolute)
                };
            
            var resourceCncTemplates =
                new System.Windows.ResourceDictionary
                {
                    Source = new Uri("pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml",
                        UriKind.RelativeOrAbsolute)
                };

            var resourcesTrussNumberingSetupTemplates = new System.Windows.ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };
            var resourcesTrussRbTemplates = new System.Windows.ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };

            
            // In WPF, when a key exists in more than one merged dictionary, the one added last
            // wins. The order of these Add calls therefore decides which template is used if two
            // files define the same key.
            window.Resources.MergedDictionaries.Add(resourcesComboBox);
            window.Resources.MergedDictionaries.Add(resourcesHeaderTemplates);
            window.Resources.MergedDictionaries.Add(resourcesSmartAssembyTemplates);
            window.Resources.MergedDictionaries.Add(resourcesSettingsTemplates);
            window.Resources.MergedDictionaries.Add(resourcesTabTemplates);
            window.Resources.MergedDictionaries.Add(resourcesCustomJoinTemplates);
            window.Resources.MergedDictionaries.Add(resourceHipValleyTemplates);
            window.Resources.MergedDictionaries.Add(resourceFramingDimTemplates);
            window.Resources.MergedDictionaries.Add(resourceCncTemplates);
            window.Resources.MergedDictionaries.Add(resourcesTrussNumberingSetupTemplates);
        }

        /// <summary>
        /// Adds only the truss member mark tab templates, under the same last-added-wins rule for
        /// keys that other merged dictionaries already define.
        /// </summary>
        public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
        {
            var resourcesTrussRbTemplates = new System.Windows.ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };

            window.Resources.MergedDictionaries.Add(resourcesTrussRbTemplates);
        }
    }
}

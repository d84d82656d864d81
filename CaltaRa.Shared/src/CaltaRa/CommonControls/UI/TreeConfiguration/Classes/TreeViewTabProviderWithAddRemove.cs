using CaltaRa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace CaltaRa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab whose add and remove buttons run the given actions with the tab itself.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;

        public TreeViewTabProviderWithAddRemove(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
            : this(addTabAction, removeTabAction, null, null)
        {
        }

        public TreeViewTabProviderWithAddRemove(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
        }

        /// <summary>
        /// Runs the add action with this tab when it is set and alive and the can-add function,
        /// if given, says yes.
        /// </summary>
        public void AddTab()
        {
            Run(_addTabAction, _canAddTab);
        }

        /// <summary>
        /// Runs the remove action with this tab when it is set and alive and the can-remove
        /// function, if given, says yes.
        /// </summary>
        public void RemoveTab()
        {
            Run(_removeTabAction, _canRemoveTab);
        }

        private void Run(WeakAction<TreeViewTabProviderWithAddRemove> action, WeakFunc<bool> canRun)
        {
            if (action == null || !action.IsAlive)
            {
                return;
            }

            if (canRun != null && !canRun.Execute())
            {
                return;
            }

            action.Execute(this);
        }
    }
}

using System;

namespace CaltaRa.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action that does not keep its target alive, unless keepTargetAlive is set; then it holds
    /// the delegate, and so its target, strongly.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly WeakDelegate<Action<T>> _action;

        public WeakAction(Action<T> action, bool keepTargetAlive = false)
        {
            _action = new WeakDelegate<Action<T>>(action, keepTargetAlive);
        }

        /// <summary>
        /// False once the target has been collected.
        /// </summary>
        public bool IsAlive => _action.IsAlive;

        /// <summary>
        /// Runs the action; does nothing when its target has been collected.
        /// </summary>
        public void Execute(T parameter)
        {
            _action.GetDelegate()?.Invoke(parameter);
        }
    }
}

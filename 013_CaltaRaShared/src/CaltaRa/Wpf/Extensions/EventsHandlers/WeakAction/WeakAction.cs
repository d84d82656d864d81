using System;
using System.Reflection;

namespace CaltaRa.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action that does not keep its target alive, unless keepTargetAlive is set; then it holds
    /// the delegate, and so its target, strongly.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly Action<T> _strongAction;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakAction(Action<T> action, bool keepTargetAlive = false)
        {
            // A static method has no target to lose, so it is held like a kept-alive one.
            if (keepTargetAlive || action.Target == null)
            {
                _strongAction = action;
            }
            else
            {
                _target = new WeakReference(action.Target);
                _method = action.Method;
            }
        }

        /// <summary>
        /// False once the target has been collected.
        /// </summary>
        public bool IsAlive => _strongAction != null || _target.IsAlive;

        /// <summary>
        /// Runs the action; does nothing when its target has been collected.
        /// </summary>
        public void Execute(T parameter)
        {
            if (_strongAction != null)
            {
                _strongAction(parameter);
                return;
            }

            var target = _target.Target;
            if (target == null)
            {
                return;
            }

            ((Action<T>)Delegate.CreateDelegate(typeof(Action<T>), target, _method))(parameter);
        }
    }
}

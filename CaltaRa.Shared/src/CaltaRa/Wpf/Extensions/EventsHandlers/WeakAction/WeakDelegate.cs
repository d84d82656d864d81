using System;
using System.Reflection;

namespace CaltaRa.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Holds a delegate without keeping its target alive, unless keepTargetAlive is set; then it
    /// holds the delegate, and so its target, strongly. WeakAction and WeakFunc run through it.
    /// </summary>
    internal class WeakDelegate<TDelegate> where TDelegate : Delegate
    {
        private readonly TDelegate _strongDelegate;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakDelegate(TDelegate handler, bool keepTargetAlive)
        {
            // A static method has no target to lose, so it is held like a kept-alive one.
            if (keepTargetAlive || handler.Target == null)
            {
                _strongDelegate = handler;
            }
            else
            {
                _target = new WeakReference(handler.Target);
                _method = handler.Method;
            }
        }

        /// <summary>
        /// False once the target has been collected.
        /// </summary>
        public bool IsAlive => _strongDelegate != null || _target.IsAlive;

        /// <summary>
        /// The delegate, bound again to its target; null once the target has been collected.
        /// </summary>
        public TDelegate GetDelegate()
        {
            if (_strongDelegate != null)
            {
                return _strongDelegate;
            }

            var target = _target.Target;
            return target == null ? null : (TDelegate)Delegate.CreateDelegate(typeof(TDelegate), target, _method);
        }
    }
}

using System;
using System.Reflection;

namespace CaltaRa.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A function that does not keep its target alive, unless keepTargetAlive is set; then it holds
    /// the delegate, and so its target, strongly.
    /// </summary>
    public class WeakFunc<TResult>
    {
        private readonly Func<TResult> _strongFunc;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakFunc(Func<TResult> func, bool keepTargetAlive = false)
        {
            // A static method has no target to lose, so it is held like a kept-alive one.
            if (keepTargetAlive || func.Target == null)
            {
                _strongFunc = func;
            }
            else
            {
                _target = new WeakReference(func.Target);
                _method = func.Method;
            }
        }

        /// <summary>
        /// False once the target has been collected.
        /// </summary>
        public bool IsAlive => _strongFunc != null || _target.IsAlive;

        /// <summary>
        /// Runs the function; gives default(TResult) when its target has been collected.
        /// </summary>
        public TResult Execute()
        {
            if (_strongFunc != null)
            {
                return _strongFunc();
            }

            var target = _target.Target;
            if (target == null)
            {
                return default;
            }

            return ((Func<TResult>)Delegate.CreateDelegate(typeof(Func<TResult>), target, _method))();
        }
    }
}

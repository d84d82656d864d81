using System;

namespace CaltaRa.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A function that does not keep its target alive, unless keepTargetAlive is set; then it holds
    /// the delegate, and so its target, strongly.
    /// </summary>
    public class WeakFunc<TResult>
    {
        private readonly WeakDelegate<Func<TResult>> _func;

        public WeakFunc(Func<TResult> func, bool keepTargetAlive = false)
        {
            _func = new WeakDelegate<Func<TResult>>(func, keepTargetAlive);
        }

        /// <summary>
        /// False once the target has been collected.
        /// </summary>
        public bool IsAlive => _func.IsAlive;

        /// <summary>
        /// Runs the function; gives default(TResult) when its target has been collected.
        /// </summary>
        public TResult Execute()
        {
            var func = _func.GetDelegate();
            return func == null ? default : func();
        }
    }
}

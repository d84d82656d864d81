// Stand-in for Prism.Events.IEventAggregator (Prism.Core is not served here): the type only.
namespace Prism.Events
{
    public interface IEventAggregator
    {
    }
}

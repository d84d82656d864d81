/*
 * Asynchronous value producer; T stays invariant because the Task<T> it returns is not covariant.
 */
using System.Threading.Tasks;

namespace CaltaRa.Common.ValueProviders.Interfaces;

public interface IProviderAsync<T>
{
    Task<T> Provide();
}

/*
 * Parameterless value producer; covariant T lets an IProvider<string> stand in for an
 * IProvider<object>.
 */
namespace CaltaRa.Common.ValueProviders.Interfaces;

public interface IProvider<out T>
{
    T Provide();
}

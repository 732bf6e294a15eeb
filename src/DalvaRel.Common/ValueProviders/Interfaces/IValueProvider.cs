namespace DalvaRel.Common.ValueProviders.Interfaces;

/// <summary>
/// Provides a value made from the given input.
/// </summary>
public interface IValueProvider<TIn, TOut> {
    TOut Provide(TIn input);
}

using System.Collections.ObjectModel;

namespace DalvaRel.Wpf.Extensions.ObservableCollections;

/// <summary>
/// An observable collection that views bind to.
/// </summary>
public class ObservableCollectionEx<T> : ObservableCollection<T>
{
}

using System;
using Autodesk.Revit.DB;

namespace DalvaRel.Revit.FramingExtensions4D.Classes.Framing.FramingServices;

public static class MultiHostFramingService
{
    /// <summary>
    /// An open framing checker listens here for refresh requests of its document.
    /// </summary>
    public static event Action<Document> CheckFramingsFormRefreshRequested;

    /// <summary>
    /// Asks the open framing checker of the document, if any, to refresh.
    /// </summary>
    public static void RefreshCheckFreamingsForm(Document doc)
    {
        CheckFramingsFormRefreshRequested?.Invoke(doc);
    }
}

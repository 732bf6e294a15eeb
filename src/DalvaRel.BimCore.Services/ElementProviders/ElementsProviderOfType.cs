/*
 * Wraps a Type so that, given a Revit Document, it returns the list built by
 * CollectorUtils.GetElementsOfCategoryClass for that document and stored type.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using DalvaRel.Common.ValueProviders.Interfaces;
using DalvaRel.ElementUtils;

namespace DalvaRel.BimCore.Services.ElementProviders;

/// <summary>
/// Provide elements from the document of provided <see cref="Type"/>
/// </summary>
public class ElementsProviderOfType : IValueProvider<Document, List<Element>> {
    /// <summary>
    /// Assigned only in the constructor, so each Provide call on an instance uses the same type.
    /// </summary>
    private Type _type;
    public ElementsProviderOfType(Type type) {
        _type = type;
    }

    public List<Element> Provide(Document doc) {
        return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
    }
}

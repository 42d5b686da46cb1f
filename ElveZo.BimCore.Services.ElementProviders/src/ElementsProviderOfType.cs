/*
 * Provides a Revit document's elements as a list, by passing the document and a type fixed at
 * construction to CollectorUtils.GetElementsOfCategoryClass.
 */
using Autodesk.Revit.DB;
using ElveZo.Common.ValueProviders.Interfaces;
using ElveZo.ElementUtils;
using System;
using System.Collections.Generic;

namespace ElveZo.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Set only by the constructor and passed unchanged to every Provide call; null is not
        /// checked here.
        /// </summary>
        private Type _type;
        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
